/*
 * Checks both players' five-character codes every frame. On click, it confirms them only when both
 * are valid: it sets Kakutei, which CharaSelectedManager waits for, activates VSStart and
 * deactivates every object tagged InputUI that was found in Start.
 */
using UnityEngine;


public class KakuteiButton : MonoBehaviour
{
    GameObject[] tag_InputUI;

    public GameObject VSStart;

    public GameObject InputNumber1;
    public GameObject InputNumber2;

    CharIn script1;

    CharIn script2;

    bool Num1;

    bool Num2;
    public bool Kakutei;
    void Start()
    {

        tag_InputUI = GameObject.FindGameObjectsWithTag("InputUI");
                 
        script1 = InputNumber1.GetComponent<CharIn>();
        script2 = InputNumber2.GetComponent<CharIn>();


    }

    // Update is called once per frame
    void Update()
    {
       

        // In stays false until CharIn accepts a five-character entry, so until then Num1 keeps its
        // default of false.
        if (script1.In == true)
        {

            // A valid code is the letter E, A, C or M, then 1 or 2, a digit, a digit from 0 to 4,
            // and a digit. "C2049" passes, and "C2059" fails on the fourth character.
            if ((script1.Number[0] == 'E' || script1.Number[0] == 'A' || script1.Number[0] == 'C' || script1.Number[0] == 'M') && (script1.Number[1] == '1' || script1.Number[1] == '2') && (script1.Number[2] <= '9' && script1.Number[2] >= '0' && script1.Number[3] <= '4' && script1.Number[3] >= '0' && script1.Number[4] <= '9' && script1.Number[4] >= '0'))
            {
                Num1 = true;
            }
            else
            {
                Num1 = false;
            }

        }
        else
        {
            script1.In = false;
        }

             
        if (script2.In == true)
        {

            // Uses the same rule as player 1, applied to the second input.
            if ((script2.Number[0] == 'E' || script2.Number[0] == 'A' || script2.Number[0] == 'C' || script2.Number[0] == 'M') && (script2.Number[1] == '1' || script2.Number[1] == '2') && (script2.Number[2] <= '9' && script2.Number[2] >= '0' && script2.Number[3] <= '4' && script2.Number[3] >= '0' && script2.Number[4] <= '9' && script2.Number[4] >= '0'))
            {
                Num2 = true;
            }
            else
            {
                Num2 = false;
            }

        }
        else
        {
            script2.In = false;
        }
       
    }

    public void OnClick()
    {


        if (Num1 == true&&Num2==true)
        {

            Kakutei = true;
            // VSStart is activated inside the loop, so if no InputUI objects were found it stays
            // inactive, although Kakutei is still set.
            for (int i = 0; i < tag_InputUI.Length; i++)
            {
                VSStart.SetActive(true);
                tag_InputUI[i].SetActive(false);


            }

        }

    }
}
