/*
 * Tests the sun economy through scripted input: buying experience, sunflower decorations that
 * track the total under each upgrade mode, falling and produced suns, seed-card planting and
 * cooldown, and the shovel. Each test starts a fresh battle with Game.Battle, then drives it with
 * Game.Run commands (press, click, rclick, move, key, wait) and reads back UI text or scene
 * objects. Total is the shared helper that changes the sun total in small steps, so decorations
 * react to each intermediate value rather than one jump.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SunTests
{
    /// <summary>Moves the total five at a time, as collected suns and purchases do.</summary>
    static void Total(int to)
    {
        var bank = SunValueManager.Instance;
        while (bank.totalValue != to) bank.SetScore(bank.totalValue + System.Math.Sign(to - bank.totalValue) * System.Math.Min(5, System.Math.Abs(to - bank.totalValue)));
        Game.Run("wait 0.1");
    }

    /// <summary>
    /// Gives one entry per spawn point, in spawn-point order: "-" when the point is empty,
    /// otherwise its first child's name with the instantiation suffix removed.
    /// </summary>
    static string[] Decorations() =>
        SunValueManager.Instance.spawnPoints.Select(p => p.childCount == 0 ? "-" : p.GetChild(0).name.Replace("(Clone)", "")).ToArray();

    [Fact]
    public void BuyingExperienceRaisesTheLevelAndTheKindsLimit()
    {
        Game.Battle();
        // The assertions pin the exact values reached after five purchases and after three more,
        // including the kinds-limit label.
        for (int i = 0; i < 5; i++) Game.Run("press Canvas/BuyExperience");
        Assert.Equal("3", Game.Text("Canvas/Level"));
        Assert.Equal("0/30", Game.Text("Canvas/Experience"));
        Assert.Equal("10", Game.Text("Canvas/Sun"));
        Assert.Equal("种植种类：0/3", PlantingSystem.Instance.levelText.text);
        Game.Run("press Canvas/BuyExperience", "press Canvas/BuyExperience", "press Canvas/BuyExperience");
        Assert.Equal("2", Game.Text("Canvas/Sun"));
        Assert.Equal("8/30", Game.Text("Canvas/Experience"));
    }

    [Theory]
    [InlineData("All", 100, "TwinSunflower,TwinSunflower,TwinSunflower,Sunflower,Sunflower")]
    [InlineData("UpToFirst", 100, "TwinSunflower,Sunflower,Sunflower,Sunflower,Sunflower")]
    [InlineData("None", 140, "Sunflower,Sunflower,Sunflower,Sunflower,Sunflower")]
    [InlineData("All", 25, "Sunflower,Sunflower,-,-,-")]
    public void SunflowersFollowTheTotalAndTheChosenUpgradeMode(string mode, int total, string expected)
    {
        Game.Battle();
        Game.Run($"press Canvas/UpgradeModes/{mode}");
        Total(total);
        Assert.Equal(expected, string.Join(",", Decorations()));
    }

    [Fact]
    public void TwinsTurnBackWhenTheTotalFalls()
    {
        Game.Battle();
        // The total first rises to 85 and then drops to 65; the result has a single twin left.
        Total(85);
        Total(65);
        Assert.Equal("TwinSunflower,Sunflower,Sunflower,Sunflower,Sunflower", string.Join(",", Decorations()));
    }

    [Fact]
    public void FallingSunsPayOnClickOrByThemselves()
    {
        Game.Battle();
        // Ten seconds in, a falling sun exists; clicking it raises the total to 32.
        Game.Run("wait 10");
        var sun = Game.Find("SunDrop(Clone)");
        Game.Run($"click {sun.transform.position.x} {sun.transform.position.y}");
        Assert.Equal(32, SunValueManager.Instance.totalValue);
        Game.Run("wait 1.1");
        // The object is compared with == rather than Assert.Null so that Unity's destroyed-object
        // check applies.
        Assert.True(sun == null);
        Game.Run("wait 20");
        // Suns left unclicked still add to the total, so it reaches 38 without further input.
        Assert.Equal(38, SunValueManager.Instance.totalValue);
    }

    [Fact]
    public void SunflowerAndMarigoldMakeSuns()
    {
        Game.Battle();
        // The sunflower goes in through its seed card at (2, -1), and the bought marigold is
        // dragged from the bench onto the field.
        Game.Run("press Canvas/SeedCards/SunflowerSeed/Light", "click 2 -1");
        Game.Buy("Marigold");
        Game.Drag(-5, BattleScene.BenchY, -4, 2);
        int before = SunValueManager.Instance.totalValue;
        Game.Run("wait 8");
        // Either a sun or a coin counts toward the two pickups expected after eight seconds.
        Assert.True(Game.All<SunValue>().Length + Game.All<Coin>().Length >= 2);
        Game.Run("wait 7");
        Assert.True(SunValueManager.Instance.totalValue > before);
    }

    [Fact]
    public void MarigoldGlowingEverySecondEndsInItsOwnColours()
    {
        Game.Battle();
        Game.Buy("Marigold");
        var marigold = Game.All<Jinzhanhua>().Single();
        // Renderers and their colours are read before the marigold is placed, so the final
        // comparison is against its starting look.
        var renderers = marigold.GetComponentsInChildren<Renderer>();
        var colours = renderers.Select(r => r.material.color).ToArray();
        marigold.baseSpawnInterval = 1; // the default: glows overlap, each one lasting two seconds
        Game.PlaceFromBench(-4, 2);
        Game.Run("wait 5");
        // After five seconds of overlapping glows, moving to the bench must leave every renderer
        // back at its original colour.
        Game.Drag(-4, 2, -5, BattleScene.BenchY); // on the bench the marigold stops
        Game.Run("wait 3");
        Assert.Equal(colours, renderers.Select(r => r.material.color));
    }

    [Fact]
    public void SeedCardPlantsWhereTheMouseIsAndCoolsDown()
    {
        Game.Battle();
        Game.Run("press Canvas/SeedCards/SunflowerSeed/Light", "move 2 -1");
        var preview = Game.Find("SunflowerSeedling(Clone)");
        // Before the click, the seedling preview follows the mouse.
        Assert.Equal(new Vector3(2, -1, 0), preview.transform.position);
        // After the click the preview stays where it was planted even though the mouse moves away.
        Game.Run("click 2 -1", "move 3 3");
        Assert.Equal(new Vector3(2, -1, 0), preview.transform.position);
        Assert.Equal(26, SunValueManager.Instance.totalValue);
        // Three seconds later the card is still cooling down, so this second planting adds no
        // sunflower and costs nothing; the mask fill shows the cooldown partly run.
        Game.Run("wait 3", "press Canvas/SeedCards/SunflowerSeed/Light", "click 3 0");
        Assert.Single(Game.All<SunflowerScript>());
        Assert.Equal(26, SunValueManager.Instance.totalValue);
        Assert.InRange(Game.Get<UnityEngine.UI.Image>("Canvas/SeedCards/SunflowerSeed/Mask").fillAmount, 0.5f, 0.65f);
        Game.Run("wait 5");
        Assert.True(Game.Find("Canvas/SeedCards/SunflowerSeed/Light").activeSelf);

        // A right click cancels a held card without planting and without starting a cooldown.
        Game.Run("press Canvas/SeedCards/SunflowerSeed/Light", "rclick 4 0");
        Assert.Single(Game.All<SunflowerScript>());
        Assert.True(Game.Find("Canvas/SeedCards/SunflowerSeed/Light").activeSelf);
    }

    [Fact]
    public void ShovelRemovesTheClickedPlantAndGoesHome()
    {
        Game.Battle();
        Game.Buy("Pea");
        // The pea lands at (-4, 0), which the later check reads back as Field/Slot3-2.
        Game.Drag(-5, BattleScene.BenchY, -4, 0);
        // Clicking the shovel's home picks it up, after which it follows the mouse.
        Game.Run($"click {BattleScene.ShovelX} {BattleScene.ShovelY}", "move -4 0");
        Assert.Equal(new Vector3(-4, 0, 0), Game.Find("Shovel").transform.position);
        Game.Run("click -4 0", "wait 0.1");
        Assert.Null(Game.PlantIn("Field/Slot3-2"));
        Assert.Equal(new Vector3(BattleScene.ShovelX, BattleScene.ShovelY, 0), Game.Find("Shovel").transform.position);

        // Pressing Q also picks the shovel up, and a right click drops it back home without
        // removing anything.
        Game.Run("key Q", "move 1 1");
        Assert.Equal(new Vector3(1, 1, 0), Game.Find("Shovel").transform.position);
        Game.Run("rclick 1 1");
        Assert.Equal(new Vector3(BattleScene.ShovelX, BattleScene.ShovelY, 0), Game.Find("Shovel").transform.position);
    }
}
