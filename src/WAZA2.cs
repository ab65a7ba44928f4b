/*
 * Move button two: a click sets P1_Waza2 when P1 is true, otherwise P2_Waza2 when P2 is, so P1
 * wins if both are set.
 */
using UnityEngine;

public class WAZA2 : MonoBehaviour
{
    public bool P1 = false;
    public bool P2 = false;
    public bool P1_Waza2 = false;
    public bool P2_Waza2 = false;
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    public void OnClick()
    {
        if (P1)
        {
            
            P1_Waza2 = true;
        }
        else if (P2)
        {
            P2_Waza2 = true;
        }
    }
}
