/*
 * Clicking moves the camera to x = -20, hides every Title object and shows Syoukyo, whose own
 * click undoes this.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SETUMEIButton : MonoBehaviour
{
    public GameObject[] Title;
    public GameObject Camera;
    public GameObject Syoukyo;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void OnClick()
    {
        Camera.transform.position = new Vector3(-20, 0, -10); 

        for (int i = 0; i < Title.Length; i++)
        {
            Title[i].SetActive(false);
        }
        Syoukyo.SetActive(true);
    }
}
