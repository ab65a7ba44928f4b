/*
 * Dice roller worked by one button: the first click starts rerolling a value every physics step
 * and showing it, and the second click freezes the last roll into kekka, raises RANDUM_STOP for
 * ZyunManager's turn loop and hides the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class SAIKORO : MonoBehaviour
{
    public Text text_kazu;
    private int Rand;
    public Text ButtonText;
    public int kekka = 0;

    public bool RANDAM_START = false;
    public bool RANDUM_STOP;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    void FixedUpdate()
    {
        gameObject.SetActive(true);
        if (RANDAM_START == true)
        {
            Debug.Log("D");
            // Random.Range with int arguments excludes the maximum, so rolls run from 1 to 6.
            Rand = Random.Range(1, 7);

            text_kazu.text = Rand.ToString();
        }
        
    }
    public void OnClick()
    {
        Debug.Log("Q");
        if (RANDAM_START == false)
        {
            Debug.Log("S");
            RANDUM_STOP = false;
            RANDAM_START = true;
            ButtonText.text = "STOP";
        }
        else if (RANDAM_START == true)
        {
            Debug.Log("A");
            RANDAM_START = false;
            RANDUM_STOP = true;
            kekka = Rand;
            
            ButtonText.text = "START";
            gameObject.SetActive(false);
        }
    }
}
