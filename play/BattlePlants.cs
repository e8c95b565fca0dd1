/*
 * Defines the seventeen plant kinds with their codes and bond names, and the three offer tiers. It
 * then builds each projectile, plant and card prefab into the shared dictionary. MakeProjectiles
 * must run before MakePlants, because plants look up their shots and the Torchwood and Lamp pairs
 * read the "Fire" variants by name. MakePlants makes three prefabs per kind, keyed by the kind
 * plus "_1", "_2" or "_3", and a card keyed by the kind plus "Card". Each one gets the kind's
 * position in Kinds as its index. A kind's attack parts come from one switch; Nut and Garlic have
 * no case, so they keep only the common body.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static Build;

/// <summary>The plant kinds: each has a 1-, 2- and 3-star prefab and a card; their index is their place here.</summary>
public static partial class BattleScene
{
    /// <summary>
    /// Build's bench lists are filled in this array's order, so inserting a kind here shifts the
    /// index of every kind after it in plants, cards and bench lists alike.
    /// </summary>
    public static readonly (string kind, string code, string[] bonds)[] Kinds =
    {
        ("Pea", "2001", new[] { "射手", "绿叶" }),
        ("Nut", "3001", new[] { "肉盾", "韧皮" }),
        ("Marigold", "4001", new[] { "金光", "金钱", "辅助" }),
        ("Cabbage", "2005", new[] { "绿叶", "投手" }),
        ("Garlic", "2004", new[] { "肉盾", "护卫" }),
        ("Kernel", "2006", new[] { "投手", "玉米", "金光" }),
        ("Cactus", "2007", new[] { "射手", "绿叶", "尖刺" }),
        ("SnowPea", "2008", new[] { "射手", "冰霜" }),
        ("Spikeweed", "2003", new[] { "肉盾", "尖刺", "格斗" }),
        ("Cattail", "2002", new[] { "射手", "追踪" }),
        ("Chomper", "2009", new[] { "格斗", "吞噬" }),
        ("Magnet", "2010", new[] { "菌王" }),
        ("Ymjnp", "5003", new[] { "追踪", "群攻", "玉米" }),
        ("Torchwood", "3002", new[] { "肉盾", "韧皮", "辅助" }),
        ("Lamp", "3003", new[] { "韧皮", "金光", "辅助" }),
        ("SunShroom", "2011", new[] { "菌王", "金光" }),
        ("Scaredy", "2012", new[] { "射手", "菌王" }),
    };

    /// <summary>
    /// The three tiers together name each of the seventeen kinds exactly once. A tier name with no
    /// matching card would make BuildOffers throw on its dictionary lookup.
    /// </summary>
    public static readonly string[] Basic = { "Pea", "Nut", "Marigold", "Cabbage", "Garlic" };
    public static readonly string[] Middle = { "Kernel", "Cactus", "SnowPea", "Spikeweed", "Cattail" };
    public static readonly string[] Special = { "Chomper", "Magnet", "Ymjnp", "Torchwood", "Lamp", "SunShroom", "Scaredy" };

    static void MakeProjectiles(Dictionary<string, GameObject> p)
    {
        // All nine of these shots have speed 6 and no effect. Only FirePea's damage is changed, to
        // 20; the others keep whatever Projectile starts with.
        foreach (var name in new[] { "Pea", "FirePea", "Spike", "FireSpike", "Cabbage", "FireCabbage", "Kernel", "FireKernel", "Spore" })
            p[name] = Projectile(name, 6f);
        p["FirePea"].GetComponent<Projectile>().damage = 20;
        p["Butter"] = Projectile("Butter", 6f, ZombieEffect.Butter);
        p["SnowPea"] = Projectile("SnowPea", 6f, ZombieEffect.Slow);
        p["IcePea"] = Projectile("IcePea", 6f, ZombieEffect.Freeze);
        p["CharmSpore"] = Projectile("CharmSpore", 6f, ZombieEffect.Charm);
        // Both spores are given a fixed rightward direction, so this step has to come after
        // CharmSpore has been made.
        foreach (var spore in new[] { "Spore", "CharmSpore" }) p[spore].GetComponent<Projectile>().direction = Vector2.right;

        var line = Prefab("SpikeLine");
        // The spike line carries the "Dirt" prefab, which MakePrefabs adds before calling this
        // method.
        Add<LineProjectile>(line, l => { l.zombieEffect = ZombieEffect.Nauseous; l.visualEffectPrefab = p["Dirt"]; });
        p["SpikeLine"] = line;

        // The explosion does not move. Its radius is 1.2, against 0.15 for ordinary shots, it
        // penetrates with probability 1, and it lasts 0.2.
        p["Explosion"] = Projectile("Explosion", 0f);
        p["Explosion"].GetComponent<CircleCollider2D>().radius = 1.2f;
        var blast = p["Explosion"].GetComponent<Projectile>();
        blast.canPenetrate = true;
        blast.penetrationProbability = 1f;
        blast.lifeTime = 0.2f;
        var cob = Prefab("CobBullet");
        Sprite(cob, "cob", "Bullet");
        Add<Rigidbody2D>(cob);
        // The cob shell has speed 0 and spawns the Explosion when it is destroyed, so Explosion
        // has to be built first.
        Add<Projectile>(cob, s => { s.speed = 0; s.spawnAnotherProjectileOnDestroy = true; s.secondaryProjectilePrefab = p["Explosion"]; });
        p["CobBullet"] = cob;
        p["Target"] = Prefab("Target");
        Sprite(p["Target"], "target", "Follow");
    }

    static void MakePlants(Dictionary<string, GameObject> p)
    {
        // Each controller object is shared by every plant that uses it. For example, all shooter
        // kinds at all three star levels reuse this one.
        var shooter = new RuntimeAnimatorController("Shooter");
        // The shot comes from the event at 0.3 of the 0.5-long Shoot state. Speed scales that
        // state, so a higher value shortens the time between shots.
        shooter.AddState("Shoot", 0.5f, whileBool: "Shoot", speedParameter: "Speed").Event(0.3f, nameof(PlantAttack.OnShootAnimationComplete));
        shooter.AddState("Idle", 1f);

        var chomper = new RuntimeAnimatorController("Chomper");
        chomper.AddState("Chew", 1f, whileBool: "Jujue", speedParameter: "JSpeed").Event(0.9f, nameof(Dzuih.Chewing));
        // Attack and AddPower are both scheduled at 0.4 into the bite, in that order.
        chomper.AddState("Bite", 0.8f, whileBool: "Shoot").Event(0.4f, nameof(Dzuih.Attack)).Event(0.4f, nameof(Dzuih.AddPower));
        chomper.AddState("Idle", 1f);

        var magnet = new RuntimeAnimatorController("Magnet");
        // The pull lasts 1.5, with events at 0.1 and 1.4. Idle calls Huifu at 0.5 each time it
        // plays.
        magnet.AddState("Pull", 1.5f, whileBool: "Xi").Event(0.1f, nameof(Clg.Zaixi)).Event(1.4f, nameof(Clg.Xishou));
        magnet.AddState("Idle", 1f).Event(0.5f, nameof(Clg.Huifu));

        var cannon = new RuntimeAnimatorController("Cannon");
        // Boom and Shoot are driven by separate bools. Boom's event at 0.5 calls the
        // BulletGenerator that Cannon adds to the same plant.
        cannon.AddState("Boom", 1f, whileBool: "Boom").Event(0.5f, nameof(BulletGenerator.SpawnBulletAtMostCrowdedZombie));
        cannon.AddState("Shoot", 0.5f, whileBool: "Shoot", speedParameter: "Speed").Event(0.3f, nameof(PlantAttack.OnShootAnimationComplete));
        cannon.AddState("Idle", 1f);

        var scaredy = new RuntimeAnimatorController("Scaredy");
        scaredy.AddState("Hide", 1f, whileBool: "Suo");
        // Hide has no events. Puff calls Gxgs at 0.2 and Kuz at 0.6 on the plant's Ku.
        scaredy.AddState("Puff", 1f).Event(0.2f, nameof(Ku.Gxgs)).Event(0.6f, nameof(Ku.Kuz));

        for (int index = 0; index < Kinds.Length; index++)
        {
            var (kind, code, bonds) = Kinds[index];
            for (int star = 1; star <= 3; star++)
            {
                // Health is 100 per star, or 400 per star for Nut and Garlic, and attack is 10 per
                // star. For example, Nut_3 gets 1200 health and 30 attack, and Pea_2 gets 200 and
                // 20.
                var plant = Plant($"{kind}_{star}", code, index, star, (kind == "Nut" || kind == "Garlic" ? 400 : 100) * star, 10 * star, bonds);
                switch (kind)
                {
                    case "Pea": Shooter(plant, shooter, p["Pea"]); break;
                    case "Cabbage": Shooter(plant, shooter, p["Cabbage"]).useProjectileArc = true; break;
                    case "Kernel":
                        var kernel = Shooter(plant, shooter, p["Kernel"]);
                        kernel.useProjectileArc = true;
                        kernel.hasAlternativeProjectile = true;
                        kernel.alternativeProjectilePrefab = p["Butter"];
                        // On average one kernel shot in four uses Butter instead.
                        kernel.alternativeProjectileProbability = 0.25f;
                        break;
                    case "Cactus": Shooter(plant, shooter, p["Spike"]); break;
                    // Stars 1 and 2 fire the slowing SnowPea and star 3 fires the freezing IcePea.
                    // Scaredy below splits Spore and CharmSpore by star in the same way.
                    case "SnowPea": Shooter(plant, shooter, star < 3 ? p["SnowPea"] : p["IcePea"]); break;
                    // Spikeweed fires the SpikeLine rather than a flying shot, with a line length
                    // of 2.
                    case "Spikeweed": Shooter(plant, shooter, p["SpikeLine"]).lineLength = 2f; break;
                    case "Cattail": Shooter(plant, shooter, p["Spike"]).circularTracking = true; break;
                    case "Marigold": Marigold(plant, p); break;
                    case "Chomper": Chomper(plant, chomper); break;
                    case "Magnet": Magnet(plant, magnet); break;
                    case "Ymjnp": Cannon(plant, cannon, p); break;
                    case "Torchwood":
                        // Torchwood's and Lamp's components sit on a Zone child. Lamp's zone is
                        // 0.8 by 4, so it reaches 2 above and below the plant, which is two rows
                        // each way since rows are 1 apart.
                        Add<TorchStump>(Zone(plant, 0.8f, 0.8f), t => { t.plantsx = plant.GetComponent<Plantsx>(); t.projectilePairs = Pairs(p, "Pea", "Spike"); });
                        break;
                    case "Lamp":
                        Add<Ldh>(Zone(plant, 0.8f, 4f), l => { l.plantsx = plant.GetComponent<Plantsx>(); l.projectilePairs = Pairs(p, "Cabbage", "Kernel"); });
                        break;
                    case "SunShroom":
                        Add<Yangguanggu>(Zone(plant, 0.8f, 0.8f), y => { y.prefabToInstantiate = p["Sun"]; y.gaLv = 0.3f; });
                        break;
                    case "Scaredy": Scaredy(plant, scaredy, star < 3 ? p["Spore"] : p["CharmSpore"]); break;
                }
                // These keys must match the kind + "_1", "_2" and "_3" lookups in Build.
                p[plant.name] = plant;
            }
            // The card gets the same index as the kind's three plants.
            p[kind + "Card"] = Card(kind + "Card", index);
        }
    }

    /// <summary>
    /// Each code maps to its "Fire" twin. For example, "Pea" gives normalProjectileCode "Pea"
    /// paired with FirePea, which matches the code that Projectile sets from the prefab name.
    /// </summary>
    static List<ProjectilePair> Pairs(Dictionary<string, GameObject> p, params string[] codes) =>
        codes.Select(c => new ProjectilePair { normalProjectileCode = c, flameProjectile = p["Fire" + c] }).ToList();

    /// <summary>
    /// A child with a trigger over the plant for the shots that pass through it, so that a shot meets it
    /// once and not the body as well; off while the plant is dragged or benched.
    /// </summary>
    static GameObject Zone(GameObject plant, float width, float height)
    {
        var zone = Obj("Zone", plant.transform);
        // The zone's trigger goes into colliders2DAllToggle, separate from the body box that Plant
        // puts into colliders2DToToggle.
        Set(plant.GetComponent<SyncSortingLayers>(), "colliders2DAllToggle", new List<Collider2D> { Box(zone, width, height, true) });
        return zone;
    }

    static void Chomper(GameObject plant, RuntimeAnimatorController controller)
    {
        Animate(plant, controller);
        // The chomper uses PlantAttack only as a 1.8-long ray straight ahead with no projectile,
        // and its fire point is the same child as its ray origin.
        var attack = Add<PlantAttack>(plant, a =>
        {
            a.rayOrigin = Obj("RayOrigin", plant.transform).transform;
            a.firePoint = a.rayOrigin;
            a.attackLines = new List<AttackLine> { new AttackLine { angle = 0 } };
            a.lineLength = 1.8f;
        });
        // Chomper does not go through Shooter, so it sets EquipmentManager's attack and the
        // toggled component list itself.
        plant.GetComponent<EquipmentManager>().plantAttack = attack;
        Add<Dzuih>(plant, d => { d.plantAttack = attack; d.plantsx = plant.GetComponent<Plantsx>(); d.equipmentManager = plant.GetComponent<EquipmentManager>(); });
        Set(plant.GetComponent<SyncSortingLayers>(), "componentsToToggle", new List<Behaviour> { attack });
    }

    static void Magnet(GameObject plant, RuntimeAnimatorController controller)
    {
        var animator = Animate(plant, controller);
        var magnet = Add<Clg>(plant, c =>
        {
            c.吸附位置 = Obj("Mouth", plant.transform, 0, 0.4f).transform;
            c.rayOrigin = Obj("RayOrigin", plant.transform).transform;
            c.detectionRadius = 5f;
            c.animator = animator;
        });
        // Both the magnet component and its animator are listed for toggling, whereas shooters
        // list only their attack.
        Set(plant.GetComponent<SyncSortingLayers>(), "componentsToToggle", new List<Behaviour> { magnet, animator });
    }

    static void Cannon(GameObject plant, RuntimeAnimatorController controller, Dictionary<string, GameObject> p)
    {
        var attack = Shooter(plant, controller, p["Kernel"]);
        attack.useProjectileArc = true;
        attack.coun = true;
        attack.attackThreshold = 5;
        // Ymjnp keeps the arcing kernel attack from Shooter and adds a BulletGenerator for cob
        // shells and their target marker.
        Add<BulletGenerator>(plant, b => { b.bulletPrefab = p["CobBullet"]; b.markerPrefab = p["Target"]; });
    }

    static void Scaredy(GameObject plant, RuntimeAnimatorController controller, GameObject spore)
    {
        var animator = Animate(plant, controller);
        var plantsx = plant.GetComponent<Plantsx>();
        Add<Ku>(plant, k => { k.projectilePrefab = spore; k.plantsxScript = plantsx; });
        var sight = Obj("Shexian", plant.transform);
        // The sight circle is a trigger of radius 1.5 on its own child. Dxgjb there watches the
        // Zombie layer and is given the plant's animator.
        Add<CircleCollider2D>(sight, c => { c.radius = 1.5f; c.isTrigger = true; });
        Add<Dxgjb>(sight, d => { d.zombieLayer = LayerMask.GetMask("Zombie"); d.animator = animator; });
        // Only the animator goes into componentsToToggle for this kind; Ku is not listed.
        Set(plant.GetComponent<SyncSortingLayers>(), "componentsToToggle", new List<Behaviour> { animator });
    }
}
