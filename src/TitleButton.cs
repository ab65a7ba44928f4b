/*
 * Clicking loads the scene named "title".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleButton : MonoBehaviour
{
    public void OnClick()
    {
        SceneManager.LoadScene("title");
    }
}
