/*
 * Reveals each player's move buttons once per turn during battle: Update watches ZyunManager's
 * BatleStart and Zyun, and the one1 and one2 latches stop it from re-activating a button every
 * frame until ZyunManager clears the latch at the end of that player's turn.
 */
using UnityEngine;

public class WazaManager : MonoBehaviour
{
    public GameObject PlayerNumber1;
    public GameObject PlayerNumber2;
    public GameObject Kakutei;

    public GameObject Button_p1;
    public GameObject Button_p2;

    CharIn script1;
    CharIn script2;
    KakuteiButton script3;
    ZyunManager script4;

    public bool one1;
    public bool one2;

    // Start is called before the first frame update
    void Start()
    {
        script1 = PlayerNumber1.GetComponent<CharIn>();
        script2 = PlayerNumber2.GetComponent<CharIn>();

        script3 = Kakutei.GetComponent<KakuteiButton>();
        script4 = GameObject.Find("ZyunManager").GetComponent<ZyunManager>();
    }

    // Update is called once per frame
    void Update()
    {
        // Example: with Zyun 1 and one1 false, Button_p1 is shown and one1 set, so later frames
        // skip it.
        if(script4.BatleStart && !one1  && script4.Zyun == 1)
        {
            Button_p1.SetActive(true);
            one1 = true;
        }
        if (script4.BatleStart && !one2 && script4.Zyun == 2)
        {
            Button_p2.SetActive(true);
            one2 = true;
        }
    }
}
