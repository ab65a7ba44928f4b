/*
 * Shows player 1's or player 2's Tate command objects on click, if CharaSelectedManager recorded
 * character code 4 for that player and the matching Player flag is set. The button deactivates
 * itself in Start and at the end of every click.
 */
using UnityEngine;

public class Tate : MonoBehaviour
{
    // Start is called before the first frame update
    CharaSelectedManager script1;

    public GameObject[] Tate_comand1;
    public GameObject[] Tate_comand2;
    public bool Player1;
    public bool Player2;

    void Start()
    {
        script1 = GameObject.Find("CharaSelectedManager").GetComponent<CharaSelectedManager>();
        gameObject.SetActive(false);
    }



    

    public void OnClick()
    {
        Debug.Log("Hi");

        if (script1.char1 == 4 && Player1)
        {

            for (int i = 0; i < Tate_comand1.Length; i++)
            {
                Tate_comand1[i].SetActive(true);

            }

        }
        // This check runs even when the player 1 check succeeded, so both sets can open.
        if (script1.char2 == 4 && Player2)
        {

            for (int i = 0; i < Tate_comand2.Length; i++)
            {
                Tate_comand2[i].SetActive(true);

            }

        }

        gameObject.SetActive(false);
    }
}
