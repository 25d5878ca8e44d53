/*
 * xUnit tests that drive the program through Example's text commands and compare what gets printed
 * to the console. The scene is built once and shared, along with its static state: GameObject.all,
 * the proxy list, YManager's instance and which screens are visible. For that reason parallel runs
 * are turned off, and each test first puts the screens into the state it needs, for example
 * clicking Home before Play. Print captures everything written while an action runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using YPlugins.Common;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Both scenes are built once, as example/ builds them; each test reads what the stand-in prints.
/// </summary>
static class Scene
{
    public const string Sdk = "java com.selteto.yovoplugin.DradetecSDK.";
    public const string Support = "java com.syvador.support.Support.";
    public static readonly string Started;

    static Scene()
    {
        // Both builds share one GameObject.all, so the game's objects follow the test screen's.
        // YManager.Create is guarded by its instance, so the plugin set-up runs once across both
        // builds.
        Started = Print(() =>
        {
            Example.Build("test");
            Example.Build("game");
        });
    }

    public static string Print(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console.Out is swapped only while the action runs and is restored in finally, so a
        // throwing command still restores the console; the exception then propagates out of Print.
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    public static string Run(string line)
    {
        return Print(() => Example.Handle(line));
    }
}

public class TestScreenTests
{
    [Fact]
    public void StartHandsTheAdUnitIdsToTheJavaSideThenStarts()
    {
        // The two unset interstitial ids join as empty entries, which gives the trailing commas.
        Assert.Contains(Scene.Sdk + "AddNetwork(0, , [admob-banner-1,admob-banner-2,admob-banner-3], [admob-inter-1,,], [admob-reward], [])\n", Scene.Started);
        Assert.Contains(Scene.Sdk + "AddNetwork(1, , [fb-banner-1,,], [,,], [], [])\n", Scene.Started);
        Assert.Contains(Scene.Sdk + "AddNetwork(2, 1234567, [], [], [], [])\n", Scene.Started);
        // Start must come after every AddNetwork, so its position is compared with that of the
        // last AddNetwork.
        Assert.True(Scene.Started.IndexOf(Scene.Sdk + "Start()") > Scene.Started.LastIndexOf("AddNetwork"));
    }

    [Fact]
    public void Toast()
    {
        Assert.Equal(Scene.Support + "ShowToast(1, Toast test)\n", Scene.Run("tap 50 450"));
    }

    [Fact]
    public void BannerShowAndHide()
    {
        Assert.Equal(Scene.Sdk + "BannerShow()\n", Scene.Run("tap 150 150"));
        Assert.Equal(Scene.Sdk + "BannerHide()\n", Scene.Run("tap 150 250"));
    }

    [Fact]
    public void SetBgTogglesFromHidden()
    {
        Assert.Equal(Scene.Sdk + "BannerSetBackground(True)\n", Scene.Run("tap 150 350"));
        // No other test taps this cell, so the toggle's state is known: the first tap sends True
        // and the second False.
        Assert.Equal(Scene.Sdk + "BannerSetBackground(False)\n", Scene.Run("tap 150 350"));
    }

    [Fact]
    public void SetBgColorSendsExactlyItsFiveColours()
    {
        // The seed makes the 100 random picks repeatable. Distinct and OrderBy make the check
        // independent of draw order. #FFEB04 is yellow, where 0.92156863 and 0.015686275 of 255
        // give 235 and 4.
        UnityEngine.Random.InitState(1);
        string[] colours = Enumerable.Range(0, 100).Select(_ => Scene.Run("tap 150 450")).Distinct().OrderBy(s => s).ToArray();
        Assert.Equal(new[] { "#0000FF", "#00FF00", "#7F7F7F", "#FF0000", "#FFEB04" }.Select(c => Scene.Sdk + "BannerSetBackgroundColor(" + c + ")\n"), colours);
    }

    [Fact]
    public void GravitySendsOneOfTheSevenPositions()
    {
        // The gravity is random, so the test checks only that it falls in the range 0 to 6, the
        // seven BannerGravity values.
        Assert.Matches("^" + Regex.Escape(Scene.Sdk) + @"BannerSetGravity\([0-6]\)\n$", Scene.Run("tap 150 550"));
    }

    [Fact]
    public void PopupsTryAAsksToExit()
    {
        // 10 is English, the fixed system language.
        Assert.Equal(Scene.Support + "ShowAppTryExit(10)\n", Scene.Run("tap 550 350"));
    }

    [Fact]
    public void MethodCallbackParsesTheRewardResult()
    {
        Assert.Equal("REWARDED FINISH -> key=coins value=10\n", Scene.Run("send methodCallback True coins 10"));
        Assert.Equal("NOT SHOW REWARDED -> key=coins value=10\n", Scene.Run("send methodCallback False coins 10"));
        // The result word must read as a bool; anything else surfaces as a FormatException through
        // Run.
        Assert.Throws<FormatException>(() => Scene.Run("send methodCallback maybe coins 10"));
    }

    [Fact]
    public void DrawOnlyCellsSendNothing()
    {
        // Rate, Site, i_Show, r_Show, popups_1, popups_3 and an empty cell
        Assert.All(new[] { "50 150", "50 250", "250 150", "350 150", "550 50", "550 250", "50 50" }, point => Assert.Equal("", Scene.Run("tap " + point)));
    }
}

public class GameTests
{
    [Fact]
    public void Play()
    {
        // Home is clicked first whatever earlier tests left showing, so the expected lines list
        // only the changes that get logged.
        Scene.Run("click Home");
        Assert.Equal("Menu hidden\nPlayerChoice shown\nsound click\n", Scene.Run("click Play"));
    }

    [Fact]
    public void APlayer()
    {
        Scene.Run("click Play");
        // Player_3 shows Girl_3, which is _players[2].
        Assert.Equal("Girl_3 shown\nPlayerChoice hidden\nSalon shown\nsound click\nsound girl\n", Scene.Run("click Player_3"));
    }

    [Fact]
    public void AnInstrument()
    {
        // Photo puts every instrument down first, so Instrument_0 is the only change.
        Scene.Run("click Photo");
        Assert.Equal("Instrument_0 shown\nsound Clip_0\n", Scene.Run("click Shampoo"));
    }

    [Fact]
    public void PhotoPutsTheInstrumentsDownAndSavesAScreenshot()
    {
        Scene.Run("click Comb");
        Assert.Equal("sound camera\nInstrument_4 hidden\nPlayer animates Photo\nscreenshot saved to Photo.png\n", Scene.Run("click Photo"));
    }

    [Fact]
    public void ATip()
    {
        Assert.Equal("Camera animates ScrollLeft\n", Scene.Run("click TipLeft"));
    }

    [Fact]
    public void HomeShowsAnInterstitial()
    {
        Scene.Run("click Play");
        Assert.Equal("Menu shown\nPlayerChoice hidden\n" + Scene.Sdk + "InterstitialShow()\nsound click\n", Scene.Run("click Home"));
    }

    [Fact]
    public void InfoOpensTheStorePage()
    {
        Assert.Equal("sound click\nopen market://details?id=com.example.salon\n", Scene.Run("click Info"));
    }

    [Fact]
    public void ScreenshotFlow()
    {
        Scene.Run("click Play");
        // Player_0 goes to the screenshot screen without touching any girl.
        Assert.Equal("PlayerChoice hidden\nScreenshot shown\nsound click\n", Scene.Run("click Player_0"));
        Assert.Equal("screenshot saved to Photo.png\nPlayerChoice shown\nScreenshot hidden\n" + Scene.Sdk + "InterstitialShow()\nsound camera\n", Scene.Run("click btCamera"));
    }

    [Fact]
    public void QuitAsksTheJavaSideAndQuitsOnYes()
    {
        Assert.Equal(Scene.Support + "ShowAppTryExit(10)\n", Scene.Run("click Quit"));
        // The int 1 is the yes answer, which quits.
        Assert.Equal("quit\n", Scene.Run("java OnAppTryExit 1"));
    }

    [Fact]
    public void InstrumentMapping()
    {
        Scene.Run("click Photo");
        // The mapping is not one-to-one with the names: Shaver shows Instrument_7 with no sound,
        // CurlerBig shows Instrument_8 with Clip_7, and Thumb4 shows Instrument_15 with Clip_10.
        Assert.Equal("Instrument_7 shown\n", Scene.Run("click Shaver"));
        Assert.Equal("Instrument_7 hidden\nInstrument_8 shown\nsound Clip_7\n", Scene.Run("click CurlerBig"));
        Assert.Equal("Instrument_8 hidden\nInstrument_15 shown\nsound Clip_10\n", Scene.Run("click Thumb4"));
        // A name that no object has reaches nothing and prints nothing.
        Assert.Equal("", Scene.Run("click Nope"));
    }
}

public class PluginTests
{
    /// <summary>
    /// Keeps the last loaded and rewarded arguments for the asserts.
    /// </summary>
    class Probe : Notifier
    {
        public EventParamsAd loaded;
        public EventParamsAd rewarded;

        public override void OnAdLoaded(object _sender, EventParamsAd _paramsAd)
        {
            loaded = _paramsAd;
        }

        public override void OnAdRewarded(object _sender, EventParamsAd _paramsAd)
        {
            rewarded = _paramsAd;
        }
    }

    [Fact]
    public void JavaEventsReachNotifiers()
    {
        Assert.NotNull(Scene.Started); // YSDK is set up by the scene before a Notifier subscribes
        Probe probe = new Probe();
        // The first registered proxy, the Banner one, takes this call, so the arguments 1 2 arrive
        // as Facebook, banner, index 2.
        Scene.Run("java OnAdLoaded 1 2");
        Assert.Equal((AdUnitNetwork.Facebook, AdUnitType.Banner, 2), (probe.loaded.s_adUnitNetwork, probe.loaded.s_adUnitType, probe.loaded.s_adUnitIndex));
        // This calls the proxy directly, because "java OnAdRewarded" would go to the first proxy
        // with that method, which is the Banner one. proxies[2] is the Reward proxy.
        AndroidJavaObject.proxies[2].Invoke("OnAdRewarded", new object[] { 0, 0, "coins", "10" });
        Assert.Equal((AdUnitNetwork.Admob, AdUnitType.Reward, 0), (probe.rewarded.s_adUnitNetwork, probe.rewarded.s_adUnitType, probe.rewarded.s_adUnitIndex));
    }

    [Fact]
    public void ExitStaysOnNoAndTheManagerIsCreatedOnce()
    {
        // 0 is not yes, so nothing is printed and the run goes on.
        Assert.Equal("", Scene.Run("java OnAppTryExit 0"));
        // A second Create returns before making anything, so it prints nothing and leaves a single
        // YManager object.
        Assert.Equal("", Scene.Print(YManager.Create));
        Assert.Single(GameObject.all, gameObject => gameObject.name == "YManager");
    }
}
