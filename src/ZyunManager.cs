/*
 * Runs the battle as an endless two-turn coroutine: once BatleStart is set, each turn waits for
 * the dice to stop, checks whether the roll hits, takes the damage from the other player's HP and
 * plays a hit or miss sound, then clears the shared roll state, flips Zyun and releases the acting
 * player's WazaManager latch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class ZyunManager : MonoBehaviour
{

    SAIKORO script1;
    KOUGEKIManager script2;
    hpMnanager script3;
    WazaManager script4;
    CharaSelectedManager script5;

    public int Zyun = 1;
    public Text Wazaname;
    public bool BatleStart;
    public AudioClip MajSound;
    public AudioClip SenSound;
    public AudioClip BomSound;
    public AudioClip TateSound;
    public AudioClip MissSound;

    AudioSource audioSource;

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        //ゲームオブジェクトを探して情報を受け取る
        script1 = GameObject.Find("SAIKORO").GetComponent<SAIKORO>();
        script2 = GameObject.Find("KOUGEKIManager").GetComponent<KOUGEKIManager>();
        script3 = GameObject.Find("HpManager").GetComponent<hpMnanager>();
        script4 = GameObject.Find("WazaManager").GetComponent<WazaManager>();
        script5 = GameObject.Find("CharaSelectedManager").GetComponent<CharaSelectedManager>();
        // The coroutine is started by name, so this string must match the method name exactly.
        StartCoroutine("SentouZyun");
    }

   IEnumerator SentouZyun()
    {
        yield return new WaitUntil(() => BatleStart == true);
        Wazaname.enabled = true;
        while (true)
        {
         yield return new WaitUntil(() => script1.RANDUM_STOP == true);
            // kekka is the frozen die value from 1 to 6 and is used directly as an index, so
            // KOUGEKI_sucsess needs at least seven entries; a roll of 4 reads entry 4.
            if (script2.KOUGEKI_sucsess[script1.kekka])
            {
                // Player 1 hits player 2 here; the sound below follows player 1's character, and a
                // value outside 1 to 4 plays nothing.
                script3.Hp_p2 -= script2.Damage;

                //キャラごとに効果音を再生
                switch (script5.char1)
                {
                    case 1:
                        audioSource.PlayOneShot(MajSound);
                        break;
                    case 2:
                        audioSource.PlayOneShot(SenSound);
                        break;
                    case 3:
                        audioSource.PlayOneShot(BomSound);
                        break;
                    case 4:
                        audioSource.PlayOneShot(TateSound);
                        break;

                }
            }
            else
            {
                audioSource.PlayOneShot(MissSound);
            }
            // Resetting RANDUM_STOP matters: if it stayed true, the next WaitUntil would pass at
            // once and reuse this roll for the other player.
            script1.kekka = 0;
            script2.Damage = 0;
            script1.RANDUM_STOP = false;
            //　キャラチェンジプレイヤー2
            Zyun = 2;
            Wazaname.text = "";
            Debug.Log("Jyun2");

            // Clearing one1 lets WazaManager show player 1's buttons again when Zyun returns to 1.
            script4.one1 = false;

            yield return null;

            yield return new WaitUntil(() => script1.RANDUM_STOP == true);
            if (script2.KOUGEKI_sucsess[script1.kekka])
            {
                // This mirrors the first turn: player 2's roll damages player 1, with the sound
                // chosen by char2.
                script3.Hp_p1 -= script2.Damage;

                switch (script5.char2)
                {
                    case 1:
                        audioSource.PlayOneShot(MajSound);
                        break;
                    case 2:
                        audioSource.PlayOneShot(SenSound);
                        break;
                    case 3:
                        audioSource.PlayOneShot(BomSound);
                        break;
                    case 4:
                        audioSource.PlayOneShot(TateSound);
                        break;

                }
            }
            else
            {
                audioSource.PlayOneShot(MissSound);
            }
            script1.kekka = 0;
            script2.Damage = 0;
            script1.RANDUM_STOP = false;
            //　キャラチェンジプレイヤー1
            Zyun = 1;
            Wazaname.text = "";
            Debug.Log("Jyun1");

            script4.one2 = false;


            yield return null;
        }
    }
    

    

    // Update is called once per frame
    void Update()
    {
        
    }
}
