/*
 * Plays the game end to end through Program.Start and Program.Run, using the same commands a
 * player types, then checks the scene through Engine.Objects and the game's scripts. Play starts a
 * session from the title and Then continues it. Battle, Pick and Turn build the command lists for
 * entering codes, choosing a move and rolling the die. Engine.Objects, the build settings and
 * Console.Out are static and shared by every test, so the assembly attribute turns off parallel
 * runs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game's jobs, played from the title through the start program's own scenes and commands,
/// as a player types them; then the rules that they rest on.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Program.Start queues the title scene and runs a frame, and that frame empties
    /// Engine.Objects, so no test sees objects left by the one before.
    /// </summary>
    static void Play(params string[] commands)
    {
        Program.Start();
        Then(commands);
    }

    static void Then(params string[] commands)
    {
        foreach (var command in commands)
        {
            Program.Run(command);
        }
    }

    /// <summary>
    /// Five commands take the game from the title to the battle; Take(4) stops before VSStart so a
    /// test can look at the scene right after confirming.
    /// </summary>
    static string[] Battle(string code1, string code2) =>
        new[] { "click StartButton", "type NumInput1 " + code1, "type NumInput2 " + code2, "click Kakutei", "click VSStart" };

    static string[] Pick(int player, int move) => new[] { $"click Button_p{player}", $"click WAZA{player}_{move}" };

    /// <summary>
    /// The first SAIKORO click starts the die and the second stops it; "wait 0.1" runs
    /// Math.Round(0.1 / 0.02) = 5 frames, and Run adds one more.
    /// </summary>
    static string[] Turn(int player, int move) => Pick(player, move).Concat(new[] { "click SAIKORO", "click SAIKORO", "wait 0.1" }).ToArray();

    /// <summary>
    /// Searches Engine.Objects directly, so unlike GameObject.Find it also finds inactive objects;
    /// First throws when no object has the name.
    /// </summary>
    static GameObject Get(string name) => Engine.Objects.First(o => o.name == name);

    static T Get<T>(string name) => Get(name).GetComponent<T>();

    static bool Shown(string name) => GameObject.Find(name) != null;

    /// <summary>
    /// Every later Console.WriteLine goes to the returned writer, so a test captures only the sound
    /// lines played after it calls this.
    /// </summary>
    static StringWriter Sounds()
    {
        var sounds = new StringWriter();
        Console.SetOut(sounds);
        return sounds;
    }

    /// <summary>
    /// Skip(1) drops entry 0, so character n is entry n: "110000" marks faces 1 and 2, the same
    /// faces that the damage text lists as "12".
    /// </summary>
    static string Faces() => string.Concat(Get<KOUGEKIManager>("KOUGEKIManager").KOUGEKI_sucsess.Skip(1).Select(hit => hit ? '1' : '0'));

    /// <summary>
    /// Both players use E1209; eight turns alternate between player 1 and player 2, each with move
    /// 2, and a ninth turn gives player 1 the last hit.
    /// </summary>
    static void PlayToGameOver()
    {
        Play(Battle("E1209", "E1209"));
        for (var turn = 0; turn < 4; turn++)
        {
            Then(Turn(1, 2).Concat(Turn(2, 2)).ToArray());
        }
        Then(Turn(1, 2));
    }

    [Fact]
    public void TitleStartButtonLoadsMain()
    {
        // LoadScene only queues the name, and the frame that Run runs after the click builds the
        // main scene before the asserts.
        Play("click StartButton");

        Assert.False(Shown("StartButton"));
        Assert.True(Shown("NumInput1") && Shown("NumInput2") && Shown("Kakutei"));
    }

    [Fact]
    public void InstructionsOpenAndClose()
    {
        Play("click SETUMEIButton");

        Assert.Equal(-20, Get("Main Camera").transform.position.x);
        Assert.False(Shown("StartButton") || Shown("SETUMEIButton"));
        Assert.True(Shown("SyouKyo"));

        Then("click SyouKyo");

        Assert.Equal(0, Get("Main Camera").transform.position.x);
        Assert.True(Shown("StartButton") && Shown("SETUMEIButton"));
        Assert.False(Shown("SyouKyo"));
    }

    [Fact]
    public void CodeEntryKeepsFiveCharactersOnly()
    {
        // The three-character entry leaves the stored code at the earlier five-character one.
        Play("click StartButton", "type NumInput1 E1249", "type NumInput1 E12");

        Assert.Equal("E1249", Get<CharIn>("NumInput1").Number);
    }

    [Fact]
    public void ConfirmWaitsForTwoValidCodes()
    {
        Play("click StartButton", "type NumInput1 E1249", "type NumInput1 E1259", "type NumInput2 A1209", "click Kakutei");

        Assert.True(Shown("Kakutei"));
        Assert.False(Shown("VSStart"));

        // A12X9 fails the format check, so a valid first code alone does not confirm.
        Then("type NumInput1 E1249", "type NumInput2 A12X9", "click Kakutei");

        Assert.False(Shown("VSStart"));

        Then("type NumInput2 A1209");
        Then("click Kakutei");

        Assert.False(Shown("NumInput1") || Shown("NumInput2") || Shown("Kakutei"));
        Assert.True(Shown("VSStart"));
    }

    [Theory]
    [InlineData("E1249", "A1209", "majyutu(Clone)", "tate(Clone)")]
    [InlineData("M1249", "C1209", "sensi(Clone)", "bomer(Clone)")]
    [InlineData("A1249", "E1209", "tate(Clone)", "majyutu(Clone)")]
    [InlineData("C1249", "M1209", "bomer(Clone)", "sensi(Clone)")]
    public void CharactersAppearOnEachSide(string code1, string code2, string character1, string character2)
    {
        Play(Battle(code1, code2).Take(4).ToArray());

        // The clones are listed in the order Instantiate made them, player 1's first.
        var copies = Engine.Objects.Where(o => o.name.EndsWith("(Clone)")).ToArray();
        Assert.Equal(new[] { character1, character2 }, copies.Select(o => o.name));
        Assert.Equal(new[] { -4.5f, 4.5f }, copies.Select(o => o.transform.position.x));
    }

    [Theory]
    [InlineData("E1249", "A1209", "HP:100", "HP:250")]
    [InlineData("M1249", "C1209", "HP:150", "HP:150")]
    [InlineData("A1249", "E1209", "HP:200", "HP:100")]
    [InlineData("C1249", "M1209", "HP:130", "HP:200")]
    public void HpComesFromTheClassOnceTheBattleStarts(string code1, string code2, string hp1, string hp2)
    {
        Play(Battle(code1, code2).Take(4).ToArray());

        Assert.Equal("", Get<Text>("HpText_p1").text);

        Then("click VSStart");

        Assert.Equal(hp1, Get<Text>("HpText_p1").text);
        Assert.Equal(hp2, Get<Text>("HpText_p2").text);
    }

    [Fact]
    public void VSStartStartsTheBattle()
    {
        Play(Battle("E1249", "A1209"));

        Assert.True(Get<ZyunManager>("ZyunManager").BatleStart);
        Assert.True(Get<Text>("WazaName").enabled);
        Assert.False(Shown("VSStart"));
    }

    [Fact]
    public void CommandButtonShowsThePlayersMoves()
    {
        Play(Battle("E1249", "A1209"));

        Assert.True(Shown("Button_p1"));
        Assert.False(Shown("Button_p2"));

        Then("click Button_p1");

        Assert.True(Shown("WAZA1_1") && Shown("WAZA1_2"));
        Assert.False(Shown("Button_p1") || Shown("WAZA2_1") || Shown("WAZA2_2"));
    }

    [Fact]
    public void PickingAMoveSetsItAndShowsTheDie()
    {
        Play(Battle("E1209", "A1209").Concat(Pick(1, 1)).ToArray());

        Assert.Equal(80, Get<KOUGEKIManager>("KOUGEKIManager").Damage);
        Assert.Equal("召雷", Get<Text>("WazaName").text);
        Assert.Equal("110000", Faces());
        Assert.False(Shown("WAZA1_1") || Shown("WAZA1_2"));
        Assert.True(Shown("SAIKORO"));
    }

    [Fact]
    public void DieStartsAndStops()
    {
        Play(Battle("E1209", "A1209").Concat(Pick(1, 1)).Append("click SAIKORO").ToArray());

        Assert.Equal("STOP", Get<Text>("SAIKORO").text);
        // Each "wait 0.02" runs one extra frame after Run's own, so the twenty samples span forty
        // frames while the die rolls.
        var faces = Enumerable.Range(0, 20).Select(_ => { Then("wait 0.02"); return Get<Text>("text_kazu").text; }).ToArray();
        Assert.All(faces, face => Assert.Contains(face, new[] { "1", "2", "3", "4", "5", "6" }));
        Assert.True(faces.Distinct().Count() > 1);

        Then("click SAIKORO");
        var face = Get<Text>("text_kazu").text;
        // After the stop, five more frames pass and the face stays the same.
        Then("wait 0.1");

        Assert.Equal(face, Get<Text>("text_kazu").text);
        Assert.Equal("START", Get<Text>("SAIKORO").text);
        Assert.False(Shown("SAIKORO"));
    }

    [Fact]
    public void HitTakesTheDamageAndPassesTheTurn()
    {
        // The capture starts before Play so the line for the hit's sound is kept.
        var sounds = Sounds();
        Play(Battle("E1209", "A1209").Concat(Turn(1, 2)).ToArray());

        Assert.Equal(230, Get<hpMnanager>("HpManager").Hp_p2);
        Assert.Equal("sound: MajSound", sounds.ToString().Trim());
        Assert.Equal(2, Get<ZyunManager>("ZyunManager").Zyun);
        Assert.True(Shown("Button_p2"));
    }

    [Fact]
    public void DamageTextShowsTheHitFaces()
    {
        Play(Battle("E1209", "A1209").Concat(Pick(1, 1)).ToArray());

        // With hit faces "110000", faces 1 and 2 print as digits and faces 3 to 6 as spaces.
        Assert.Equal("D:80\n12    ", Get<Text>("DAMAGEhyouzi").text);
    }

    [Fact]
    public void GameOverShowsTheWinnerAfterTwoSeconds()
    {
        PlayToGameOver();

        Assert.Equal(0, Get<hpMnanager>("HpManager").Hp_p2);
        Assert.False(Shown("TitleButton"));

        // Math.Round(2 / 0.02) = 100 frames pass, plus Run's own.
        Then("wait 2");

        Assert.Equal("PLAYER1 WIN\n[E1209]", Get<Text>("Winner").text);
        Assert.True(Shown("TitleButton"));
        // Shown is passed as the predicate, so the assert fails if any of these names is still
        // active.
        Assert.DoesNotContain(new[] { "HpText_p1", "HpText_p2", "WazaName", "Button_p1", "Button_p2", "SAIKORO" }, Shown);
        Assert.Equal(-20, Get("Main Camera").transform.position.y);
    }

    [Fact]
    public void TitleButtonLoadsTheTitle()
    {
        PlayToGameOver();
        Then("wait 2");

        Then("click TitleButton");

        Assert.True(Shown("StartButton") && Shown("SETUMEIButton"));
        Assert.False(Shown("TitleButton"));
    }

    [Theory]
    [InlineData("M2049", "C1000", true)]
    [InlineData("B1249", "A1209", false)]
    [InlineData("E3249", "A1209", false)]
    [InlineData("E1X49", "A1209", false)]
    [InlineData("E1259", "A1209", false)]
    [InlineData("E124X", "A1209", false)]
    [InlineData("E1249", "A12X9", false)]
    [InlineData("E1249", "AA209", false)]
    public void CodeFormatCheck(string code1, string code2, bool confirmed)
    {
        Play(Battle(code1, code2).Take(4).ToArray());

        // Kakutei is the confirm flag of KakuteiButton; only the first row, M2049 with C1000,
        // passes the format check.
        Assert.Equal(confirmed, Get<KakuteiButton>("Kakutei").Kakutei);
        Assert.Equal(confirmed, Shown("VSStart"));
    }

    [Theory]
    [InlineData("M1219", "E1209", 1, 1, 40, "断切", "111000")]
    [InlineData("C1249", "E1209", 1, 1, 40, "C4", "110101")]
    [InlineData("A1206", "E1209", 1, 2, 20, "カンナ削り", "111001")]
    [InlineData("E1207", "E1209", 1, 2, 100, "ショート回路", "000001")]
    [InlineData("E1209", "E1229", 2, 1, 60, "雷", "000111")]
    [InlineData("E1209", "A1239", 2, 1, 20, "風水拳:北", "111010")]
    [InlineData("E1209", "M1205", 2, 2, 20, "投擲ナット", "111110")]
    [InlineData("E1209", "C1208", 2, 2, 110, "ビックバン", "100000")]
    public void EachClassHasItsTechniques(string code1, string code2, int player, int move, int damage, string name, string faces)
    {
        // For player 2, one player-1 turn runs first so that the pick falls on player 2's turn.
        Play(Battle(code1, code2).Concat(player == 2 ? Turn(1, 1) : new string[0]).Concat(Pick(player, move)).ToArray());

        Assert.Equal(damage, Get<KOUGEKIManager>("KOUGEKIManager").Damage);
        Assert.Equal(name, Get<Text>("WazaName").text);
        Assert.Equal(faces, Faces());
    }

    [Fact]
    public void PlayerTwoHitsBackAndAMissPlaysTheMissSound()
    {
        Play(Battle("E1209", "A1209").Concat(Turn(1, 2)).ToArray());
        var sounds = Sounds();

        Then(Turn(2, 2));

        Assert.Equal(90, Get<hpMnanager>("HpManager").Hp_p1);
        Assert.Equal("sound: TateSound", sounds.ToString().Trim());
        Assert.Equal(1, Get<ZyunManager>("ZyunManager").Zyun);

        Then(Pick(1, 1));
        // Clearing every hit flag after the pick turns any face the die stops on into a miss, so
        // Hp_p2 stays at 230.
        Array.Clear(Get<KOUGEKIManager>("KOUGEKIManager").KOUGEKI_sucsess);
        Then("click SAIKORO", "click SAIKORO", "wait 0.1");

        Assert.Equal(230, Get<hpMnanager>("HpManager").Hp_p2);
        // EndsWith, since the writer already holds TateSound from player 2's turn.
        Assert.EndsWith("sound: MissSound", sounds.ToString().Trim());
        Assert.Equal(2, Get<ZyunManager>("ZyunManager").Zyun);
    }

    [Theory]
    [InlineData(-5, 0, "PLAYER1 WIN\n[E1209]", -20)]
    [InlineData(0, 50, "PLAYER2 WIN\n[A1209]", -50)]
    public void WinnerRule(int hp1, int hp2, string winner, float cameraY)
    {
        Play(Battle("E1209", "A1209"));
        var hp = Get<hpMnanager>("HpManager");
        // HP is set directly, and both rows expect Hp_p1 to end at 0: it starts at -5 in the first
        // row, where player 1 wins, and at 0 against 50 in the second, where player 2 wins.
        hp.Hp_p1 = hp1;
        hp.Hp_p2 = hp2;

        Then("wait 2");

        Assert.Equal(0, hp.Hp_p1);
        Assert.Equal(winner, Get<Text>("Winner").text);
        Assert.Equal(cameraY, Get("Main Camera").transform.position.y);
    }
}
