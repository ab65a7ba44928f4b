/*
 * Clicking returns the camera to x = 0, shows every Title object again and hides this object.
 */
using UnityEngine;

public class SyouKyo : MonoBehaviour
{
    public GameObject[] Title;
    public GameObject Camera;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void OnClick()
    {
        Camera.transform.position = new Vector3(0, 0, -10);

        for (int i = 0; i < Title.Length; i++)
        {
            Title[i].SetActive(true);
        }
        this.gameObject.SetActive(false);
    }
}
