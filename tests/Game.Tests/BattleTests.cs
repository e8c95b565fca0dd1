/*
 * Drives whole battles through the Game helper, which runs scripted time and pointer steps
 * ("wait", "press", "down", "move", "up", "click"), finds objects by path and then lets the
 * asserts read the scene's state. Every test opens with Game.Battle() and then buys, drags or
 * waits. Positions come from BattleScene: x -5 with RowY(row) lands in Slot{row}-1 and x -4 in
 * column 2, as the field-slot asserts show. The expected sun, health and damage values are the
 * ones these asserts pin down.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BattleTests
{
    /// <summary>
    /// Orders by x so the zombie with the smallest x comes first, the one that has walked furthest,
    /// since zombies move toward lower x, as the walking test checks.
    /// </summary>
    static ZombieHealth FirstZombie() => Game.All<ZombieHealth>().OrderBy(z => z.transform.position.x).First();

    /// <summary>Waits for the first zombie, then drags the first bench plant into the first slot of its row.</summary>
    static int PlantInFrontOfFirstZombie()
    {
        // The row is read from the zombie itself, so the drag to x -5 puts the plant in column 1
        // of that zombie's lane.
        Game.Run("wait 14");
        int row = FirstZombie().GetComponent<Zombie>().pos_row;
        Game.Drag(-5, BattleScene.BenchY, -5, BattleScene.RowY(row));
        return row;
    }

    [Fact]
    public void ThreeEqualPlantsMergeIntoTheNextStar()
    {
        Game.Battle();
        for (int i = 0; i < 3; i++) Game.Buy("Nut");
        Game.Run("wait 1");
        var bench = Game.Find("SjplantManager").GetComponentsInChildren<Plantsx>();
        Assert.Equal(new[] { "Nut_2" }, bench.Select(p => p.plantname));
        // Each Nut costs 6 of the starting 30 sun: 30 - 3 × 6 leaves 12.
        Assert.Equal(30 - 3 * 6, SunValueManager.Instance.totalValue);

        // 36 sun pays for six more Nuts. With the Nut_2 already there, the first three make a
        // second Nut_2 and the next three a third, and those three Nut_2 merge into one Nut_3.
        SunValueManager.Instance.totalValue += 36;
        for (int i = 0; i < 6; i++) { Game.Buy("Nut"); Game.Run("wait 0.6"); }
        Game.Run("wait 1");
        bench = Game.Find("SjplantManager").GetComponentsInChildren<Plantsx>();
        Assert.Equal(new[] { "Nut_3" }, bench.Select(p => p.plantname));
        Assert.Equal(1200, bench[0].health);

        // A fourth bought while three merge stays as it is.
        SunValueManager.Instance.totalValue += 24;
        // Unlike the loop above, there are no waits between these four buys. Names are sorted
        // before comparing, because bench order is not what is checked.
        for (int i = 0; i < 4; i++) Game.Buy("Nut");
        Game.Run("wait 1");
        bench = Game.Find("SjplantManager").GetComponentsInChildren<Plantsx>();
        Assert.Equal(new[] { "Nut_1", "Nut_2", "Nut_3" }, bench.Select(p => p.plantname).OrderBy(n => n));
    }

    [Fact]
    public void FieldTakesNoMoreKindsThanTheLevel()
    {
        Game.Battle();
        foreach (var kind in new[] { "Pea", "Nut", "Garlic" })
        {
            Game.Buy(kind);
            Game.Run("wait 0.6");
        }
        var bench = Game.Find("SjplantManager").GetComponentsInChildren<Plantsx>();
        // bench[i] goes to column 1 of row i+1. The third is refused by the level, so it stays on
        // Bench3 and Slot3-1 stays empty.
        for (int i = 0; i < 3; i++)
        {
            var at = bench[i].transform.position;
            Game.Drag(at.x, at.y, -5, BattleScene.RowY(i + 1));
        }
        Assert.NotNull(Game.PlantIn("Field/Slot1-1"));
        Assert.NotNull(Game.PlantIn("Field/Slot2-1"));
        Assert.Null(Game.PlantIn("Field/Slot3-1"));
        Assert.Equal(bench[2].transform.parent, Game.Find("SjplantManager/Bench3").transform);
        // 2/2: two kinds placed out of the two that the starting level allows.
        Assert.Equal("种植种类：2/2", PlantingSystem.Instance.levelText.text);

        // A plant moved within the field is still counted after another takes its old slot.
        Game.Drag(-5, BattleScene.RowY(1), -4, BattleScene.RowY(1));
        Game.Run("wait 0.6");
        // The 40 sun funds the BuyExperience presses. The loops press until currentLevel is 3,
        // then 4, and the final text shows three kinds placed out of four allowed.
        SunValueManager.Instance.totalValue += 40;
        while (SunValueManager.Instance.currentLevel < 3) Game.Run("press Canvas/BuyExperience");
        // bench[2] is the plant refused earlier. At level 3 it now goes into the freed Slot1-1.
        var garlic = bench[2].transform.position;
        Game.Drag(garlic.x, garlic.y, -5, BattleScene.RowY(1));
        while (SunValueManager.Instance.currentLevel < 4) Game.Run("press Canvas/BuyExperience");
        Assert.Equal("种植种类：3/4", PlantingSystem.Instance.levelText.text);
    }

    [Fact]
    public void PlantsAreDraggedBetweenBenchAndField()
    {
        Game.Battle();
        Game.Buy("Pea");
        // (-4, 1) is column 2 of row 2, so the pea lands in Slot2-2 and the bench is left empty.
        Game.Drag(-5, BattleScene.BenchY, -4, 1);
        Assert.NotNull(Game.PlantIn("Field/Slot2-2"));
        Assert.Null(Game.PlantIn("SjplantManager"));
        // PlantAttack is on while the plant stands on the field and off once it is back on a
        // bench.
        Assert.True(Game.Get<PlantAttack>("Field/Slot2-2/Pea_1(Clone)").enabled);
        // x -2 at BenchY drops the pea on Bench4.
        Game.Drag(-4, 1, -2, BattleScene.BenchY);
        Assert.NotNull(Game.PlantIn("SjplantManager/Bench4"));
        Assert.False(Game.Get<PlantAttack>("SjplantManager/Bench4/Pea_1(Clone)").enabled);

        // Over an empty slot, then on to the occupied one beside it: the plant goes back.
        Game.Run("wait 0.6");
        // The pea goes back to Slot2-2 so that the slot beside Slot2-1 is occupied for the raw
        // drag below.
        Game.Drag(-2, BattleScene.BenchY, -4, 1);
        Game.Buy("Nut");
        Game.Run("wait 0.6");
        var nut = Game.All<Plantsx>().Single(p => p.name.StartsWith("Nut")).transform;
        // The nut's bench slot is kept before the drag so that Assert.Same can show it returns to
        // that very slot.
        var bench = nut.parent;
        // Raw pointer steps: press on the nut, pass over the empty Slot2-1, then release over
        // Slot2-2 where the pea stands.
        Game.Run($"down {nut.position.x} {nut.position.y}", "move -5 1", "move -4 1", "up -4 1");
        Assert.Null(Game.PlantIn("Field/Slot2-1"));
        Assert.Same(bench, nut.parent);
    }

    [Fact]
    public void PlantOnTheFieldShootsTheZombieInItsRow()
    {
        Game.Battle();
        Game.Buy("Pea");
        int row = PlantInFrontOfFirstZombie();
        // Seven seconds for the pea to fire on the zombie in its own row.
        Game.Run("wait 7");
        var zombie = FirstZombie();
        Assert.Equal(BattleScene.RowY(row), zombie.transform.position.y);
        // 1 to 269 means the zombie was hit at least once but not killed.
        Assert.InRange(zombie.currentHealth, 1, 269);
        // Inactive texts are included, so a damage popup reading 10 is found even after it has
        // been hidden.
        Assert.Contains(Game.Find("PopupCanvas").GetComponentsInChildren<Text>(true), t => t.text == "10");
    }

    [Fact]
    public void WavesStartAfterTenSecondsWithTheirTextAndHint()
    {
        Game.Battle();
        // At 9.5 s the wave label is still empty. By 10.5 s it shows stage 1-1 with its hint, the
        // hint is hidden by 12.5 s, and by 14.5 s exactly one zombie is out.
        Game.Run("wait 9.5");
        Assert.Equal("", Game.Text("Canvas/Wave"));
        Game.Run("wait 1");
        Assert.Equal("阶段: 1-1", Game.Text("Canvas/Wave"));
        Assert.Equal("1-1", Game.Text("Canvas/WaveHint/Text"));
        Game.Run("wait 2");
        Assert.False(Game.Find("Canvas/WaveHint").activeSelf);
        Game.Run("wait 2");
        Assert.Single(Game.All<ZombieHealth>());
    }

    [Fact]
    public void ZombiesWalkTheirRowAndBiteThePlantInTheWay()
    {
        Game.Battle();
        Game.Buy("Nut");
        int row = PlantInFrontOfFirstZombie();
        var zombie = FirstZombie();
        // Five seconds must carry the zombie more than 3 units to the left of this x.
        float x = zombie.transform.position.x;
        Game.Run("wait 5");
        Assert.True(zombie.transform.position.x < x - 3);
        Game.Run("wait 13");
        // Below 400 counts as bitten here and in the next test.
        Assert.True(Game.PlantIn($"Field/Slot{row}-1").GetComponent<PlantHealth>().currentHealth < 400);

        // The bitten plant shovelled away, the zombie stops biting and walks on.
        x = zombie.transform.position.x;
        // Shovelling: click the shovel, move over the bitten plant's slot and click it, then give
        // the zombie one second to walk on by more than half a unit.
        Game.Run($"click {BattleScene.ShovelX} {BattleScene.ShovelY}", $"move -5 {BattleScene.RowY(row)}", $"click -5 {BattleScene.RowY(row)}", "wait 1");
        Assert.True(zombie.transform.position.x < x - 0.5f);
    }

    [Fact]
    public void BittenPlantDiesAndLeavesItsSlot()
    {
        Game.Battle();
        Game.Buy("Nut");
        int row = PlantInFrontOfFirstZombie();
        // At 26 s the nut is bitten but alive, and 10 s later its slot is empty.
        Game.Run("wait 26");
        var plant = Game.PlantIn($"Field/Slot{row}-1").GetComponent<PlantHealth>();
        Assert.InRange(plant.currentHealth, 1, 399);
        Game.Run("wait 10");
        Assert.Null(Game.PlantIn($"Field/Slot{row}-1"));
    }

    [Fact]
    public void ArmourTakesTheHitsFirstThenHealthUntilTheZombieDiesAndFades()
    {
        Game.Battle();
        // By 17 s exactly one armoured zombie is out; Single throws if there is none or more than
        // one.
        Game.Run("wait 17");
        var zombie = Game.All<ZombieHealth>().Single(z => z.headArmor != null);
        // Armour first: 150 leaves durability 50 and health 270 untouched.
        zombie.TakeDamage(150);
        Assert.Equal(50, zombie.headArmor.durability);
        Assert.Equal(270, zombie.currentHealth);
        // 60 is more than the 50 of armour left. The armour is gone and health drops from 270 to
        // 210.
        zombie.TakeDamage(60);
        Game.Run("wait 0.2");
        Assert.Equal(210, zombie.currentHealth);
        Assert.True(zombie.headArmor == null);
        // 130 more turns the zombie's collider off at once, before it is destroyed.
        zombie.TakeDamage(130);
        Assert.False(zombie.GetComponent<Collider2D>().enabled);
        Game.Run("wait 5");
        // Compares equal to null once destroyed, as Unity objects do.
        Assert.True(zombie == null);
        // Split gives two parts only when the log holds the thud sound path exactly once.
        Assert.Equal(2, Game.Log.ToString().Split("Audio/thud").Length);
    }

    [Fact]
    public void ZombieOfDefaultHealthBleedsOutOnceItsHeadIsOff()
    {
        Game.Battle();
        // A zombie made directly from the prefab at x 6, outside any wave, with initialHealth
        // lowered to 100.
        var zombie = Object.Instantiate(Game.Find("Prefabs/Zombie"), new Vector3(6, 0, 0), Quaternion.identity).GetComponent<ZombieHealth>();
        zombie.initialHealth = 100;
        int destroyedEvents = 0;
        zombie.OnDestroyed += () => destroyedEvents++;
        Game.Run("wait 0.1");
        // 70 of 100 does not kill it outright, yet within 6 s it is destroyed and OnDestroyed has
        // fired exactly once.
        zombie.TakeDamage(70);
        Game.Run("wait 6");
        Assert.True(zombie == null);
        Assert.Equal(1, destroyedEvents);
    }

    [Fact]
    public void ZombieThatGetsThroughShowsTheLosePanel()
    {
        Game.Battle();
        // Not lost at 30 s with no plants placed; lost by 38 s.
        Game.Run("wait 30");
        Assert.False(Game.Find("Canvas/Lose").activeSelf);
        Game.Run("wait 8");
        Assert.True(Game.Find("Canvas/Lose").activeSelf);
        Game.Run("press Canvas/Lose/Close");
        Assert.False(Game.Find("Canvas/Lose").activeSelf);
    }

    [Fact]
    public void BittenPlantFlashesAndKeepsItsShareOfHealthWhenItsMaximumChanges()
    {
        Game.Battle();
        var plant = Object.Instantiate(Game.Find("Prefabs/Pea_1"), new Vector3(0, -4.5f, 0), Quaternion.identity);
        Game.Run("wait 0.1");
        var health = plant.GetComponent<PlantHealth>();
        var look = plant.GetComponent<Renderer>();
        // The normal material is kept to check that the flash swaps it and later restores the same
        // instance.
        var normal = look.material;
        health.TakeDamage(25);
        Assert.NotSame(normal, look.material);
        // The flash tints red to 1.2 and is over within 0.15 s.
        Assert.Equal(1.2f, look.material.color.r, 3);
        Game.Run("wait 0.15");
        Assert.Same(normal, look.material);

        // The maximum is raised to 200 after 25 damage. The expected 150 is 75% of 200, the share
        // left if the maximum was 100.
        plant.GetComponent<Plantsx>().health = 200;
        Game.Run("wait 0.05");
        Assert.Equal(150, health.currentHealth);
    }

    [Fact]
    public void FiveStagesWithPicksThenEndlessWavesWithGrowingHealth()
    {
        Game.Battle();
        // Five entries are expected from PlayUntil by the first endless wave.
        Assert.Equal(5, Game.PlayUntil("无尽-1").Count);
        Game.Run("wait 3");
        Assert.Equal(270, Game.All<ZombieHealth>().First().initialHealth);
        // Health rises from 270 to 324 between the first two endless waves, which is 270 × 1.2.
        Game.PlayUntil("无尽-2");
        Game.Run("wait 3");
        Assert.Equal(324, Game.All<ZombieHealth>().First().initialHealth);
    }
}
