/*
 * Once hpMnanager reports a winner, waits more than two seconds, then shows the winner with that
 * player's entered code, hides every SyouKyoUI object, shows the title button and moves the
 * camera. Winner 1 uses player 1's code and character, and winner 2 uses player 2's. After the
 * delay these steps are reapplied every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverManager : MonoBehaviour
{
    hpMnanager script1;

    CharaSelectedManager script2;

    public GameObject Camera;

    public GameObject [] SyouKyoUI;
    // Start is called before the first frame update

    public Text Winner;

    public GameObject NumInput1;
    public GameObject NumInput2;

    public GameObject TitleButton;

    public float time = 0;

    CharIn script3;
    CharIn script4;
    void Start()
    {

        script1 = GameObject.Find("HpManager").GetComponent<hpMnanager>();
        script2 = GameObject.Find("CharaSelectedManager").GetComponent<CharaSelectedManager>();
       script3 =NumInput1.GetComponent<CharIn>();
       script4 =NumInput2.GetComponent<CharIn>();
    }

    // Update is called once per frame
    void Update()
    {
        if(script1.Winner==1)
        {
            // Both branches share time, and this class never resets it.
            time += Time.deltaTime;
             if (time>2)
            {
                  Winner.text ="PLAYER1 WIN"+"\n"+"["  + script3.Number+"]";

                for(int i=0;i<SyouKyoUI.Length;i++)
                {

                    SyouKyoUI[i].SetActive(false);
                }

                TitleButton.SetActive(true);

                // The camera's y depends on the winner's character code: code 3 gives -10 + -30 =
                // -40, and code 0 gives -10.
                Camera.transform.position = new Vector3(0f, -10 + -10 * script2.char1, -10);
         
            }
        }
        if (script1.Winner == 2)
        {
            time += Time.deltaTime;
            if (time >2)
            {
                Winner.text = "PLAYER2 WIN"+"\n"+"["  + script4.Number+"]";

                for (int i = 0; i < SyouKyoUI.Length; i++)
                {

                    SyouKyoUI[i].SetActive(false);
                }

                TitleButton.SetActive(true);


                Camera.transform.position = new Vector3(0f, -10 + -10 * script2.char2, -10);

            }
        }
       
    }
}
