using UnityEngine;

/// <summary>
/// Starts the battle, which releases the waits in ZyunManager and hpMnanager's display.
/// </summary>
public class VSStartButton : MonoBehaviour
{
    ZyunManager script1;

    // Start is called before the first frame update
    void Start()
    {
        script1 = GameObject.Find("ZyunManager").GetComponent<ZyunManager>();
    }

    public void OnClick()
    {
        script1.BatleStart = true;
        // Hidden after one press so the battle cannot be restarted from here.
        gameObject.SetActive(false);
    }
}
