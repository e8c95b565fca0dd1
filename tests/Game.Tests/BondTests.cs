/*
 * Checks the bond system: badge levels built from the distinct plant kinds on the field, which
 * plant gets a bond's effect, bonuses taken back at level zero, and the tier values of single bond
 * components. Levels() reads every BondItemUI as its name plus level, sorted and comma-joined, so
 * each assert compares one string. The field tests go through Game.Battle and drags, while the
 * theory and the shield test build a bare GameObject with Plantsx and one bond component, with no
 * battle.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BondTests
{
    static string Levels() => string.Join(",", Game.All<BondItemUI>().Select(b => $"{b.bond}{b.level}").OrderBy(s => s));

    [Fact]
    public void BadgesCountTheDistinctPlantsOnTheFieldAndShowTheirInfo()
    {
        Game.Battle();
        Game.Buy("Pea");
        Game.PlaceFromBench(-5, 2);
        Game.Buy("SnowPea");
        Game.Buy("Cactus");
        var benched = Game.All<Plantsx>().First(p => p.name.StartsWith("Cactus")).transform.position;
        Game.Drag(benched.x, benched.y, -4, 2);
        // The pea and the cactus on the field count here; the snow pea left on the bench is not
        // expected to add a bond.
        Assert.Equal("射手2,尖刺1,绿叶2", Levels());
        // The effect goes to the plant of the bond made last: the placed cactus, not the snow pea left on the bench.
        var shooter = Game.All<Plantsx>().First(p => p.name.StartsWith("Cactus")).gameObject;
        Assert.Equal(2, shooter.GetComponent<BondSs>().bondLevel);
        Assert.Equal(0.05f, shooter.GetComponent<PlantAttack>().damageIncreasePerUnit);
        Assert.Equal(0.15f, shooter.GetComponent<Plantsx>().addSpeed);
        Assert.Equal(0f, Game.All<PlantAttack>().First(a => a.name.StartsWith("SnowPea")).damageIncreasePerUnit);

        var badges = Game.Find("Canvas/Bonds").GetComponentsInChildren<BondItemUI>().ToList();
        // The +1 turns the 0-based list index into the index used in the press path.
        int index = badges.FindIndex(b => b.bond == "尖刺") + 1;
        Game.Run($"press Canvas/Bonds/BondItem(Clone)[{index}]");
        Assert.True(Game.Find("Canvas/BondInfo").activeSelf);
        Assert.Equal("尖刺", Game.Text("Canvas/BondInfo/Name"));
        Assert.Equal("Lv. 1", Game.Text("Canvas/BondInfo/Level"));

        // With the cactus back on the bench its bond disappears and the other two fall to level 1.
        Game.Drag(-4, 2, 2, BattleScene.BenchY);
        Game.Run("wait 0.1");
        Assert.Equal("射手1,绿叶1", Levels());
    }

    [Fact]
    public void BondsTakeTheirBonusBackAtLevelZero()
    {
        Game.Battle();
        Game.Buy("Spikeweed");
        Game.PlaceFromBench(-5, 2);
        var plant = Game.All<Plantsx>().First(p => p.name.StartsWith("Spikeweed"));
        // The assert after all levels reach 0 expects attack 10 below its value here, so the
        // placed spikeweed holds +10 from its own BondJc.
        int attack = plant.attackPower - 10;
        float rate = plant.criticalRate;
        var bonds = new IBondEffect[] { plant.GetComponent<BondJc>(), plant.gameObject.AddComponent<BondZz>(), plant.gameObject.AddComponent<BondJgzi>() };
        // Skip(1) raises only the two added bonds to 2; BondJc keeps the level it got on
        // placement.
        foreach (var bond in bonds.Skip(1)) { bond.SetBondLevel(2); bond.ApplyEffect(plant.gameObject); }
        // All three at level 0 must undo their bonuses: critical rate back, attack down by 10 and
        // penetration off.
        foreach (var bond in bonds) { bond.SetBondLevel(0); bond.ApplyEffect(plant.gameObject); }
        Assert.Equal(attack, plant.attackPower);
        Assert.Equal(rate, plant.criticalRate, 3);
        Assert.False(plant.GetComponent<PlantAttack>().canPenetrate);
    }

    [Fact]
    public void TwoPlantsOfOneKindCountOnce()
    {
        Game.Battle();
        Game.Buy("Pea");
        Game.PlaceFromBench(-5, 2);
        Game.Buy("Pea");
        Game.PlaceFromBench(-5, 1);
        Assert.Equal("射手1,绿叶1", Levels());
        Game.Drag(-5, 1, 2, BattleScene.BenchY);
        Assert.NotNull(Game.PlantIn("SjplantManager/Bench8"));
        Assert.Equal("射手1,绿叶1", Levels());
    }

    [Theory]
    [InlineData(1, 0f)]
    [InlineData(2, 0.15f)]
    [InlineData(5, 0.3f)]
    [InlineData(6, 0.6f)]
    [InlineData(8, 1f)]
    public void GreenLeafLevelsGiveOneTierOfSpeed(int level, float bonus)
    {
        // With a bare plant the bonus comes from the level alone. In the data, level 1 gives 0, 2
        // gives 0.15, 5 gives 0.3, 6 gives 0.6 and 8 gives 1.
        var plant = new GameObject("Pea").AddComponent<Plantsx>();
        var bond = plant.gameObject.AddComponent<BondLy>();
        bond.SetBondLevel(level);
        bond.ApplyEffect(plant.gameObject);
        Assert.Equal(bonus, plant.addSpeed);
    }

    [Fact]
    public void ShieldLevelReplacesItsHealthBonusInsteadOfStacking()
    {
        var plant = new GameObject("Nut").AddComponent<Plantsx>();
        var bond = plant.gameObject.AddComponent<BondRd>();
        // Base health 100: level 2 gives 130, level 4 gives 190 and level 1 gives back 100, so
        // each level sets the bonus instead of adding to the last one.
        bond.SetBondLevel(2);
        Assert.Equal(130, plant.health);
        bond.SetBondLevel(4);
        Assert.Equal(190, plant.health);
        bond.SetBondLevel(1);
        Assert.Equal(100, plant.health);
    }
}
