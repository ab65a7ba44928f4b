// The start: does the Unity player's part for the game on the engine stand-in. It loads the title
// scene, reads typed commands (click NAME, type NAME TEXT, wait SECONDS) one a line, runs a frame
// after each and prints the screen: each active object, the text it shows, and where it stands
// when that is not the origin (the camera and the characters).
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Console.Write(Start());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            Console.Write(Run(line));
        }
    }

    public static string Start()
    {
        Scenes.Register();
        SceneManager.LoadScene("title");
        Engine.RunFrame();
        return Screen();
    }

    /// <summary>Carries out one command, runs one frame and returns what is said and the screen.</summary>
    public static string Run(string command)
    {
        var words = command.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        var said = words.Length < 2 ? "unknown command" : Do(words[0], words[1], words.Length > 2 ? words[2] : "");
        Engine.RunFrame();
        return (said == null ? "" : said + "\n") + Screen();
    }

    static string Do(string verb, string name, string text)
    {
        var target = GameObject.Find(name);
        if (verb == "wait" && float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            for (var frame = 0; frame < Math.Round(seconds / Time.deltaTime); frame++)
            {
                Engine.RunFrame();
            }
            return null;
        }
        if (verb != "click" && verb != "type")
        {
            return "unknown command";
        }
        if (target == null)
        {
            return name + " is not on the screen";
        }
        if (verb == "click")
        {
            foreach (var script in target.GetComponents<MonoBehaviour>())
            {
                script.GetType().GetMethod("OnClick")?.Invoke(script, null);
            }
            return null;
        }
        var field = target.GetComponent<InputField>();
        if (field == null)
        {
            return name + " is not an input field";
        }
        field.text = text;
        target.GetComponent<CharIn>().InputText();
        return null;
    }

    static string Screen()
    {
        var screen = new StringBuilder();
        foreach (var o in Engine.Objects.Where(o => o.activeSelf))
        {
            screen.Append(o.name);
            var p = o.transform.position;
            if (p.x != 0 || p.y != 0 || p.z != 0)
            {
                screen.Append(FormattableString.Invariant($" at ({p.x}, {p.y}, {p.z})"));
            }
            var shown = o.GetComponent<Text>() is Text label && label.enabled ? label.text : o.GetComponent<InputField>()?.text;
            if (!string.IsNullOrEmpty(shown))
            {
                screen.Append(": ").Append(shown.Replace("\n", " / "));
            }
            screen.AppendLine();
        }
        return screen.AppendLine().ToString();
    }
}
