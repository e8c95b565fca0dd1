/*
 * Tests plant attacks: the cooldown formula on a bare object, distance-scaled shot damage,
 * piercing, plain and homing projectiles, and line attacks. Most tests spawn zombies and
 * projectiles from the Prefabs object, let the scene run for a set time, then read ZombieHealth;
 * in these checks a zombie starts at 270 and a plain pea takes it to 269.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PlantAttackTests
{
    /// <summary>
    /// Clones the object under Prefabs at (x, y, 0) with no rotation into the current scene.
    /// </summary>
    static GameObject Spawn(string prefab, float x, float y) => Object.Instantiate(Game.Find("Prefabs/" + prefab), new Vector3(x, y, 0), Quaternion.identity);

    [Theory]
    [InlineData(1.4f, 0.4f)]
    [InlineData(3f, 0f)]
    public void CooldownShrinksByOneAndAHalfSecondsPerPointOfAttackSpeed(float speed, float cooldown)
    {
        // A bare object with the components the cooldown needs. Both rows fit a 2.5 s base less
        // 1.5 s per point: 2.5 − 2.1 = 0.4 at speed 1.4, and at speed 3 the −2 result is held at
        // 0.
        var plant = new GameObject("Plant");
        plant.AddComponent<EquipmentManager>();
        var stats = plant.AddComponent<Plantsx>();
        var attack = plant.AddComponent<PlantAttack>();
        attack.plantAttributes = stats;
        stats.attackSpeed = speed;
        Assert.Equal(cooldown, attack.CalculateActualCooldown(), 3);
    }

    [Fact]
    public void ShotsGainDamageWithTheDistanceToTheirTarget()
    {
        Game.Battle();
        Game.Buy("Pea");
        Game.Run("wait 14");
        int row = Game.All<Zombie>().Single().pos_row;
        Game.Drag(-5, BattleScene.BenchY, -5, BattleScene.RowY(row));
        var pea = Game.PlantIn($"Field/Slot{row}-1");
        // Growth set to 5% per unit and crits turned off so the logged total is exact; base 10 at
        // distance 4 would give (int)(10 × 1.2) = 12.
        pea.GetComponent<PlantAttack>().damageIncreasePerUnit = 0.05f;
        pea.GetComponent<Plantsx>().criticalRate = 0;
        Game.Log.GetStringBuilder().Clear();
        Game.Run("wait 2");
        var log = Game.Log.ToString();
        // Both values are read from the attack's log lines during the two-second wait.
        float distance = float.Parse(Regex.Match(log, @"Distance to Target: ([0-9.]+)").Groups[1].Value);
        int total = int.Parse(Regex.Match(log, @"Total Damage: (\d+)").Groups[1].Value);
        Assert.Equal((int)(10 * (1 + distance * 0.05f)), total);
    }

    [Fact]
    public void PiercingShotHitsEveryZombieInItsWay()
    {
        Game.Battle();
        var first = Spawn("Zombie", 2, 0).GetComponent<ZombieHealth>();
        var second = Spawn("Zombie", 3, 0).GetComponent<ZombieHealth>();
        var shot = Spawn("Pea", 0, 0).GetComponent<Projectile>();
        // A pea fired right from the origin at zombies at x = 2 and 3; with penetration certain,
        // both take a hit and the pea is still alive after a second.
        shot.direction = Vector2.right;
        shot.canPenetrate = true;
        shot.penetrationProbability = 1;
        Game.Run("wait 1");
        Assert.Equal(269, first.currentHealth);
        Assert.Equal(269, second.currentHealth);
        Assert.True(shot != null);
    }

    [Fact]
    public void PlainShotStopsAtTheFirstZombie()
    {
        Game.Battle();
        var first = Spawn("Zombie", 2, 0).GetComponent<ZombieHealth>();
        var second = Spawn("Zombie", 3, 0).GetComponent<ZombieHealth>();
        var shot = Spawn("Pea", 0, 0).GetComponent<Projectile>();
        shot.direction = Vector2.right;
        Game.Run("wait 1");
        // Without piercing, only the first zombie is hit, the second stays at 270 and the pea is
        // destroyed.
        Assert.Equal(269, first.currentHealth);
        Assert.Equal(270, second.currentHealth);
        Assert.True(shot == null);

        // Two zombies met in the same step: still one hit.
        var twin = Spawn("Zombie", 2, -1).GetComponent<ZombieHealth>();
        var other = Spawn("Zombie", 2, -1).GetComponent<ZombieHealth>();
        Spawn("Pea", 0, -1).GetComponent<Projectile>().direction = Vector2.right;
        Game.Run("wait 1");
        // Two zombies stacked at one point start at 540 together; one hit leaves 539.
        Assert.Equal(539, twin.currentHealth + other.currentHealth);
    }

    [Fact]
    public void LineAttackHitsEveryZombieAlongItAtOnce()
    {
        Game.Battle();
        var near = Spawn("Zombie", 1, 0).GetComponent<ZombieHealth>();
        var far = Spawn("Zombie", 1.8f, 0).GetComponent<ZombieHealth>();
        var beyond = Spawn("Zombie", 4, 0).GetComponent<ZombieHealth>();
        Game.Run("wait 0.1");
        // Spawned after the zombies settle. A line of length 2 from x = 0 reaches the zombies at 1
        // and 1.8 but not the one at 4, hitting each for exactly 15 with crits off; 2.1 s later
        // the line and any Dirt clone are gone.
        var line = Spawn("SpikeLine", 0, 0).GetComponent<LineProjectile>();
        line.lineLength = 2;
        line.damage = 15;
        line.criticalHitChance = 0;
        Game.Run("wait 0.1");
        Assert.Equal(255, near.currentHealth);
        Assert.Equal(255, far.currentHealth);
        Assert.Equal(270, beyond.currentHealth);
        Game.Run("wait 2.1");
        Assert.True(line == null);
        Assert.Null(GameObject.Find("Dirt(Clone)"));
    }

    [Fact]
    public void HomingShotTurnsTowardsItsTargetAtMostItsTurnRate()
    {
        Game.Battle();
        Spawn("Zombie", 3, 3);
        var shot = Spawn("Pea", 0, 0).GetComponent<Projectile>();
        shot.direction = Vector2.right;
        shot.isTracking = true;
        shot.maxTurnAngle = 5f;
        Game.Run("wait 1");
        // Signed angle from the start direction; positive means turning counterclockwise, towards
        // the zombie at (3, 3).
        float turned = Vector2.SignedAngle(Vector2.right, shot.direction);
        // Fifty physics steps of at most 5 degrees a second each: 5 degrees, far short of facing the target.
        Assert.InRange(turned, 4f, 5.2f);
    }
}
