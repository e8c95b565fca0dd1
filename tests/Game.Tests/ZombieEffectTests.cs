/*
 * Checks zombie status effects by watching one zombie after each effect is applied. Every test
 * starts from FirstZombie, which waits fourteen seconds into a battle and expects exactly one
 * zombie. Effects come either from a plant put in that zombie's row or from a direct ApplyEffect
 * call. Results are read from the animator speed, the tint of the Upper sprite, overlay children
 * shown or hidden by name, the position, and the row.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ZombieEffectTests
{
    static Zombie FirstZombie()
    {
        Game.Battle();
        // Single throws unless exactly one zombie exists at this moment.
        Game.Run("wait 14");
        return Game.All<Zombie>().Single();
    }

    static Color Tint(Zombie zombie) => zombie.transform.Find("Upper").GetComponent<SpriteRenderer>().color;
    /// <summary>
    /// Reads whether the named child overlay is active; a missing child would throw rather than
    /// count as hidden.
    /// </summary>
    static bool Overlay(Zombie zombie, string name) => zombie.transform.Find(name).gameObject.activeSelf;

    static GameObject PlantInRowOf(Zombie zombie, string kind)
    {
        Game.Buy(kind);
        // The plant goes in the leftmost bench-to-field column at the zombie's row height, and the
        // returned object is looked up by that row's slot name.
        Game.PlaceFromBench(-5, BattleScene.RowY(zombie.pos_row));
        return Game.PlantIn($"Field/Slot{zombie.pos_row}-1");
    }

    [Fact]
    public void SnowPeasSlowAndTintTheZombieTheyHit()
    {
        var zombie = FirstZombie();
        PlantInRowOf(zombie, "SnowPea");
        Game.Run("wait 5");
        Assert.True(zombie.isSlowed);
        // A slowed zombie animates at half speed and gets the same blue tint as a frozen one.
        Assert.Equal(0.5f, zombie.GetComponent<Animator>().speed);
        Assert.Equal(new Color(0.5f, 0.7f, 1f, 1f), Tint(zombie));
    }

    [Fact]
    public void BitingGarlicMakesTheZombieChangeRows()
    {
        var zombie = FirstZombie();
        int row = zombie.pos_row;
        PlantInRowOf(zombie, "Garlic");
        Game.Run("wait 20");
        Assert.NotEqual(row, zombie.pos_row);
        // The zombie moves exactly one row, and its y is checked against the new row's height to
        // three decimals.
        Assert.Equal(1, System.Math.Abs(zombie.pos_row - row));
        Assert.Equal(BattleScene.RowY(zombie.pos_row), zombie.transform.position.y, 3);
    }

    [Fact]
    public void ButterStopsTheZombieUnderItsOverlayForFourSeconds()
    {
        var zombie = FirstZombie();
        zombie.ApplyEffect(ZombieEffect.Butter, zombie.butterDuration);
        Game.Run("wait 0.1");
        float x = zombie.transform.position.x;
        Assert.True(Overlay(zombie, "Butter"));
        Game.Run("wait 3.5");
        // While buttered, the zombie's x stays fixed for the 3.5 seconds checked here.
        Assert.Equal(x, zombie.transform.position.x);
        Game.Run("wait 0.6");
        Assert.False(Overlay(zombie, "Butter"));
        // At 4.2 seconds the overlay is hidden and the animator is back to normal speed.
        Assert.Equal(1f, zombie.GetComponent<Animator>().speed);

        // Butter that ends under a longer freeze takes its overlay with it.
        zombie.ApplyEffect(ZombieEffect.Butter, 1);
        zombie.ApplyEffect(ZombieEffect.Freeze, 3);
        Game.Run("wait 2");
        Assert.False(Overlay(zombie, "Butter"));
        Assert.True(Overlay(zombie, "Ice"));
    }

    [Fact]
    public void FreezeStopsAndTintsUnderIceThenEnds()
    {
        var zombie = FirstZombie();
        zombie.ApplyEffect(ZombieEffect.Freeze, zombie.freezeDuration);
        Game.Run("wait 0.1");
        Assert.True(Overlay(zombie, "Ice"));
        // Freezing stops the animator completely, unlike the slow's half speed.
        Assert.Equal(0f, zombie.GetComponent<Animator>().speed);
        Assert.Equal(new Color(0.5f, 0.7f, 1f, 1f), Tint(zombie));
        Game.Run("wait 4");
        Assert.False(Overlay(zombie, "Ice"));
        Assert.Equal(Color.white, Tint(zombie));
    }

    [Fact]
    public void CharmTurnsTheZombieAroundForGood()
    {
        var zombie = FirstZombie();
        // Charm is given slowDuration, yet the turnaround is checked to last at least ten seconds:
        // flipped scale, new tag and magenta tint.
        zombie.ApplyEffect(ZombieEffect.Charm, zombie.slowDuration);
        Game.Run("wait 10");
        Assert.True(zombie.transform.localScale.x < 0);
        Assert.Equal("CharmingZombie", zombie.gameObject.tag);
        Assert.Equal(Color.magenta, Tint(zombie));
    }

    [Fact]
    public void NauseaStaggersMovesOneRowAndLetsTheZombieAttackAgain()
    {
        var zombie = FirstZombie();
        int row = zombie.pos_row;
        zombie.ApplyEffect(ZombieEffect.Nauseous, zombie.nauseousDuration);
        Game.Run("wait 0.1");
        Assert.True(Overlay(zombie, "Ex"));
        // Attacks stay off while the effect runs.
        Assert.False(zombie.GetComponent<ZombieAttack>().enabled);
        Game.Run("wait 1.4");
        Assert.True(Overlay(zombie, "Ex")); // still shown while the zombie changes rows
        Game.Run("wait 0.7");
        // By 2.2 seconds the zombie has changed rows by one and the overlay is gone; attacks are
        // back one second later.
        Assert.Equal(1, System.Math.Abs(zombie.pos_row - row));
        Assert.False(Overlay(zombie, "Ex"));
        Game.Run("wait 1");
        Assert.True(zombie.GetComponent<ZombieAttack>().enabled);
    }

    [Fact]
    public void LaunchLiftsTheZombieAndSetsItDownAfterItsTime()
    {
        var zombie = FirstZombie();
        float y = zombie.transform.position.y;
        zombie.ApplyEffect(ZombieEffect.Launch, zombie.nauseousDuration);
        Game.Run("wait 0.3");
        // At 0.3 seconds the zombie is partway into the lift, between 0.4 and 0.55 above where it
        // started.
        Assert.InRange(zombie.transform.position.y, y + 0.4f, y + 0.55f);
        Assert.True(zombie.isLaunched);
        Game.Run("wait 4");
        // Four seconds later it is back at its original height and no longer marked as launched.
        Assert.Equal(y, zombie.transform.position.y, 3);
        Assert.False(zombie.isLaunched);
    }
}
