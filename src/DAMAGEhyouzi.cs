/*
 * Each frame, shows KOUGEKIManager's Damage as "D:" followed by a row of slot digits 1 to 6, and
 * clears the text while Damage is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class DAMAGEhyouzi : MonoBehaviour
{
    public Text Damage;

    KOUGEKIManager script;

    // Start is called before the first frame update
    void Start()
    {
        Damage.text = "";
        script = GameObject.Find("KOUGEKIManager").GetComponent<KOUGEKIManager>();

    }

    // Update is called once per frame
    void Update()
    {


        if (script.Damage != 0)
        {

            char[] chars = { '1', '2', '3', '4', '5', '6' };
            // KOUGEKI_sucsess is read at indices 1 to 6. A false entry blanks the matching digit,
            // so if only slots 2 and 5 are true the row is " 2  5 ".
            for (int i = 1; i < 7; i++)
            {
                if (script.KOUGEKI_sucsess[i] == false)
                {
                    chars[i - 1] = ' ';
                }

            }



            Damage.text = "D:" + script.Damage + "\n" + chars[0] + chars[1] + chars[2] + chars[3] + chars[4] + chars[5];
        }
        else
        {

            Damage.text = "";

        }



    }

}
