/*
 * Turns a player's pending technique request into the values an attack needs. Each frame it first
 * hides both technique buttons of any player whose request flag is up. It then sends the player
 * named by ZyunManager's Zyun to one of four character methods, picked by char1 or char2. That
 * method reads the player's card value from P1_Number or P2_Number and writes Damage, the WazaName
 * label and entries 1–6 of KOUGEKI_sucsess. It also shows SAIKOROButton and lowers the flag, so
 * each request is applied once. Nothing in this class raises the flags; they live on the WAZA1 and
 * WAZA2 components.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class reads turn, character and card data from two scene managers and request flags from
/// four button components. Its public Damage, WazaName and KOUGEKI_sucsess are outputs that change
/// only when a request is applied, so anything reading them sees the most recent applied case.
/// </summary>
public class KOUGEKIManager : MonoBehaviour
{
    /// <summary>
    /// Source of Zyun. Update compares it with 1 and 2 every frame to decide whose request may be
    /// applied. Any other value applies nothing, though the button hiding still runs.
    /// </summary>
    private ZyunManager script1;
    /// <summary>
    /// Source of char1 and char2, which pick the character method for players 1 and 2. Also holds
    /// the P1_Number and P2_Number arrays; only index 2 (first technique) and index 3 (second
    /// technique) are read here.
    /// </summary>
    private CharaSelectedManager script2;
    /// <summary>
    /// Player 1's first-technique component, read through P1_Waza1 and taken from WAZA1_1. In this
    /// class the first digit in the GameObject field names goes with the player whose flags hide
    /// them. The digit in the component type goes with the technique.
    /// </summary>
    private WAZA1 scriptP1_1;
    /// <summary>
    /// Player 2's first-technique component. It has the same WAZA1 type as scriptP1_1, but its
    /// P2_Waza1 flag is the one read.
    /// </summary>
    private WAZA1 scriptP2_1;
    /// <summary>
    /// Player 1's second-technique component, a WAZA2 taken from WAZA1_2. Its P1_Waza2 flag both
    /// hides player 1's buttons and selects the P1_Number[3] table.
    /// </summary>
    private WAZA2 scriptP1_2;
    /// <summary>
    /// Player 2's second-technique component; only its P2_Waza2 flag is read or written here.
    /// </summary>
    private WAZA2 scriptP2_2;


    /// <summary>
    /// Hit table for the latest attack. Every applied case writes entries 1 to 6 together and
    /// nothing here touches entry 0, so readers should index from 1. The initializer gives 7
    /// entries, but a public serialized field can take its size from the Inspector. Any size under
    /// 7 makes the writes to entry 6 throw IndexOutOfRangeException.
    /// </summary>
    public bool[] KOUGEKI_sucsess = new bool[7];
    /// <summary>
    /// Player 1's first-technique button object. It must carry a WAZA1 component for Start. Update
    /// deactivates it together with WAZA1_2 once either of player 1's flags is up, and nothing in
    /// this class activates it again.
    /// </summary>
    public GameObject WAZA1_1;
    /// <summary>
    /// Player 1's second-technique object; it must carry a WAZA2 component, not a WAZA1, or Start
    /// gets null.
    /// </summary>
    public GameObject WAZA1_2;
    /// <summary>
    /// Player 2's first-technique object, carrying a WAZA1 component; it is hidden together with
    /// WAZA2_2 when either of player 2's flags is up.
    /// </summary>
    public GameObject WAZA2_1;
    /// <summary>
    /// Player 2's second-technique object, which must carry a WAZA2 component.
    /// </summary>
    public GameObject WAZA2_2;
    /// <summary>
    /// Shown by every applied request, even one whose card value matches no case. This class never
    /// hides it again.
    /// </summary>
    public GameObject SAIKOROButton;
    /// <summary>
    /// Label set to the chosen case's name. An unmatched card value leaves the previous text in
    /// place.
    /// </summary>
    public Text WazaName;
    /// <summary>
    /// Damage of the last applied case. It is assigned, never added to, so two requests handled in
    /// one call keep only the second. Example: in TateAttack, P1_Waza1 with card 0 sets 40, then
    /// P1_Waza2 with card 9 in the same call sets 10.
    /// </summary>
    public int Damage;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only returns active objects with exactly this name, and null otherwise.
        // Both managers must therefore be active when Start runs. A null makes the chained
        // GetComponent throw, which stops Start before the later fields are assigned.
        script1 = GameObject.Find("ZyunManager").GetComponent<ZyunManager>();
        script2 = GameObject.Find("CharaSelectedManager").GetComponent<CharaSelectedManager>();
        // The four GameObject fields must be assigned in the Inspector. GetComponent returns null
        // when the type is missing, and the first flag read in Update then throws. Each player's
        // first object gives a WAZA1 and the second a WAZA2.
        scriptP1_1 = WAZA1_1.GetComponent<WAZA1>();
        scriptP1_2 = WAZA1_2.GetComponent<WAZA2>();
        scriptP2_1 = WAZA2_1.GetComponent<WAZA1>();
        scriptP2_2 = WAZA2_2.GetComponent<WAZA2>();

    }

    // Update is called once per frame
    void Update()
    {
        // Hiding must run before the turn dispatch below, because the attack methods clear these
        // flags. If the dispatch came first, the flag would already be false here and the buttons
        // would stay visible. A flag raised outside that player's turn is not cleared, so the
        // buttons stay hidden and the request waits until Zyun names that player.
        if (scriptP1_1.P1_Waza1 || scriptP1_2.P1_Waza2)
        {
            WAZA1_1.SetActive(false);
            WAZA1_2.SetActive(false);
        }
        // Same rule for player 2, checked every frame regardless of Zyun. Either of the two flags
        // hides both of that player's buttons, whichever one was raised.
        if (scriptP2_1.P2_Waza1 || scriptP2_2.P2_Waza2)
        {
            WAZA2_1.SetActive(false);
            WAZA2_2.SetActive(false);
        }


        // Only the player named by Zyun has requests applied this frame. Example: Zyun 1, char1 2
        // and P1_Waza1 true with P1_Number[2] equal to 3 runs SensiAttack(1). That gives Damage 30
        // with entries 1, 2, 3 and 5 true.
        if (script1.Zyun == 1){
            // char1 is read every frame, so a request still pending from another turn is applied
            // with whatever character value is current when Zyun reaches player 1.
            switch (script2.char1)
            {
                case 1:
                    MajutuAttack(1); break;
                case 2:
                    SensiAttack(1); break;
                case 3:
                    BomerAttack(1); break;
                case 4:
                    TateAttack(1); break;
                // Any other char1 value, including 0, applies nothing. P1_Waza1 and P1_Waza2 are
                // then never cleared, so player 1's buttons are hidden every frame and the request
                // stays pending.
                default: break;
            }
        }

        // A separate if rather than else. Nothing called from the first branch changes Zyun, so at
        // most one of the two branches runs in a frame.
        if (script1.Zyun == 2) {
            // char2 maps to the same four methods as char1 but passes 2, so the chosen method
            // reads player 2's flags and P2_Number.
            switch (script2.char2)
            {
                case 1:
                    MajutuAttack(2); break;
                case 2:
                    SensiAttack(2); break;
                case 3:
                    BomerAttack(2); break;
                case 4:
                    TateAttack(2); break;
                // Any other char2 value leaves player 2's flags raised, so that player's buttons
                // stay hidden and nothing is applied.
                default: break;
            }
        }
    }


    /// <summary>
    /// Applies the technique chosen by the given player (1 or 2; other values do nothing) for this
    /// character type. It shows the dice button, sets Damage, WazaName and the hit faces from that
    /// player's card, then clears the flag. The first-technique face sets here are the same as in
    /// SensiAttack, MajutuAttack and BomerAttack; only names and damage differ.
    /// </summary>
    private void TateAttack(int player)
    {
        // The player 1 and player 2 branches are separate ifs. A call with 1 touches only player
        // 1's flags, so a request raised by the other player stays pending.
        if (player == 1)
        {
            // First technique: the case comes from card slot 2 of P1_Number, and five values, 0 to
            // 4, are handled.
            if (scriptP1_1.P1_Waza1)
            {
                // The button is shown before the switch. A card value outside 0–4 therefore still
                // shows it, while Damage, WazaName and the entries keep what the previous attack
                // left.
                SAIKOROButton.SetActive(true);
                // Console marker. In every method it is written only on player 1's first-technique
                // path; player 2's matching path logs nothing.
                Debug.Log("cheak");
                // In this table, fewer true entries means more damage. Two true give 40, three
                // give 30 and four give 20, so cases with equal damage differ only in which
                // entries are true.
                switch (script2.P1_Number[2])
                {
                    case 0:
                        Damage = 40;
                        WazaName.text = "風水拳:東";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "風水拳:北西";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Case 2 is the complement of case 1: entries 4–6 true instead of 1–3, at the
                    // same 30 damage.
                    case 2:
                        Damage = 30;
                        WazaName.text = "風水拳:西";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Cases 3 and 4 share true entries 1 and 2 and split the rest: 3 and 5 here, 4
                    // and 6 in case 4.
                    case 3:
                        Damage = 20;
                        WazaName.text = "風水拳:北";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 20;
                        WazaName.text = "風水拳:南東";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                }
                // Cleared after the switch so the request is applied once. If it stayed true, the
                // next frame would find it set and apply the same case again.
                scriptP1_1.P1_Waza1 = false;
            }
            // A separate if, not else. When both player 1 flags are up in the same frame, the
            // first technique's values are written and then overwritten here, so the second
            // technique's case is what remains.
            if (scriptP1_2.P1_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Second technique: card slot 3, with ten handled values, 0 to 9. A value outside
                // that range still shows the button and clears the flag without changing any
                // result.
                switch (script2.P1_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "シェル攻造";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Case 1 is the complement of case 0, with entries 4–6 true instead of 1–3, at
                    // the same 30 damage.
                    case 1:
                        Damage = 30;
                        WazaName.text = "三角トラス攻造";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Cases 2 and 3 each have two true entries at 40. Case 2 has the upper pair, 5
                    // and 6; case 3 has the lower pair, 1 and 2.
                    case 2:
                        Damage = 40;
                        WazaName.text = "鉄骨殴り";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "釘打ち";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Cases 4 to 6 each have four true entries at 20 damage. Entries 1 to 3 are
                    // true in all three, and the fourth true entry is 4, 5 or 6 respectively.
                    case 4:
                        Damage = 20;
                        WazaName.text = "軸組攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 5:
                        Damage = 20;
                        WazaName.text = "枠組壁攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 20;
                        WazaName.text = "カンナ削り";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Cases 7 and 8 each have a single true entry, 6 and 1 respectively, and this
                    // table's highest damage, 60.
                    case 7:
                        Damage = 60;
                        WazaName.text = "コンクリ固め";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 60;
                        WazaName.text = "死っ喰い";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Case 9 sets all six entries true and gives this table's lowest damage, 10.
                    case 9:
                        Damage = 10;
                        WazaName.text = "ツーバイフォー攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Cleared last, after the switch. Later frames then find it false, and the values
                // written above stay until the next applied request.
                scriptP1_2.P1_Waza2 = false;
            }
        }

        // Player 2's branch repeats player 1's tables but reads P2_Number and the P2 flags.
        // Example: char2 4 and P2_Waza2 with P2_Number[3] equal to 7 give Damage 60 with only
        // entry 6 true.
        if (player == 2)
        {
            if (scriptP2_1.P2_Waza1)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 2 of P2_Number, the same slot player 1's first technique reads from
                // P1_Number. Values outside 0–4 change nothing but the button and the flag.
                switch (script2.P2_Number[2])
                {
                    case 0:
                        Damage = 40;
                        WazaName.text = "風水拳:東";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "風水拳:北西";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 2:
                        Damage = 30;
                        WazaName.text = "風水拳:西";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 20;
                        WazaName.text = "風水拳:北";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 20;
                        WazaName.text = "風水拳:南東";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Lowers player 2's first-technique flag. Update has already hidden both of player
                // 2's buttons this frame, and they stay hidden after this.
                scriptP2_1.P2_Waza1 = false;
            }
            // Runs even when the first-technique flag was just handled above. With both player 2
            // flags up, this table's values are the ones left.
            if (scriptP2_2.P2_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3 of P2_Number, with cases 0–9 holding the same values as player 1's
                // second table.
                switch (script2.P2_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "シェル攻造";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "三角トラス攻造";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 40;
                        WazaName.text = "鉄骨殴り";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "釘打ち";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 20;
                        WazaName.text = "軸組攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 5:
                        Damage = 20;
                        WazaName.text = "枠組壁攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 20;
                        WazaName.text = "カンナ削り";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 7:
                        Damage = 60;
                        WazaName.text = "コンクリ固め";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 60;
                        WazaName.text = "死っ喰い";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 9:
                        Damage = 10;
                        WazaName.text = "ツーバイフォー攻法";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Lowers player 2's second-technique flag, ending the request.
                scriptP2_2.P2_Waza2 = false;
            }
        }
    }



    /// <summary>
    /// Same flow as TateAttack: the player's card picks the variant, and the flag is cleared after
    /// the switch. Only names and damage differ on the first technique. On the second, cases 4–6
    /// hit on five faces rather than four.
    /// </summary>
    private void SensiAttack(int player)
    {
        // Player 1's branch; as in TateAttack, a call for one player leaves the other player's
        // flags untouched.
        if (player == 1)
        {
            if (scriptP1_1.P1_Waza1)
            {
                // Shown before the card value is checked, so an unmatched value still shows the
                // button while the results keep their old values.
                SAIKOROButton.SetActive(true);
                Debug.Log("cheak");
                // Damage by number of true entries: two give 50, three give 40, four give 30. Each
                // level is ten above TateAttack's first table.
                switch (script2.P1_Number[2])
                {
                    case 0:
                        Damage = 50;
                        WazaName.text = "合衝縮重";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 40;
                        WazaName.text = "断切";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Same damage and the same number of true entries as case 1, but with the
                    // opposite entries true.
                    case 2:
                        Damage = 40;
                        WazaName.text = "千針";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 30;
                        WazaName.text = "牙乱";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 30;
                        WazaName.text = "衝波";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Cleared after the switch; until then, Update keeps hiding player 1's buttons.
                scriptP1_1.P1_Waza1 = false;
            }
            // Checked in the same call as the first technique. If both flags are up, the second
            // switch's values replace the first's.
            if (scriptP1_2.P1_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Second technique from card slot 3, cases 0–9. Damage by number of true entries:
                // one true gives 80, two give 40, three give 30, five give 20 and all six give 10.
                switch (script2.P1_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "投擲精密ドライバ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "投擲ボックスレンチ";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 40;
                        WazaName.text = "投擲レンチ";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "投擲ビス";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Case 4 leaves only entry 5 false, case 5 leaves only 6 false, and case 6
                    // leaves only 4 false; all three give 20 damage.
                    case 4:
                        Damage = 20;
                        WazaName.text = "投擲ボルト";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 20;
                        WazaName.text = "投擲ナット";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 20;
                        WazaName.text = "投擲ワッシャー";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Case 7 has only entry 6 true and case 8 only entry 1; both give this table's
                    // highest damage, 80.
                    case 7:
                        Damage = 80;
                        WazaName.text = "ドロップハンマでヤる";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 80;
                        WazaName.text = "誘導電気炉にぶち込む";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // All six entries true, at this table's lowest damage, 10.
                    case 9:
                        Damage = 10;
                        WazaName.text = "不意刺しマイナスドライバー";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Lowers player 1's second-technique flag so the request is not applied again next
                // frame.
                scriptP1_2.P1_Waza2 = false;
            }
        }

        // Player 2's branch uses the same values as player 1's. Example: char2 2 and P2_Waza1 with
        // P2_Number[2] equal to 4 give Damage 30 with entries 1, 2, 4 and 6 true.
        if (player == 2)
        {
            if (scriptP2_1.P2_Waza1)
            {
                SAIKOROButton.SetActive(true);
                // The same card slot, 2, as player 1's first technique, read from P2_Number.
                switch (script2.P2_Number[2])
                {
                    case 0:
                        Damage = 50;
                        WazaName.text = "合衝縮重";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 40;
                        WazaName.text = "断切";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 2:
                        Damage = 40;
                        WazaName.text = "千針";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 30;
                        WazaName.text = "牙乱";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 30;
                        WazaName.text = "衝波";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Clearing here ends player 2's first-technique request.
                scriptP2_1.P2_Waza1 = false;
            }
            // If both player 2 flags are up, this later switch decides the final values.
            if (scriptP2_2.P2_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3 of P2_Number, cases 0–9; an unmatched value leaves the earlier
                // results in place.
                switch (script2.P2_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "投擲精密ドライバ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "投擲ボックスレンチ";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 40;
                        WazaName.text = "投擲レンチ";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "投擲ビス";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 20;
                        WazaName.text = "投擲ボルト";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 20;
                        WazaName.text = "投擲ナット";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 20;
                        WazaName.text = "投擲ワッシャー";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 7:
                        Damage = 80;
                        WazaName.text = "ドロップハンマでヤる";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 80;
                        WazaName.text = "誘導電気炉にぶち込む";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 9:
                        Damage = 10;
                        WazaName.text = "不意刺しマイナスドライバー";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Ends player 2's second-technique request.
                scriptP2_2.P2_Waza2 = false;
            }
        }
    }



    /// <summary>
    /// The same request flow as TateAttack, reached when the character value is 1. The first
    /// technique gives 80 for two true entries, 60 for three and 40 for four. In the second table,
    /// case 3 has three true entries rather than two, and cases 4–6 have five.
    /// </summary>
    private void MajutuAttack(int player)
    {
        if (player == 1)
        {
            // Player 1's first technique, applied only when P1_Waza1 is up. A call for player 1
            // never reads player 2's flags.
            if (scriptP1_1.P1_Waza1)
            {
                // Shown before the switch, so it appears even if the card value matches no case.
                SAIKOROButton.SetActive(true);
                Debug.Log("cheak");
                // Card slot 2 picks one of cases 0–4; any other value leaves all results as they
                // were.
                switch (script2.P1_Number[2])
                {
                    case 0:
                        Damage = 80;
                        WazaName.text = "召雷";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Cases 1 and 2 share a label and 60 damage. They differ only in which half of
                    // the entries is true: 1–3 or 4–6.
                    case 1:
                        Damage = 60;
                        WazaName.text = "雷";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "雷";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Cases 3 and 4 also share a label at 40 damage. Both have four true entries:
                    // 3 and 5 in case 3, 4 and 6 in case 4.
                    case 3:
                        Damage = 40;
                        WazaName.text = "エクレール";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 40;
                        WazaName.text = "エクレール";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Clears player 1's first-technique request after its values are written.
                scriptP1_1.P1_Waza1 = false;
            }
            // A separate if. With both of player 1's flags up in one frame, this second switch's
            // values are the ones left.
            if (scriptP1_2.P1_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3, cases 0–9. Damage ranges from 20 (case 9, all six true) to 100
                // (cases 7 and 8, one true each).
                switch (script2.P1_Number[3])
                {
                    case 0:
                        Damage = 40;
                        WazaName.text = "i(t)=4000sin(wt)";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 40;
                        WazaName.text = "実効値40V電圧";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "電界放出";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Here case 3 sets entries 1 to 3 true, three in all, at 50 damage. Case 0 has
                    // the same three entries true at 40, so the two differ only in label and
                    // damage.
                    case 3:
                        Damage = 50;
                        WazaName.text = "2次電子放出";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Cases 4 to 6 each have five true entries at 30 damage, with only entry 5, 6
                    // or 4 false respectively.
                    case 4:
                        Damage = 30;
                        WazaName.text = "位相掻ファイ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 30;
                        WazaName.text = "抵攻インピーダンス";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 30;
                        WazaName.text = "フェーザ攻撃表示";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // A single true entry, 6. This case and case 8 (only entry 1 true) give this
                    // table's highest damage, 100.
                    case 7:
                        Damage = 100;
                        WazaName.text = "ショート回路";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 100;
                        WazaName.text = "実効値十万ボルト";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 9:
                        Damage = 20;
                        WazaName.text = "マイクロウェーブ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Clears player 1's second-technique request.
                scriptP1_2.P1_Waza2 = false;
            }
        }

        // Player 2's branch with the same tables. Example: char2 1 and P2_Waza2 with P2_Number[3]
        // equal to 2 give Damage 60 with only entries 5 and 6 true.
        if (player == 2)
        {
            if (scriptP2_1.P2_Waza1)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 2 of P2_Number, cases 0–4, as in player 1's branch.
                switch (script2.P2_Number[2])
                {
                    case 0:
                        Damage = 80;
                        WazaName.text = "召雷";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 60;
                        WazaName.text = "雷";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "雷";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "エクレール";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 40;
                        WazaName.text = "エクレール";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Ends player 2's first-technique request.
                scriptP2_1.P2_Waza1 = false;
            }
            // If both player 2 flags are up, this switch runs after the one above and its values
            // remain.
            if (scriptP2_2.P2_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3 of P2_Number, cases 0–9, matching player 1's second table.
                switch (script2.P2_Number[3])
                {
                    case 0:
                        Damage = 40;
                        WazaName.text = "i(t)=4000sin(wt)";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 40;
                        WazaName.text = "実効値40V電圧";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "電界放出";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 50;
                        WazaName.text = "2次電子放出";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 30;
                        WazaName.text = "位相掻ファイ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 30;
                        WazaName.text = "抵攻インピーダンス";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 30;
                        WazaName.text = "フェーザ攻撃表示";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 7:
                        Damage = 100;
                        WazaName.text = "ショート回路";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 8:
                        Damage = 100;
                        WazaName.text = "実効値十万ボルト";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 9:
                        Damage = 20;
                        WazaName.text = "マイクロウェーブ";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Ends player 2's second-technique request.
                scriptP2_2.P2_Waza2 = false;
            }
        }
    }




    /// <summary>
    /// The same request flow as TateAttack, reached when the character value is 3. The first
    /// technique gives 70 for two true entries, 50 for three and 40 for four. The second table
    /// reuses labels across neighbouring cases. Unlike the other three methods, its cases 7 and 8
    /// differ in damage: 100 and 110.
    /// </summary>
    private void BomerAttack(int player)
    {
        if (player == 1)
        {
            // Player 1's first technique, applied only while P1_Waza1 is up.
            if (scriptP1_1.P1_Waza1)
            {
                SAIKOROButton.SetActive(true);
                Debug.Log("cheak");
                // Card slot 2 of P1_Number, cases 0–4; other values change nothing but the button
                // and the flag.
                switch (script2.P1_Number[2])
                {
                    case 0:
                        Damage = 70;
                        WazaName.text = "エクスプロード";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 50;
                        WazaName.text = "キャノン";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Same label and damage as case 1; only which half of the entries is true
                    // differs.
                    case 2:
                        Damage = 50;
                        WazaName.text = "キャノン";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "C4";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Same label as case 3, also with four true entries at 40, but with 4 and 6
                    // true instead of 3 and 5.
                    case 4:
                        Damage = 40;
                        WazaName.text = "C4";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Clears player 1's first-technique request.
                scriptP1_1.P1_Waza1 = false;
            }
            // Runs in the same call. With both of player 1's flags up, this switch's values are
            // the ones left.
            if (scriptP1_2.P1_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3, cases 0–9, from 20 damage with all six true up to 110 with only
                // entry 1 true.
                switch (script2.P1_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "区画整理";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Case 1 reuses case 0's label and damage with the opposite three entries
                    // true.
                    case 1:
                        Damage = 30;
                        WazaName.text = "区画整理";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "ここはニュータウンにします";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Case 3 reuses case 2's label and 60 damage, with entries 1 and 2 true
                    // instead of 5 and 6.
                    case 3:
                        Damage = 60;
                        WazaName.text = "ここはニュータウンにします";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // Cases 4 to 6 share one label and 30 damage. Each has five true entries, with
                    // only entry 5, 6 or 4 false respectively.
                    case 4:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 7:
                        Damage = 100;
                        WazaName.text = "お前は景観法を害している";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Only entry 1 is true, at 110, the largest damage in this class.
                    case 8:
                        Damage = 110;
                        WazaName.text = "ビックバン";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    // All six entries true, at this table's lowest damage, 20.
                    case 9:
                        Damage = 20;
                        WazaName.text = "整地させていただきます";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Clears player 1's second-technique request.
                scriptP1_2.P1_Waza2 = false;
            }
        }

        // Player 2's branch with the same values. Example: char2 3 and P2_Waza1 with P2_Number[2]
        // equal to 0 give Damage 70 with entries 1 and 2 true.
        if (player == 2)
        {
            if (scriptP2_1.P2_Waza1)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 2 of P2_Number, cases 0–4.
                switch (script2.P2_Number[2])
                {
                    case 0:
                        Damage = 70;
                        WazaName.text = "エクスプロード";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 50;
                        WazaName.text = "キャノン";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 2:
                        Damage = 50;
                        WazaName.text = "キャノン";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 40;
                        WazaName.text = "C4";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 40;
                        WazaName.text = "C4";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Ends player 2's first-technique request.
                scriptP2_1.P2_Waza1 = false;
            }
            // If both player 2 flags are up, this later switch's values remain.
            if (scriptP2_2.P2_Waza2)
            {
                SAIKOROButton.SetActive(true);
                // Card slot 3 of P2_Number, cases 0–9, matching player 1's second table.
                switch (script2.P2_Number[3])
                {
                    case 0:
                        Damage = 30;
                        WazaName.text = "区画整理";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 1:
                        Damage = 30;
                        WazaName.text = "区画整理";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 2:
                        Damage = 60;
                        WazaName.text = "ここはニュータウンにします";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 3:
                        Damage = 60;
                        WazaName.text = "ここはニュータウンにします";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 4:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 5:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 6:
                        Damage = 30;
                        WazaName.text = "お前の体を再開発";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    case 7:
                        Damage = 100;
                        WazaName.text = "お前は景観法を害している";
                        KOUGEKI_sucsess[1] = false;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = true;
                        break;
                    // Only entry 1 true at 110, the same as player 1's case 8.
                    case 8:
                        Damage = 110;
                        WazaName.text = "ビックバン";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = false;
                        KOUGEKI_sucsess[3] = false;
                        KOUGEKI_sucsess[4] = false;
                        KOUGEKI_sucsess[5] = false;
                        KOUGEKI_sucsess[6] = false;
                        break;
                    case 9:
                        Damage = 20;
                        WazaName.text = "整地させていただきます";
                        KOUGEKI_sucsess[1] = true;
                        KOUGEKI_sucsess[2] = true;
                        KOUGEKI_sucsess[3] = true;
                        KOUGEKI_sucsess[4] = true;
                        KOUGEKI_sucsess[5] = true;
                        KOUGEKI_sucsess[6] = true;
                        break;

                }
                // Ends player 2's second-technique request.
                scriptP2_2.P2_Waza2 = false;
            }
        }
    }

}
