/*
 * Builds the shared prefab dictionary and the helpers that shape each kind of prefab. MakePrefabs
 * first adds simple marker sprites and the damage popup, then calls the sun, item, loot,
 * projectile and plant builders in the order their lookups need. It ends with the two zombie
 * types. Plant, Shooter and Card give plants and cards their common components. Zombie builds the
 * body parts and sounds handed to ZombieHealth, and Bucket adds armor to a zombie that has already
 * been built.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Build;

/// <summary>The battle's prefabs as they were set up in the editor, with each one's animator states.</summary>
public static partial class BattleScene
{
    static Dictionary<string, GameObject> MakePrefabs()
    {
        var p = new Dictionary<string, GameObject>();
        foreach (var name in new[] { "Sunflower", "TwinSunflower", "Hint", "BenchHint", "Arrow", "Dirt", "Shadow" })
            Sprite(p[name] = Prefab(name), name.ToLowerInvariant(), "Follow");
        p["SpawnSparkle"] = Prefab("SpawnSparkle");
        Add<ParticleSystem>(p["SpawnSparkle"]);

        // The popup is a UI object under Prefabs, and its Text is handed to DamagePopup.
        // BuildPopups later gives this prefab to the manager.
        var popup = Ui("DamagePopup", Prefabs);
        Add<DamagePopup>(popup).textComponent = Add<Text>(popup);
        p["DamagePopup"] = popup;

        // Order matters: loot reads "Sun" and "Chocolate", projectiles read "Dirt", plants read
        // projectiles, and the Drops call below reads the loot prefabs.
        MakeSunPrefabs(p);
        MakeItemPrefabs(p);
        MakeLootPrefabs(p);
        MakeProjectiles(p);
        MakePlants(p);

        // Both zombie types share this one controller.
        var walker = new RuntimeAnimatorController("Zombie");
        // The dying clip outlasts the 1 s fade that ends it, so a death plays once.
        walker.AddState("Die", 2.5f, whileBool: "Die")
            .Event(0.2f, nameof(ZombieHealth.PlayFirstDeathSound))
            .Event(0.6f, nameof(ZombieHealth.PlaySecondDeathSound))
            .Event(1f, nameof(ZombieHealth.FadeOutAndDestroy));
        walker.AddState("Attack", 1f, whileBool: "Attack").Event(0.5f, nameof(ZombieAttack.OnAttackHit));
        // Walk carries a leftward motion of 0.8, toward the mower and the lose line.
        walker.AddState("Walk", 1f).Motion(new Vector3(-0.8f, 0, 0));
        p["Zombie"] = Zombie("Zombie", walker, 270);
        p["BucketZombie"] = Zombie("BucketZombie", walker, 270);
        // Drops is called once per zombie, so each prefab gets its own new list.
        foreach (var zombie in new[] { p["Zombie"], p["BucketZombie"] }) zombie.GetComponent<ZombieHealth>().dropItems = Drops(p);
        // Bucket needs the ZombieHealth that Zombie added, so it has to come after.
        Bucket(p["BucketZombie"]);
        return p;
    }

    static GameObject Projectile(string name, float speed, ZombieEffect effect = ZombieEffect.None)
    {
        var go = Prefab(name);
        // The art name is the lower-cased name, for example "firekernel" for FireKernel. The code
        // keeps the exact name, which Pairs relies on.
        Sprite(go, name.ToLowerInvariant(), "Bullet");
        Add<Rigidbody2D>(go);
        // Every shot gets a trigger circle of radius 0.15; MakeProjectiles widens Explosion's
        // afterwards.
        Add<CircleCollider2D>(go, c => { c.radius = 0.15f; c.isTrigger = true; });
        Add<RandomProjectileSound>(go, r => r.projectileSounds = new[] { Sound("throw1"), Sound("throw2") });
        Add<Projectile>(go, s => { s.speed = speed; s.code = name; s.hitSound1 = Sound("splat1"); s.hitSound2 = Sound("splat2"); s.zombieEffect = effect; });
        return go;
    }

    /// <summary>
    /// Each plant stores its name, code, index, stats and its own copy of the bond names. The body
    /// box is the collider SyncSortingLayers gets from this method.
    /// </summary>
    static GameObject Plant(string name, string code, int index, int star, int health, int attack, params string[] bonds)
    {
        var go = Prefab(name);
        go.tag = "Plant";
        Sprite(go, name, "Plant-0");
        var body = Box(go, 0.8f, 0.8f);
        Add<Plantsx>(go, s =>
        {
            s.plantname = name;
            s.plantCode = code;
            s.plantIndex = index;
            s.health = health;
            s.attackPower = attack;
            s.bonds = new List<string>(bonds);
        });
        Add<PlantHealth>(go).Sound = Sound("plant-die");
        Add<EquipmentManager>(go);
        // The three equipment slots sit at x -0.3, 0 and 0.3, each 0.4 below the centre.
        for (int i = 1; i <= 3; i++) Obj("EquipmentSlot" + i, go.transform, -0.3f + 0.3f * (i - 1), -0.4f);
        Add<LzTucheng>(Obj("Sparkle", go.transform, 0, 0.3f));
        var sync = Add<SyncSortingLayers>(go);
        Set(sync, "colliders2DToToggle", new List<Collider2D> { body });
        return go;
    }

    /// <summary>
    /// Adds the animator, a straight-ahead attack line, a fire point at (0.4, 0.2) and a ray origin
    /// at the centre. It returns the attack so callers can set arcs, alternates or tracking.
    /// </summary>
    static PlantAttack Shooter(GameObject plant, RuntimeAnimatorController controller, GameObject projectile)
    {
        Animate(plant, controller);
        var attack = Add<PlantAttack>(plant, a =>
        {
            a.projectilePrefab = projectile;
            a.firePoint = Obj("FirePoint", plant.transform, 0.4f, 0.2f).transform;
            a.rayOrigin = Obj("RayOrigin", plant.transform, 0, 0).transform;
            a.attackLines = new List<AttackLine> { new AttackLine { angle = 0 } };
            a.damageIncreasePerUnit = 0;
        });
        plant.GetComponent<EquipmentManager>().plantAttack = attack;
        Set(plant.GetComponent<SyncSortingLayers>(), "componentsToToggle", new List<Behaviour> { attack });
        return attack;
    }

    static GameObject Card(string name, int plantIndex)
    {
        var go = Prefab(name);
        Sprite(go, name, "card");
        Box(go, 0.8f, 1f);
        var gray = Obj("Gray", go.transform);
        Sprite(gray, "card-gray", "card", 1);
        // The gray overlay child is handed to SuijiCard by field name, together with the buzzer
        // sound.
        Add<SuijiCard>(go, c =>
        {
            c.plantIndex = plantIndex;
            c.baZe = Sound("buzzer");
            Set(c, "ui_cardGray", gray);
        });
        return go;
    }

    static GameObject Zombie(string name, RuntimeAnimatorController controller, int health)
    {
        var go = Prefab(name);
        go.tag = "Zombie";
        go.layer = LayerMask.NameToLayer("Zombie");
        Sprite(go, name, "Row-1");
        Box(go, 0.6f, 0.8f);
        Add<Rigidbody2D>(go);
        Animate(go, controller);
        var voice = Add<AudioSource>(go);
        // Part makes a child sprite on "Row-1" with its renderer on or off. Piece also sets that
        // child active or inactive.
        SpriteRenderer Part(string part, bool shown = true)
        {
            var r = Sprite(Obj(part, go.transform), part, "Row-1");
            r.enabled = shown;
            return r;
        }
        GameObject Piece(string part, bool active)
        {
            var piece = Part(part).gameObject;
            piece.SetActive(active);
            return piece;
        }
        // The intact hand and head start active and their counterparts inactive, and NoArm starts
        // with its renderer off.
        var zombieHealth = Add<ZombieHealth>(go, h =>
        {
            h.initialHealth = health;
            h.zombieupper = Part("Upper");
            h.zombieNoArm = Part("NoArm", false);
            h.zombielower = Part("Lower");
            h.zombiehand = Piece("ZombieHand", true);
            h.hand = Piece("Hand", false);
            h.zombiehead = Piece("ZombieHead", true);
            h.head = Piece("Head", false);
            h.hitSounds = new[] { Sound("hit") };
            h.headSound = Sound("head-off");
            h.handSound = Sound("arm-off");
            h.firstDeathSound = Sound("fall");
            h.secondDeathSound = Sound("thud");
        });
        Part("Shadow");
        foreach (var overlay in new[] { "Butter", "Ice", "Ex" }) Part(overlay);
        // Zombie's audio source and groan list are set by field name.
        Add<Zombie>(go, z => { Set(z, "audioSource", voice); Set(z, "Sounds", new[] { Sound("groan") }); });
        // A bite does 25 damage and reaches 0.6 left and up from an offset 0.7 in front of the
        // zombie.
        Add<ZombieAttack>(go, a =>
        {
            a.attackDamage = 25;
            a.rangeLeft = 0.6f;
            a.rangeUp = 0.6f;
            a.offset = new Vector2(-0.7f, 0);
            Set(a, "attackSounds", new[] { Sound("chomp") });
        });
        return go;
    }

    static void Bucket(GameObject zombie)
    {
        // The armor lives on the bucket child tagged "Tie". Its falling copy starts inactive and
        // is handed to the armor.
        var bucket = Obj("铁桶", zombie.transform, 0, 0.5f);
        bucket.tag = "Tie";
        Sprite(bucket, "bucket", "Row-1", 2);
        var fall = Obj("BucketFall", zombie.transform, 0, 0.5f);
        Sprite(fall, "bucket-fall", "Row-1", 2);
        fall.SetActive(false);
        // The three sprites go with full, medium and low durability, out of a maximum of 200.
        var armor = Add<ZombieArmor>(bucket, a =>
        {
            a.maxDurability = 200;
            a.fullHealthSprite = Art("bucket");
            a.mediumHealthSprite = Art("bucket-dented");
            a.lowHealthSprite = Art("bucket-broken");
            a.damageSounds = new[] { Sound("clang") };
            a.prefabInstance = fall;
        });
        zombie.GetComponent<ZombieHealth>().headArmor = armor;
    }
}
