/*
 * Once KakuteiButton's Kakutei flag is true, reads both players' CharIn codes, spawns each
 * player's character prefab and records a character code. The one1 and one2 guards make each
 * player's setup run once, on the first Update after confirmation. The code's first letter picks
 * the prefab and code: E gives 1, M gives 2, C gives 3 and A gives 4. Player 1 spawns at x -4.5
 * and player 2 at x 4.5. Bomer, Tate, majutu, sensi and GameOverManager read char1 and char2.
 */
using UnityEngine;






public class CharaSelectedManager : MonoBehaviour
{
    

    public GameObject NumInput1;

    public GameObject NumInput2;

    public GameObject Kakutei;

    public GameObject sensi;

    public GameObject majyutu;

    public GameObject tate;

    public GameObject bomer;

    /// <summary>
    /// Set after each player's one-time setup so the spawn is not repeated on later frames.
    /// </summary>
    bool one1;
    bool one2;

    /// <summary>
    /// Holds the four digits that follow the letter in each player's code, as integers.
    /// </summary>
    public int[] P1_Number = new int[4];

    public int[] P2_Number = new int[4];

    public int char1;
    public int char2;

    CharIn script1;

    CharIn script2;

    KakuteiButton script3;

    // Start is called before the first frame update
    void Start()
    {
        
        script1 = NumInput1.GetComponent<CharIn>();
        script2 = NumInput2.GetComponent<CharIn>();

        script3 = Kakutei.GetComponent<KakuteiButton>();
    }

    // Update is called once per frame
    void Update()
    {

        if (script3.Kakutei == true&&one1==false)
        {
            for (int i = 0; i < 4; i++)
            {
                // Subtracting 48, the character code of '0', turns a digit character into its
                // value. For "E1234", index 0 is the letter and is skipped, giving 1, 2, 3, 4.
                // Both players' digits are filled here in player 1's block.
                P1_Number[i] = script1.Number[i + 1] - 48;
                P2_Number[i] = script2.Number[i + 1] - 48;
            }


            // B, D and any unmatched letter leave char1 at 0 and spawn nothing.
            switch (script1.Number[0])
            {

                case 'E':

                   

                    Debug.Log("Player1は魔術師");

                    Instantiate(majyutu, new Vector3(-4.5f, -9f, 0f), Quaternion.identity);
                    char1 = 1;
                    break;


                case 'M':

                    Debug.Log("Playerは戦士");

                    Instantiate(sensi, new Vector3(-4.5f, -9f, 0f), Quaternion.identity);
                    char1 = 2;
                    break;


                case 'C':

                    Debug.Log("Player1は爆撃兵");

                    Instantiate(bomer, new Vector3(-4.5f, -9f, 0f), Quaternion.identity);
                    char1 = 3;
                    break;

                case 'A':

                    Debug.Log("Playerは守護兵");

                    Instantiate(tate, new Vector3(-4.5f, -9f, 0f), Quaternion.identity);
                    char1 = 4;
                    break;

                case 'B':

                    break;

                case 'D':

                    break;


            }


            one1 = true;


        }

        // Player 2 has its own once-only guard. Its digits were already filled in the first block.
        if (script3.Kakutei == true && one2 == false )
        {


            
            
            switch (script2.Number[0])
            {

                case 'E':

                    Debug.Log("Player2は魔術師");

              Instantiate(majyutu, new Vector3(4.5f, -9f, 0f), Quaternion.identity);
                   
                    char2 = 1;
                    break;

                case 'M':

                    Debug.Log("Player2は戦士");

                    Instantiate(sensi, new Vector3(4.5f, -9f, 0f), Quaternion.identity);

                    char2 = 2;
                    break;

                case 'C':

                    Debug.Log("Player2は爆撃兵");


                    Instantiate(bomer, new Vector3(4.5f, -9f, 0f), Quaternion.identity);
                    char2 = 3;
                    break;

                case 'A':

                    Debug.Log("Player2は守護兵");


                    Instantiate(tate, new Vector3(4.5f, -9f, 0f), Quaternion.identity);
                    char2 = 4;
                    break;

                case 'B':

                    break;

                case 'D':

                    break;


            }

          one2 = true;
        }





    }
}
