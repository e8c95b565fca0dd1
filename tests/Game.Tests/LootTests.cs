/*
 * Checks how money becomes gift boxes and how kills feed loot: a lottery diamond, a direct
 * AddMoney, a zombie's drop and the gold bond's kill counter. Each test starts a fresh battle and
 * compares counts of scene objects and UI texts taken before and after the action under test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LootTests
{
    [Fact]
    public void DiamondFromTheLotteryBuysAGiftThatOpensOnAClick()
    {
        Game.Battle();
        // Presses the lottery at most 50 times and stops once a diamond coin exists, so the next
        // assertion fails only if 50 draws bring none.
        for (int draw = 0; draw < 50 && GameObject.Find("Diamond(Clone)") == null; draw++) Game.Run("press Canvas/Lottery");
        Assert.NotNull(GameObject.Find("Diamond(Clone)"));
        // The diamond brings 1000 on top of the money shown and of the coins still in flight; each 888 is a gift.
        int total = int.Parse(Game.Text("Canvas/Money")) + 1000 + Game.All<Coin>().Where(c => c.name != "Diamond(Clone)").Sum(c => (int)c.value);
        int gifts = Game.All<GiftBox>().Length;
        Game.Run("wait 1.2");
        Assert.Null(GameObject.Find("Diamond(Clone)"));
        // Once the diamond lands, the money label keeps the remainder after whole 888s and one
        // GiftBox is added per 888, as in the next test.
        Assert.Equal((total % 888).ToString(), Game.Text("Canvas/Money"));
        Assert.Equal(gifts + total / 888, Game.All<GiftBox>().Length);

        // Clicks the highest gift: Present must hide and PresentOpen show, and 0.6 s later the
        // gift is destroyed, which Unity's overloaded == reports as null.
        var gift = Game.All<GiftBox>().OrderByDescending(g => g.transform.position.y).First();
        Game.Run("wait 1");
        Game.Run($"click {gift.transform.position.x} {gift.transform.position.y}");
        Assert.False(gift.transform.Find("Present").gameObject.activeSelf);
        Assert.True(gift.transform.Find("PresentOpen").gameObject.activeSelf);
        Game.Run("wait 0.6");
        Assert.True(gift == null);
    }

    [Fact]
    public void MoneyTurnsEach888IntoAReward()
    {
        Game.Battle();
        var money = Game.All<MoneyManager>().Single();
        int gifts = Game.All<GiftBox>().Length;
        money.AddMoney(2000);
        Game.Run("wait 0.1");
        // The asserted 224 and two new gifts match 2000 = 2 × 888 + 224, taken from a zero
        // balance.
        Assert.Equal("224", Game.Text("Canvas/Money"));
        Assert.Equal(gifts + 2, Game.All<GiftBox>().Length);
    }

    [Fact]
    public void DeadZombieDropsOneEntryInItsCountRange()
    {
        Game.Battle();
        Game.Run("wait 14");
        var zombie = Game.All<ZombieHealth>().Single();
        // Lists root object names before and after the killing blow; removing each earlier name
        // once from the later list leaves only what the death spawned.
        var before = Game.All<Transform>().Where(t => t.parent == null).Select(t => t.name).ToList();
        zombie.TakeDamage(200);
        var dropped = Game.All<Transform>().Where(t => t.parent == null).Select(t => t.name).ToList();
        foreach (var name in before) dropped.Remove(name);
        // A drop is one or two objects of a single kind, and two are accepted only for suns.
        Assert.InRange(dropped.Count, 1, 2);
        Assert.Single(dropped.Distinct());
        Assert.Contains(dropped[0], new[] { "Sun(Clone)", "SilverCoin(Clone)", "GiftBox(Clone)" });
        if (dropped.Count == 2) Assert.Equal("Sun(Clone)", dropped[0]);
    }

    [Fact]
    public void GoldBondCountsKillsTowardsItsRewards()
    {
        Game.Battle();
        foreach (var kind in new[] { "Marigold", "Kernel" })
        {
            Game.Buy(kind);
            Game.PlaceFromBench(-5, kind == "Marigold" ? 2 : 1);
        }
        Game.Run("wait 0.1");
        Assert.True(Game.Find("Canvas/GoldProgress").activeSelf);
        Assert.Equal("3", Game.Text("Canvas/GoldProgress/Needed"));
        int gifts = Game.All<GiftBox>().Length;
        for (int kill = 1; kill <= 3; kill++)
        {
            ZombieHealth zombie = null;
            // Waits up to 60 s for a zombie with an enabled collider, closing any end-of-wave
            // panel so the waves go on; Die then raises Current by one.
            for (int second = 0; second < 60 && zombie == null; second++)
            {
                Game.Run("wait 1");
                if (Game.Find("Canvas/EndOfWave").activeSelf) EnhancementManager.Instance.OnEnhancementClicked();
                zombie = Game.All<ZombieHealth>().FirstOrDefault(z => z.GetComponent<Collider2D>().enabled);
            }
            zombie.Die();
            Assert.Equal(kill.ToString(), Game.Text("Canvas/GoldProgress/Current"));
        }
        Game.Run("wait 0.1");
        Assert.Equal("8", Game.Text("Canvas/GoldProgress/Needed"));
        Assert.Equal("已获得奖励数：1", Game.Text("Canvas/GoldProgress/Rewards"));
        Assert.True(Game.All<GiftBox>().Length > gifts);
    }
}
