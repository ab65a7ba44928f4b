// The two scenes of the build settings, built in code where Unity would load scene files: the
// objects, named as the scripts find them, with the components and the Inspector's values.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each builder runs inside Engine.RunFrame just after a pending load has emptied Engine.Objects.
/// Every GameObject made here joins the new scene in the order made, and the frame loop and
/// Program.Screen go through the objects in that order.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Must run before SceneManager.LoadScene, which throws ArgumentException for a name missing
    /// from BuildSettings. The indexer replaces existing entries, so every Program.Start can repeat
    /// this call without a duplicate-key error.
    /// </summary>
    public static void Register()
    {
        SceneManager.BuildSettings["title"] = TitleScene;
        SceneManager.BuildSettings["main"] = MainScene;
    }

    static void TitleScene()
    {
        var camera = Camera();
        var start = Make<StartButton>("StartButton").gameObject;
        var setumei = Make<SETUMEIButton>("SETUMEIButton");
        var syoukyo = Make<SyouKyo>("SyouKyo");
        // SETUMEIButton and SyouKyo get the same title objects and camera. The tests see the
        // button hide both title objects and move the camera x to -20, and SyouKyo undo it.
        setumei.Title = syoukyo.Title = new[] { start, setumei.gameObject };
        setumei.Camera = syoukyo.Camera = camera;
        setumei.Syoukyo = syoukyo.gameObject;
        // Inactive from the start, so GameObject.Find misses it and the frame loop neither starts
        // nor updates its script until something calls SetActive(true).
        syoukyo.gameObject.SetActive(false);
    }

    static void MainScene()
    {
        var camera = Camera();
        var input1 = NumInput("NumInput1");
        var input2 = NumInput("NumInput2");

        var kakutei = Make<KakuteiButton>("Kakutei");
        // Tagged InputUI like both input fields, so FindGameObjectsWithTag("InputUI") returns
        // these three while they are active.
        kakutei.gameObject.tag = "InputUI";
        kakutei.InputNumber1 = input1;
        kakutei.InputNumber2 = input2;
        kakutei.VSStart = Make<VSStartButton>("VSStart").gameObject;
        kakutei.VSStart.SetActive(false);

        var chara = Make<CharaSelectedManager>("CharaSelectedManager");
        chara.NumInput1 = input1;
        chara.NumInput2 = input2;
        chara.Kakutei = kakutei.gameObject;
        // Each class gets its own placeholder; the tests see one copy per player, such as
        // "majyutu(Clone)", at x -4.5 for player 1 and 4.5 for player 2.
        chara.majyutu = Prefab("majyutu");
        chara.sensi = Prefab("sensi");
        chara.bomer = Prefab("bomer");
        chara.tate = Prefab("tate");

        var hp = Make<hpMnanager>("HpManager");
        hp.KakuteiButton = kakutei.gameObject;
        hp.InputNumber1 = input1;
        hp.InputNumber2 = input2;
        hp.HpText_p1 = Make<Text>("HpText_p1");
        hp.HpText_p2 = Make<Text>("HpText_p2");

        var zyun = Make<ZyunManager>("ZyunManager");
        // PlayOneShot on this source writes "sound: " and the clip's name to standard output, and
        // each clip below carries only a name.
        zyun.gameObject.AddComponent<AudioSource>();
        zyun.Wazaname = Make<Text>("WazaName");
        // While the Text is disabled and the object has no InputField, Program.Screen prints the
        // name alone; the tests see it enabled once the battle starts.
        zyun.Wazaname.enabled = false;
        zyun.MajSound = new AudioClip { name = "MajSound" };
        zyun.SenSound = new AudioClip { name = "SenSound" };
        zyun.BomSound = new AudioClip { name = "BomSound" };
        zyun.TateSound = new AudioClip { name = "TateSound" };
        zyun.MissSound = new AudioClip { name = "MissSound" };

        var kougeki = Make<KOUGEKIManager>("KOUGEKIManager");
        var p1Waza1 = Make<WAZA1>("WAZA1_1");
        var p1Waza2 = Make<WAZA2>("WAZA1_2");
        var p2Waza1 = Make<WAZA1>("WAZA2_1");
        var p2Waza2 = Make<WAZA2>("WAZA2_2");
        p1Waza1.P1 = p1Waza2.P1 = true;
        p2Waza1.P2 = p2Waza2.P2 = true;
        kougeki.WAZA1_1 = p1Waza1.gameObject;
        kougeki.WAZA1_2 = p1Waza2.gameObject;
        kougeki.WAZA2_1 = p2Waza1.gameObject;
        kougeki.WAZA2_2 = p2Waza2.gameObject;
        kougeki.WazaName = zyun.Wazaname;

        var waza = Make<WazaManager>("WazaManager");
        waza.PlayerNumber1 = input1;
        waza.PlayerNumber2 = input2;
        waza.Kakutei = kakutei.gameObject;
        waza.Button_p1 = CommandButton("Button_p1", true, kougeki.WAZA1_1, kougeki.WAZA1_2);
        waza.Button_p2 = CommandButton("Button_p2", false, kougeki.WAZA2_1, kougeki.WAZA2_2);

        var saikoro = Make<SAIKORO>("SAIKORO");
        // The Text sits on the die's own object, so Program.Screen prints START beside the name
        // while it is active; the tests see STOP while the die rolls.
        saikoro.ButtonText = saikoro.gameObject.AddComponent<Text>();
        saikoro.ButtonText.text = "START";
        saikoro.text_kazu = Make<Text>("text_kazu");
        kougeki.SAIKOROButton = saikoro.gameObject;

        var damage = Make<DAMAGEhyouzi>("DAMAGEhyouzi");
        damage.Damage = damage.gameObject.AddComponent<Text>();

        var gameOver = Make<GameOverManager>("GameOverManager");
        gameOver.Camera = camera;
        gameOver.Winner = Make<Text>("Winner");
        gameOver.SyouKyoUI = new[]
        {
            hp.HpText_p1.gameObject, hp.HpText_p2.gameObject, zyun.Wazaname.gameObject, saikoro.text_kazu.gameObject,
            damage.gameObject, waza.Button_p1, waza.Button_p2, kougeki.WAZA1_1, kougeki.WAZA1_2, kougeki.WAZA2_1,
            kougeki.WAZA2_2, saikoro.gameObject,
        };
        gameOver.NumInput1 = input1;
        gameOver.NumInput2 = input2;
        gameOver.TitleButton = Make<TitleButton>("TitleButton").gameObject;
        gameOver.TitleButton.SetActive(false);
    }

    static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    static GameObject Camera()
    {
        // Placed at z -10, so in a freshly loaded scene it is the only object whose position
        // Program.Screen prints.
        var camera = new GameObject("Main Camera");
        camera.transform.position = new Vector3(0, 0, -10);
        return camera;
    }

    static GameObject NumInput(string name)
    {
        var field = Make<InputField>(name);
        field.gameObject.tag = "InputUI";
        // Program's type command sets this InputField's text and then calls InputText on the
        // CharIn of the same object, so both components must share it.
        field.gameObject.AddComponent<CharIn>().inputField = field;
        return field.gameObject;
    }

    /// <summary>A blank placeholder for a character's art, kept out of the scene for Instantiate.</summary>
    static GameObject Prefab(string name)
    {
        var prefab = new GameObject(name);
        // Once taken out of Engine.Objects, the placeholder is never started, found or printed;
        // only the copies that Instantiate makes join the scene.
        Engine.Objects.Remove(prefab);
        return prefab;
    }

    /// <summary>
    /// A player's command button: BUTTON shows the player's two move buttons, and the class buttons
    /// show the same two for that player's class.
    /// </summary>
    static GameObject CommandButton(string name, bool player1, GameObject waza1, GameObject waza2)
    {
        // BUTTON is added before the four class scripts, so the frame loop calls its Start and
        // Update first on this object.
        var button = Make<BUTTON>(name);
        button.WAZA1 = waza1;
        button.WAZA2 = waza2;
        var moves = new[] { waza1, waza2 };
        var none = new GameObject[0];
        // For player 1 the first slot gets both moves and the second an empty array; for player 2
        // it is the reverse, so the other player's slot holds no objects rather than null.
        var (comand1, comand2) = player1 ? (moves, none) : (none, moves);
        var go = button.gameObject;
        var majutu = go.AddComponent<majutu>();
        majutu.Player1 = player1;
        majutu.Player2 = !player1;
        majutu.Majutu_comand1 = comand1;
        majutu.Majutu_comand2 = comand2;
        var sensi = go.AddComponent<sensi>();
        sensi.Player1 = player1;
        sensi.Player2 = !player1;
        sensi.Sensi_comand1 = comand1;
        sensi.Sensi_comand2 = comand2;
        var bomer = go.AddComponent<Bomer>();
        bomer.Player1 = player1;
        bomer.Player2 = !player1;
        bomer.Bomer_comand1 = comand1;
        bomer.Bomer_comand2 = comand2;
        var tate = go.AddComponent<Tate>();
        tate.Player1 = player1;
        tate.Player2 = !player1;
        tate.Tate_comand1 = comand1;
        tate.Tate_comand2 = comand2;
        return go;
    }
}
