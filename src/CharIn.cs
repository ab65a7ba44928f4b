/*
 * Takes text from an InputField and stores it in Number, setting In, only when the text is exactly
 * five characters long.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharIn : MonoBehaviour
{
   
    public string Number = "11111";

    public InputField inputField;

    public bool In = false;
    void Start()
    {

        inputField = inputField.GetComponent<InputField>();

     
    }

    
    public void InputText()
    {

        // Any other length leaves Number and In as they were.
        if (inputField.text.Length == 5)
        {
            In = true;
            Number = inputField.text;
            Debug.Log(Number);
        }
        





    }


  

   
}
