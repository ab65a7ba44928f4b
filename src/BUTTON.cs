using UnityEngine;

public class BUTTON : MonoBehaviour
{

    public GameObject WAZA1;
    public GameObject WAZA2;
    // Start is called before the first frame update
    void Start()
    {
        
        // Starts hidden; something else must activate it before it can be clicked.
        gameObject.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {
       
    }

    public void OnClick()
	{
        // Shows both command objects, then hides this button so it cannot be pressed twice.
        WAZA1.SetActive(true);
        WAZA2.SetActive(true);
        gameObject.SetActive(false);

    }
}
