using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: registers the lost scenes, loads scene 0 and runs frames on the commands it reads, one a
/// line, from standard input or from the file named as its argument.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        Player.Start();
        string line;
        while (!Host.QuitRequested && (line = input.ReadLine()) != null)
        {
            int hash = line.IndexOf('#');
            if (hash >= 0) line = line.Substring(0, hash);
            line = line.Trim();
            if (line.Length == 0) continue;
            if (line == "quit") break;
            try { Player.Run(line); }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                Console.WriteLine($"? {line}: {e.Message}");
            }
        }
        return 0;
    }
}

/// <summary>The host's part: mouse, keyboard, the event system and a view of what would be on screen.</summary>
public static class Player
{
    const int FramesPerSecond = 60;

    public static void Start()
    {
        Host.RegisterScene(0, "Menu", MenuScene.Build);
        Host.RegisterScene(1, "Battle", BattleScene.Build);
        Host.Boot(0);
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    public static void Frames(int count)
    {
        for (int i = 0; i < count && !Host.QuitRequested; i++) Host.Step();
    }

    public static void Run(string line)
    {
        var p = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string rest = line.Substring(p[0].Length).Trim();
        switch (p[0])
        {
            case "wait": Frames((int)Math.Round(F(p[1]) * FramesPerSecond)); break;
            case "click": Button(0, F(p[1]), F(p[2])); break;
            case "rclick": Button(1, F(p[1]), F(p[2])); break;
            case "down": Host.SetMouse(F(p[1]), F(p[2])); Host.SetButton(0, true); Frames(1); break;
            case "move": Host.SetMouse(F(p[1]), F(p[2])); Frames(1); break;
            case "up": Host.SetMouse(F(p[1]), F(p[2])); Host.SetButton(0, false); Frames(1); break;
            case "key":
                var key = Enum.Parse<KeyCode>(p[1]);
                Host.SetKey(key, true); Frames(1); Host.SetKey(key, false); Frames(1);
                break;
            case "press": UiEvent(rest, Host.Click(rest)); break;
            case "hover": UiEvent(rest, Host.Hover(rest)); break;
            case "toggle": Control<Toggle>(p[1], t => t.isOn = p[2] == "on"); break;
            case "slider": Control<Slider>(p[1], s => s.value = F(p[2])); break;
            case "dropdown":
                Control<Component>(p[1], c =>
                {
                    if (c is Dropdown d) d.value = int.Parse(p[2]);
                    else if (c is TMPro.TMP_Dropdown t) t.value = int.Parse(p[2]);
                });
                break;
            case "show": Show(rest); break;
            case "seed": UnityEngine.Random.InitState(int.Parse(p[1])); break;
            default: Console.WriteLine($"? unknown command: {line}"); break;
        }
    }

    static void Button(int button, float x, float y)
    {
        Host.SetMouse(x, y);
        Host.SetButton(button, true);
        Frames(1);
        Host.SetButton(button, false);
        Frames(1);
    }

    static void UiEvent(string path, bool found)
    {
        if (!found) Console.WriteLine($"? no active UI element at {path}");
        Frames(1);
    }

    static void Control<T>(string path, Action<T> set) where T : class
    {
        var go = Host.Find(path);
        var control = go == null || !go.activeInHierarchy ? null
            : go.GetComponents<Component>().OfType<T>().FirstOrDefault(c => c is Toggle || c is Slider || c is Dropdown || c is TMPro.TMP_Dropdown);
        if (control == null) { Console.WriteLine($"? no active control at {path}"); return; }
        Host.Queue(() => set(control));
        Frames(1);
    }

    static void Show(string path)
    {
        if (path.Length == 0)
        {
            foreach (var root in Host.Roots) Show(root, 0);
            return;
        }
        var go = Host.Find(path);
        if (go == null || !go.activeInHierarchy) Console.WriteLine($"? no active object at {path}");
        else Show(go, 0);
    }

    static string Quote(string text) => $" \"{text?.Replace("\n", "\\n")}\"";

    static void Show(GameObject go, int depth)
    {
        if (!go.activeSelf) return;
        var p = go.transform.position;
        string text = string.Concat(go.GetComponents<Text>().Select(t => Quote(t.text)))
                    + string.Concat(go.GetComponents<TMPro.TextMeshProUGUI>().Select(t => Quote(t.text)));
        Console.WriteLine($"{new string(' ', depth * 2)}{go.name} ({p.x:0.##}, {p.y:0.##}){text}");
        foreach (Transform child in go.transform) Show(child.gameObject, depth + 1);
    }
}
