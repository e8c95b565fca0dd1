using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the start's own scenes and host, as a player would, and reads back what happened.</summary>
static class Game
{
    public static StringWriter Log;

    public static void Start()
    {
        Time.timeScale = 1;
        Log = new StringWriter();
        System.Console.SetOut(Log);
        Player.Start();
        Player.Run("seed 0");
    }

    /// <summary>From the menu into the battle scene.</summary>
    public static void Battle()
    {
        Start();
        Run("press Canvas/Start", "wait 1.2");
    }

    public static void Run(params string[] commands)
    {
        foreach (var c in commands) Player.Run(c);
    }

    public static GameObject Find(string path) => Host.Find(path);
    public static T Get<T>(string path) => Find(path).GetComponent<T>();
    public static string Text(string path) => Get<UnityEngine.UI.Text>(path).text;
    public static T[] All<T>() where T : Object => Object.FindObjectsOfType<T>();
    public static GameObject PlantIn(string slot) => Find(slot).GetComponentsInChildren<Plantsx>().Select(p => p.gameObject).FirstOrDefault();

    /// <summary>Clicks the first offered card of that kind ("Pea", "Nut", ...), rerolling the offers row (sun refunded) until one shows.</summary>
    public static void Buy(string kind)
    {
        for (int reroll = 0; reroll < 100; reroll++)
        {
            var card = All<SuijiCard>().FirstOrDefault(c => c.name.StartsWith(kind + "Card") && c.transform.position.y == BattleScene.OffersY);
            if (card != null)
            {
                Run($"click {card.transform.position.x} {card.transform.position.y}");
                return;
            }
            SunValueManager.Instance.totalValue += 2;
            Run("press Canvas/Reroll");
        }
        throw new System.InvalidOperationException("never offered: " + kind);
    }

    /// <summary>Drags the plant on the first occupied bench slot to a world point.</summary>
    public static void PlaceFromBench(float x, float y)
    {
        var from = Find("SjplantManager").GetComponentsInChildren<Plantsx>()[0].transform.position;
        Drag(from.x, from.y, x, y);
    }

    /// <summary>
    /// Plays on until the wave text names that wave, taking the first end-of-wave pick and closing the
    /// shop behind each taco; gives the picks of each opening.
    /// </summary>
    public static List<string[]> PlayUntil(string wave)
    {
        var openings = new List<string[]>();
        for (int second = 0; Text("Canvas/Wave") != "阶段: " + wave; second++)
        {
            if (second > 600) throw new System.TimeoutException("never reached " + wave);
            Run("wait 1");
            var picks = Find("Canvas/EndOfWave").GetComponentsInChildren<Guanbiqianghua>().Select(g => g.name).ToArray();
            if (picks.Length > 0)
            {
                openings.Add(picks);
                Run($"press Canvas/EndOfWave/{picks[0]}");
            }
            if (Find("Canvas/TacoSpot/Taco(Clone)") != null) Run("press Canvas/TacoSpot/Taco(Clone)", "wait 1", "press Canvas/Shop/Shouxia");
        }
        return openings;
    }

    /// <summary>Drags with the mouse from one world point to another.</summary>
    public static void Drag(float x0, float y0, float x1, float y1) => Run($"down {x0} {y0}", $"move {x1} {y1}", $"up {x1} {y1}");
}
