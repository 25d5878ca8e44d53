// Plays the engine's part: lays out a scene as the editor would have saved it, starts it as on the
// device, and turns typed lines into taps, clicks, messages and the Java side's answers.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using YPlugins;

public static class Example
{
    static readonly string[] Tools = { "Shampoo", "Shower", "Towel", "Hairdryer", "Comb", "Scisors", "HairGrow", "Shaver", "CurlerBig", "CurlerSmall", "Straitener" };

    public static void Main(string[] args)
    {
        // With no argument, the test screen is built.
        Build(args.FirstOrDefault() ?? "test");
        string line;
        // The loop stops at end of input, or once Quit has set hasQuit, for example after a yes
        // from the Java exit dialog.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            try
            {
                Handle(line);
            }
            catch (Exception e)
            {
                // A bad line, such as tap with only one number, is reported and the loop goes on.
                Debug.Log(e.GetType().Name + ": " + e.Message);
            }
        }
    }

    /// <summary>
    /// Builds the scene "test" (the plugin's test screen) or "game", then calls Start on its scripts.
    /// </summary>
    public static void Build(string scene)
    {
        // Setting Android makes YSDK pick the Java bridge, whose calls then get printed.
        Application.platform = RuntimePlatform.Android;
        Screen.width = 600;
        Screen.height = 600;
        // Only objects made after this point get Start below, so objects from an earlier Build are
        // not started a second time.
        int before = GameObject.all.Count;
        // These fields are declared in a base class, which Set reaches by walking up the base
        // types. Ids left out stay unset and print as empty entries.
        Set(new GameObject("AdUnitData").AddComponent<AdUnitDataGame>(),
            "m_admobBannerLow", "admob-banner-1", "m_admobBannerMedium", "admob-banner-2", "m_admobBannerHigh", "admob-banner-3",
            "m_admobInterstitialLow", "admob-inter-1", "m_admobReward", "admob-reward", "m_facebookBannerLow", "fb-banner-1",
            "m_unityIdAdsStore", "1234567", "m_storeIdentifier", "com.example.salon");
        if (scene == "game")
        {
            BuildGame();
        }
        else
        {
            new GameObject("TestScreen").AddComponent<C_OnGUI>();
        }
        // The snapshot is taken before any Start runs. Objects that Start creates, such as
        // YManager's, are therefore not started here, and adding them to GameObject.all does not
        // disturb the loop.
        foreach (GameObject gameObject in GameObject.all.Skip(before).ToArray())
        {
            gameObject.SendMessage("Start");
        }
    }

    static void BuildGame()
    {
        string[] buttons = { "Play", "Home", "Info", "Photo", "TipLeft", "TipRight", "btCamera", "Quit" };
        // This makes 35 Buttons (8 + 11 + 10 + 6), each with its own name, so that click can reach
        // each one by name.
        foreach (string name in buttons.Concat(Tools).Concat(Enumerable.Range(0, 10).Select(n => "Thumb" + n)).Concat(Enumerable.Range(0, 6).Select(n => "Player_" + n)))
        {
            new GameObject(name).AddComponent<Button>();
        }
        GameObject sound = new GameObject("Sound");
        SaundController saund = sound.AddComponent<SaundController>();
        Set(saund, "_audioSource", sound.AddComponent<AudioSource>(), "_buttonClick", new AudioClip { name = "click" },
            "_camera", new AudioClip { name = "camera" }, "_choesPlayer", new AudioClip { name = "girl" },
            "_instruments", Enumerable.Range(0, 11).Select(n => new AudioClip { name = "Clip_" + n }).ToArray());
        GameObject player = new GameObject("Player");
        PlayerController playerController = player.AddComponent<PlayerController>();
        Set(playerController, "_animator", player.AddComponent<Animator>());
        GameObject camera = new GameObject("Camera");
        CameraScroll cameraScroll = camera.AddComponent<CameraScroll>();
        Set(cameraScroll, "_animator", camera.AddComponent<Animator>());
        Mananger mananger = new GameObject("Manager").AddComponent<Mananger>();
        UIController ui = new GameObject("UI").AddComponent<UIController>();
        Set(ui, "_mananger", mananger, "_player", playerController, "_saund", saund, "_cameraScroll", cameraScroll);
        // Only Menu starts active. The other screens, the five girls Girl_1 to Girl_5 and the 21
        // instruments start inactive, so SetActive logs only real changes.
        Set(mananger, "_uiController", ui, "_menu", new GameObject("Menu"), "_playerChoice", new GameObject("PlayerChoice", false),
            "_salon", new GameObject("Salon", false), "_screenshot", new GameObject("Screenshot", false),
            "_players", Enumerable.Range(1, 5).Select(n => new GameObject("Girl_" + n, false)).ToArray(),
            "_instruments", Enumerable.Range(0, 21).Select(n => new GameObject("Instrument_" + n, false)).ToArray());
    }

    /// <summary>
    /// Sets serialized fields by name, as Unity's loader does, private ones of base classes too.
    /// </summary>
    static void Set(object target, params object[] namesAndValues)
    {
        for (int i = 0; i < namesAndValues.Length; i += 2)
        {
            Type type = target.GetType();
            FieldInfo field;
            // DeclaredOnly with NonPublic finds only the non-public fields declared on that exact
            // type, so the loop climbs the base types. A name that no type declares ends with a
            // null BaseType, and GetField then throws NullReferenceException.
            while ((field = type.GetField((string)namesAndValues[i], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) == null)
            {
                type = type.BaseType;
            }
            // SetValue throws ArgumentException if the value's type does not fit the field.
            field.SetValue(target, namesAndValues[i + 1]);
        }
    }

    /// <summary>
    /// One typed line: tap X Y, click NAME, java METHOD ARGS..., send METHOD ARGS...
    /// </summary>
    public static void Handle(string line)
    {
        // Extra spaces are dropped. An empty line has no first word and matches no case.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case "tap":
                GUI.tap = new[] { float.Parse(words[1]), float.Parse(words[2]) };
                Broadcast("OnGUI", null);
                // The tap is cleared so that later GUI.Button calls report no press.
                GUI.tap = null;
                break;
            case "click":
                // This reaches only objects with exactly this name; if several objects share the
                // name, all of them receive it.
                Broadcast("OnMouseDown", null, words[1]);
                break;
            case "java":
                // Words that parse as int become ints, so OnAppTryExit 1 receives an int; all
                // other words stay strings.
                object[] args = words.Skip(2).Select(word => int.TryParse(word, out int number) ? (object)number : word).ToArray();
                // The first proxy with a public method of that name receives the call, and if
                // there is none the line does nothing. Proxies are listed in registration order,
                // so the Banner ad proxy answers the ad callbacks.
                AndroidJavaObject.proxies.FirstOrDefault(proxy => proxy.GetType().GetMethod(words[1]) != null)?.Invoke(words[1], args);
                break;
            case "send":
                // The remaining words travel as one object[] value.
                Broadcast(words[1], words.Skip(2).ToArray<object>());
                break;
        }
    }

    static void Broadcast(string method, object value, string name = null)
    {
        // ToArray takes a snapshot, so handlers may create objects without breaking the loop; the
        // new objects miss this message.
        foreach (GameObject gameObject in GameObject.all.Where(o => name == null || o.name == name).ToArray())
        {
            gameObject.SendMessage(method, value);
        }
    }
}
