// Stand-in for the Unity engine's UI (a host that is not rebuilt): the text that a Text shows and
// that an InputField holds; the start program prints them as the screen.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }
}
