/*
 * Tests the plants with their own behaviour: chomper, magnet, cannon, scaredy, the converters that
 * change passing shots, and the mower. Place drags from the first bench slot at x = -5 into a
 * field slot and returns what landed there. ShooterWithConverter buys both plants before the first
 * zombie appears, so the shooter is taken from x = -5 and the converter, bought second, from x =
 * -4.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialPlantTests
{
    /// <summary>
    /// Ordered by x, so index 0 has the smallest x.
    /// </summary>
    static ZombieHealth[] Zombies() => Game.All<ZombieHealth>().OrderBy(z => z.transform.position.x).ToArray();

    /// <summary>Waits for the first zombie of the first wave and tells its row.</summary>
    static int FirstZombieRow()
    {
        Game.Run("wait 14");
        // After 14 s of battle the first zombie is present in these seeded runs.
        return Zombies()[0].GetComponent<Zombie>().pos_row;
    }

    /// <summary>Drags the plant on the first bench slot to that field slot.</summary>
    static GameObject Place(int row, int column)
    {
        Game.Drag(-5, BattleScene.BenchY, BattleScene.ColumnX(column), BattleScene.RowY(row));
        return Game.PlantIn($"Field/Slot{row}-{column}");
    }

    /// <summary>A shooter in the first slot of the first zombie's row and a plant in its line of fire; tells the row.</summary>
    static int ShooterWithConverter(string shooter, string converter, int column)
    {
        Game.Battle();
        Game.Buy(shooter);
        Game.Buy(converter);
        int row = FirstZombieRow();
        Place(row, 1);
        Game.Drag(-4, BattleScene.BenchY, BattleScene.ColumnX(column), BattleScene.RowY(row));
        return row;
    }

    [Fact]
    public void ChomperSwallowsTheZombieChewsAndGainsPower()
    {
        Game.Battle();
        Game.Buy("Chomper");
        var chomper = Place(FirstZombieRow(), 1);
        var zombie = Zombies()[0];
        // Within 20 s the zombie is gone, attackPower is 11, Zwjc.Instance.GetAddPower gives 1 and
        // Dzuih holds some health.
        Game.Run("wait 20");
        Assert.True(zombie == null);
        Assert.Equal(11, chomper.GetComponent<Plantsx>().attackPower);
        Assert.Equal(1, Zwjc.Instance.GetAddPower());
        Assert.True(chomper.GetComponent<Dzuih>().storedHealth > 0);
    }

    [Fact]
    public void MagnetPullsTheBucketOffAndDrainsIt()
    {
        Game.Battle();
        Game.Buy("Magnet");
        Game.Run("wait 16");
        // At 16 s exactly one zombie carries head armor.
        var bucketZombie = Game.All<ZombieHealth>().Single(z => z.headArmor != null);
        var bucket = bucketZombie.headArmor;
        var magnet = Place(bucketZombie.GetComponent<Zombie>().pos_row, 3);
        Game.Run("wait 11");
        Assert.True(bucketZombie.headArmor == null);
        // After 11 s the armor is reparented under the magnet; 5 s later it is destroyed while the
        // zombie lives on.
        Assert.Equal(magnet.transform, bucket.transform.parent);
        Game.Run("wait 5");
        Assert.True(bucket == null);
        Assert.True(bucketZombie != null);
    }

    [Fact]
    public void CannonStrikesTheMostCrowdedSpotAtItsAttackThreshold()
    {
        Game.Battle();
        Game.Buy("Ymjnp");
        int row = FirstZombieRow();
        var cannon = Place(row, 1);
        Game.Run("wait 2");
        var attack = cannon.GetComponent<PlantAttack>();
        // The threshold is 40 counts, and 2 s after placing 1 or 2 counts have built up.
        Assert.Equal(40, attack.attackThreshold);
        Assert.InRange(attack.attackCount, 1, 2);
        // Three zombies close together in another row, away from the lone one the cannon shoots at.
        int crowded = row == 5 ? 1 : 5;
        foreach (float x in new[] { 6f, 6.5f, 7f })
            Object.Instantiate(Game.Find("Prefabs/Zombie"), new Vector3(x, BattleScene.RowY(crowded), 0), Quaternion.identity);
        // Set one short of the threshold so the next shot is the strike; its target must sit on
        // the crowded row, and the log must show a base of 5.
        attack.attackCount = 39;
        Game.Run("wait 4");
        Assert.Equal(BattleScene.RowY(crowded), GameObject.Find("Target(Clone)").transform.position.y);
        Assert.Contains("Projectile Damage: 5 (Base: 5,", Game.Log.ToString());
    }

    [Fact]
    public void ScaredyPuffsUntilAZombieComesCloseThenHides()
    {
        Game.Battle();
        Game.Buy("Scaredy");
        var scaredy = Place(FirstZombieRow(), 1);
        Game.Run("wait 2");
        var plantsx = scaredy.GetComponent<Plantsx>();
        // addSpeed lies between 0.5 and 0.7 and spores fly at first; once the zombie is near, the
        // number of Spore mentions in the log must not grow over 3 s.
        Assert.InRange(plantsx.addSpeed, 0.5f, 0.7f);
        Assert.Contains(Game.All<Projectile>(), p => p.name.StartsWith("Spore"));
        Game.Run("wait 14");
        int spores = Game.Log.ToString().Split("Spore").Length;
        Game.Run("wait 3");
        Assert.Equal(spores, Game.Log.ToString().Split("Spore").Length);
    }

    [Fact]
    public void TorchwoodTurnsPeasIntoFlamesOnTheSameFlight()
    {
        int row = ShooterWithConverter("Pea", "Torchwood", 3);
        Game.Run("wait 3");
        var flames = Game.All<Projectile>().Where(p => p.name.StartsWith("FirePea")).ToList();
        // Distinct x positions show that no two flames overlap, so each pea turns into a single
        // flame. The flame keeps direction right and speed 6, flies 0.2 above the row centre and
        // deals 12, and no plain pea gets more than 0.6 past column 3.
        Assert.Equal(flames.Count, flames.Select(f => f.transform.position.x).Distinct().Count());
        var flame = flames[0];
        Assert.Equal(Vector2.right, flame.direction);
        Assert.Equal(6f, flame.speed);
        Assert.Equal(BattleScene.RowY(row) + 0.2f, flame.transform.position.y, 2);
        Assert.Equal(12, flame.damage);
        Assert.DoesNotContain(Game.All<Projectile>(), p => p.name.StartsWith("Pea") && p.transform.position.x > BattleScene.ColumnX(3) + 0.6f);
    }

    [Fact]
    public void LampTurnsLobbedShotsIntoFlamesOnTheSameArc()
    {
        int row = ShooterWithConverter("Cabbage", "Lamp", 2);
        Game.Run("wait 2.5");
        var flame = Game.All<Projectile>().First(p => p.name.StartsWith("FireCabbage"));
        // The flame keeps the arc, the target row and the starting x 0.4 right of column 1, so it
        // continues the same lobbed flight.
        Assert.True(flame.useProjectileArc);
        Assert.Equal(row, flame.targetRow);
        Assert.Equal(BattleScene.ColumnX(1) + 0.4f, flame.initialPos.x, 2);
    }

    [Fact]
    public void SunShroomTurnsSomeShotsIntoSuns()
    {
        int row = ShooterWithConverter("Pea", "SunShroom", 2);
        Game.Run("wait 10");
        // Within 10 s a sun lies within 0.1 of column 2's x, where the converter stands.
        Assert.Contains(Game.All<SunValue>(), s => s.name == "Sun(Clone)" && Mathf.Abs(s.transform.position.x - BattleScene.ColumnX(2)) < 0.1f);
    }

    [Fact]
    public void MowerKillsTheZombieThatReachesIt()
    {
        Game.Battle();
        // Seed 7, set after entering the battle, puts the first zombie in row 1. After 20 s the
        // zombie still has health but its collider is off, and the lose panel stays hidden.
        Game.Run("seed 7");
        Assert.Equal(1, FirstZombieRow());
        var zombie = Zombies()[0];
        Game.Run("wait 20");
        Assert.True(zombie.currentHealth > 0);
        Assert.False(zombie.GetComponent<Collider2D>().enabled);
        Assert.False(Game.Find("Canvas/Lose").activeSelf);
    }
}
