/*
 * Move button one: a click sets P1_Waza1 if P1 is true, otherwise P2_Waza1 if P2 is; nothing here
 * clears them.
 */
using UnityEngine;

public class WAZA1 : MonoBehaviour
{
    public bool P1 = false;
    public bool P2 = false;

    public bool P1_Waza1 = false;
    public bool P2_Waza1 = false;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    public void OnClick()
    {
        if(P1)
        {
            P1_Waza1 = true;
        }
        else if(P2)
        {
            P2_Waza1 = true;
        }
    }
}
