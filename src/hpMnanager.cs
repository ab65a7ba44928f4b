/*
 * Holds both players' HP and the winner. A coroutine waits for the confirm button's Kakutei flag
 * and then sets each starting HP from the first character of that player's CharIn Number. Update
 * clamps HP at zero, shows it once BatleStart is set and sets Winner when a side reaches zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class hpMnanager : MonoBehaviour
{
    ZyunManager script4;
    KakuteiButton script3;

    public GameObject KakuteiButton;
    public GameObject InputNumber1;
    public GameObject InputNumber2;
    CharIn script1;
    CharIn script2;

    public Text HpText_p1;
    public Text HpText_p2;

    public int Hp_p1 = 999;
    public int Hp_p2 = 999;
    public int Winner = 0;
    // Start is called before the first frame update
    void Start()
    {
        script1 = InputNumber1.GetComponent<CharIn>();
        script2 = InputNumber2.GetComponent<CharIn>();


        script3 = this.KakuteiButton.GetComponent<KakuteiButton>();
        script4 = GameObject.Find("ZyunManager").GetComponent<ZyunManager>();
        StartCoroutine("HPsyokika");
    }
    IEnumerator HPsyokika()
    {
        yield return new WaitUntil(() => script3.Kakutei == true);
        // Only the first character counts, and any other letter, B and D included, keeps the 999
        // default. Player 2 gets more HP for C, M and A; A, for example, gives 200 against 250.
        switch (script1.Number[0])
        {
            case 'E':
                Hp_p1 = 100;
                break;
            case 'C':
                Hp_p1 = 130;
                break;
            case 'M':
                Hp_p1 = 150;
                break;
            case 'A':
                Hp_p1 = 200;
                break;
            case 'B':
                break;
            case 'D':
                break;
        }
        switch (script2.Number[0])
        {
            case 'E':
                Hp_p2 = 100;
                break;
            case 'C':
                Hp_p2 = 150;
                break;
            case 'M':
                Hp_p2 = 200;
                break;
            case 'A':
                Hp_p2 = 250;
                break;
            case 'B':
                break;
            case 'D':
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Clamping comes before display, so Hp_p1 at -20 becomes 0, shows as HP:0 and makes Winner
        // 2.
        if (Hp_p1 <0)
        {
            Hp_p1 = 0;
        }
        if(Hp_p2 <0)
        {
            Hp_p2 = 0;
        }
        if(script4.BatleStart == true)
        {
            HpText_p1.text = "HP:" + Hp_p1.ToString();
            HpText_p2.text = "HP:" + Hp_p2.ToString();
        }
        if (Hp_p1 <= 0)
        {
            Winner = 2;
            
        }
        // If both players reach zero in the same frame, this later check leaves Winner at 1.
        if (Hp_p2 <= 0)
        {
            Winner = 1;
        }
        

    }
}
