/*
 * Covers the taco shop, the offers row reroll and the end-of-wave picks. Picks reads the names of
 * Guanbiqianghua children under EndOfWave and Offers the names of live cards or items, so tests
 * compare name lists before and after a press. In the seeded run 24 s of battle ends wave 1-1, and
 * 46 s more reaches the taco at the end of 1-4.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    static string[] Picks() => Game.Find("Canvas/EndOfWave").GetComponentsInChildren<Guanbiqianghua>().Select(g => g.name).ToArray();
    static string[] Offers<T>() where T : Component => Game.All<T>().Select(o => o.name).ToArray();

    /// <summary>
    /// Indexes the first pick, so it throws if the panel shows none.
    /// </summary>
    static void PressFirstPick() => Game.Run($"press Canvas/EndOfWave/{Picks()[0]}");

    /// <summary>Through wave 1-1 and its picks to the end of wave 1-4, when the taco appears.</summary>
    static void PlayToTheTaco()
    {
        Game.Battle();
        Game.Run("wait 24");
        PressFirstPick();
        Game.Run("wait 46");
    }

    [Fact]
    public void TacoOpensTheShopAndTheWavesWaitUntilItCloses()
    {
        PlayToTheTaco();
        Assert.Equal("阶段: 1-4", Game.Text("Canvas/Wave"));
        Game.Run("press Canvas/TacoSpot/Taco(Clone)", "wait 1");
        Assert.True(Game.Find("Canvas/Shop").activeSelf);
        // The shop opens with four cards and three items, their colliders disabled until Collect;
        // ten seconds later the wave is still 1-4 while it is open.
        Assert.Equal(4, Game.All<SuijiCard>().Count(c => !c.GetComponent<Collider2D>().enabled));
        Assert.Equal(3, Game.All<Item>().Count(i => !i.GetComponent<Collider2D>().enabled));
        Game.Run("wait 10");
        Assert.Equal("阶段: 1-4", Game.Text("Canvas/Wave"));

        int sun = SunValueManager.Instance.totalValue;
        Game.Run("press Canvas/Shop/Refresh", "wait 1");
        // A paid refresh costs one sun.
        Assert.Equal(sun - 1, SunValueManager.Instance.totalValue);
        Game.Run("press Canvas/Shop/Collect");
        // Shop cards sit at y = 1.2; after Collect a click removes the card and puts a plant on
        // the bench under SjplantManager.
        var card = Game.All<SuijiCard>().First(c => c.transform.position.y == 1.2f);
        Game.Run($"click {card.transform.position.x} 1.2", "wait 0.5");
        Assert.True(card == null);
        Assert.NotNull(Game.PlantIn("SjplantManager"));

        // Closing with Shouxia lets the waves go on: 3 s later the wave is 2-1.
        Game.Run("press Canvas/Shop/Shouxia", "wait 3");
        Assert.False(Game.Find("Canvas/Shop").activeSelf);
        Assert.Equal("阶段: 2-1", Game.Text("Canvas/Wave"));
    }

    [Fact]
    public void ShopCardsCannotBeBoughtBeforeCollectAndRefreshNeedsSun()
    {
        Game.Battle();
        // Opened directly; a refresh pressed during the opening's free refresh is refused, leaving
        // 4 cards and the starting 30 sun.
        Game.Find("Canvas/Shop").SetActive(true);
        Game.Run("press Canvas/Shop/Refresh", "wait 1"); // refused while the opening's free refresh runs
        Assert.Equal(4, Game.All<SuijiCard>().Count(c => c.transform.position.y == 1.2f));
        Assert.Equal(30, SunValueManager.Instance.totalValue);
        var offers = Offers<SuijiCard>().Concat(Offers<Item>()).ToArray();
        var card = Game.All<SuijiCard>().First(c => c.transform.position.y == 1.2f);
        // Before Collect the click leaves the card in place.
        Game.Run($"click {card.transform.position.x} 1.2");
        Assert.True(card != null);

        // At zero sun the refresh is refused with its log message, and the offers keep the same
        // names.
        SunValueManager.Instance.SetScore(0);
        Game.Run("press Canvas/Shop/Refresh", "wait 1");
        Assert.Contains("分数为0，无法刷新！", Game.Log.ToString());
        Assert.Equal(offers, Offers<SuijiCard>().Concat(Offers<Item>()).ToArray());
    }

    [Fact]
    public void OffersRowRerollCostsTwoSunAndIsRefusedBelowTwo()
    {
        Game.Battle();
        var before = Game.All<SuijiCard>();
        // A reroll takes 30 sun to 28 and replaces all five cards; at 1 sun it is refused and
        // every card is kept.
        Game.Run("press Canvas/Reroll", "wait 0.1");
        Assert.Equal(28, SunValueManager.Instance.totalValue);
        Assert.Equal(5, Game.All<SuijiCard>().Length);
        Assert.All(before, c => Assert.True(c == null));

        SunValueManager.Instance.SetScore(1);
        var kept = Game.All<SuijiCard>();
        Game.Run("press Canvas/Reroll", "wait 0.1");
        Assert.Equal(1, SunValueManager.Instance.totalValue);
        Assert.All(kept, c => Assert.True(c != null));
    }

    [Fact]
    public void EndOfWavePicksRerollOnceAndClosingLetsTheWavesGoOn()
    {
        Game.Battle();
        Game.Run("wait 24");
        Assert.True(Game.Find("Canvas/EndOfWave").activeSelf);
        var first = Picks();
        // Three different picks, all from one level of enhancementPrefabs, matched by prefab name
        // plus "(Clone)".
        Assert.Equal(3, first.Distinct().Count());
        var levels = EnhancementManager.Instance.enhancementPrefabs.Where(e => first.Contains(e.prefab.name + "(Clone)")).Select(e => e.level).Distinct();
        Assert.Single(levels);

        // Reroll2 gives a different set once; a second press changes nothing.
        Game.Run("press Canvas/EndOfWave/Reroll2");
        var second = Picks();
        Assert.Equal(3, second.Distinct().Count());
        Assert.NotEqual(first.OrderBy(n => n), second.OrderBy(n => n));
        Game.Run("press Canvas/EndOfWave/Reroll2");
        Assert.Equal(second, Picks());

        PressFirstPick();
        Assert.False(Game.Find("Canvas/EndOfWave").activeSelf);
        Game.Run("wait 3");
        Assert.Equal("阶段: 1-2", Game.Text("Canvas/Wave"));
    }

    [Fact]
    public void ShownCodesAreRetiredWhenThePanelCloses()
    {
        Game.Battle();
        var manager = EnhancementManager.Instance;
        var shown = new List<string>();
        // Opens the panel by hand until every prefab has been shown; each opening must bring only
        // new names, so codes retire on OnEnhancementClicked, and 30 openings is the cap.
        for (int opening = 0; shown.Count < manager.enhancementPrefabs.Count; opening++)
        {
            Assert.True(opening < 30);
            manager.uiPanel.SetActive(true);
            manager.OnUIActive(true);
            Game.Run("wait 0.1");
            var picks = Picks();
            Assert.NotEmpty(picks); // a level whose upgrades are all retired is not chosen
            Assert.DoesNotContain(picks, shown.Contains);
            shown.AddRange(picks);
            manager.OnEnhancementClicked();
        }
        Assert.Equal(manager.enhancementPrefabs.Count, shown.Count);
    }

    [Fact]
    public void EachOpeningRaisesTheLuckThatBringsRarerPlants()
    {
        Game.Battle();
        var shop = Game.Find("Canvas/Shop");
        bool SpecialOffered() => Game.All<SuijiCard>().Any(c => c.transform.position.y == 1.2f && BattleScene.Special.Any(k => c.name.StartsWith(k + "Card")));

        // Ten refreshes in one opening bring no card from BattleScene.Special, with one sun given
        // back before each; four more openings do, so luck rises per opening, not per refresh.
        shop.SetActive(true);
        Game.Run("wait 1");
        for (int refresh = 0; refresh < 10; refresh++)
        {
            Assert.False(SpecialOffered());
            SunValueManager.Instance.totalValue += 1;
            Game.Run("press Canvas/Shop/Refresh", "wait 0.6");
        }
        for (int opening = 0; opening < 4; opening++)
        {
            shop.SetActive(false);
            shop.SetActive(true);
            Game.Run("wait 0.6");
        }
        Assert.True(SpecialOffered());
    }
}
