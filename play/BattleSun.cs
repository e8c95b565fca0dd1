using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Build;

/// <summary>The battle's sun economy: suns that fall and are picked up, levels, seed cards and the shovel.</summary>
public static partial class BattleScene
{
    public static readonly Vector2 SunCounter = new Vector2(-7, 4.5f);
    public const float ShovelX = 8f, ShovelY = -3.5f;

    static void MakeSunPrefabs(Dictionary<string, GameObject> p)
    {
        p["Sun"] = SunPrefab("Sun");
        p["SunDrop"] = SunPrefab("SunDrop");
        Add<SunScript>(p["SunDrop"], s => { s.fallSpeed = 2f; s.targetYMin = -2f; s.targetYMax = 2f; s.destroyDelay = 10f; });
        p["Sunlight"] = SunPrefab("Sunlight");
        p["FallingSun"] = SunPrefab("FallingSun");
        p["FallingSun"].tag = "TargetZone";
        Add<Rigidbody2D>(p["FallingSun"]);

        var sunflower = Prefab("SunflowerSeedling");
        Sprite(sunflower, "sunflower-seedling", "Plant-0");
        var spot = Obj("SunSpot", sunflower.transform, 0.3f, 0.3f);
        Add<SunflowerScript>(sunflower, s =>
        {
            s.sunlightPrefab = p["Sun"];
            s.spawnPositions = new[] { spot.transform };
            s.initialDelay = 3f;
            s.spawnInterval = 8f;
        });
        p["SunflowerSeedling"] = sunflower;
    }

    static GameObject SunPrefab(string name)
    {
        var sun = Prefab(name);
        Sprite(sun, "sun", "Sun");
        Add<CircleCollider2D>(sun, c => { c.radius = 0.4f; c.isTrigger = true; });
        Add<SunValue>(sun, s =>
        {
            s.value = 2;
            s.collectDelay = 6f;
            s.targetPosition = SunCounter;
            s.collectSound = Sound("sun-collect");
        });
        return sun;
    }

    /// <summary>A marigold: its Jinzhanhua turns out suns and coins while it stands on the field.</summary>
    static void Marigold(GameObject plant, Dictionary<string, GameObject> p)
    {
        var spot = Obj("SunSpot", plant.transform, 0, 0.5f);
        var marigold = Add<Jinzhanhua>(plant, j =>
        {
            j.plantSx = plant.GetComponent<Plantsx>();
            j.sunlightPrefabs = new[] { p["Sun"], p["SilverCoin"] };
            j.prefabProbabilities = new[] { 0.7f, 0.3f };
            j.spawnPositions = new[] { spot.transform };
            j.baseSpawnInterval = 6f;
        });
        Set(plant.GetComponent<SyncSortingLayers>(), "componentsToToggle", new List<Behaviour> { marigold });
    }

    static void BuildSun(Dictionary<string, GameObject> p, SunValueManager sun, PlantingSystem planting)
    {
        // Levels: buying experience and choosing how far the sunflowers upgrade.
        Button("BuyExperience", canvas, x: -5, y: 3.9f).onClick.AddPersistentListener(sun, nameof(SunValueManager.GainExperience));
        var modes = Ui("UpgradeModes", canvas, -8, 4);
        int i = 0;
        foreach (SunValueManager.UpgradeMode mode in System.Enum.GetValues(typeof(SunValueManager.UpgradeMode)))
        {
            var button = Button(mode.ToString(), modes.transform, x: 0, y: -0.4f * i++);
            button.onClick.AddPersistentListener(Add<Dcjj>(button.gameObject, d => d.upgradeMode = mode), nameof(Dcjj.Xuanze));
        }

        // Falling suns of three kinds.
        Add<SunSpawner>(Obj("SunSpawner"), s => { s.sunPrefab = p["SunDrop"]; s.spawnInterval = 9f; s.minX = -5f; s.maxX = 3f; s.fixedY = 5f; });
        Add<SunlightDropper>(Obj("SunlightDropper", null, 4, 0), d => { d.sunlightPrefab = p["Sunlight"]; d.dropInterval = 13f; d.yMin = 0f; d.yMax = 3f; d.fallSpeed = 0.3f; });
        var generator = Obj("SunlightGenerator", null, 0, -4.9f);
        Box(generator, 20, 0.4f, true);
        Add<SunlightGenerator>(generator, g =>
        {
            g.sunlightPrefab = p["FallingSun"];
            g.spawnInterval = 17f;
            g.xRangeMin = -5f;
            g.xRangeMax = 3f;
            g.spawnYPosition = 5f;
            g.fallSpeed = 1f;
            g.destroyTime = 15f;
        });

        // Seed cards: the button on a card's light, shown only when it is Ready, starts the preview;
        // a left click plants it where the mouse is.
        var plantManager = Add<PlantManager>(Obj("PlantManager"));
        plantManager.plantPrefabs = new List<GameObject> { p["SunflowerSeedling"] };
        var seeds = Ui("SeedCards", canvas, -8, -1);
        var card = Ui("SunflowerSeed", seeds.transform);
        var light = Button("Light", card.transform);
        Sprite(light.gameObject, "card-light", "card");
        var gray = Obj("Gray", card.transform);
        Sprite(gray, "card-gray", "card", 1);
        gray.SetActive(false);
        var mask = Add<Image>(Ui("Mask", card.transform), m => m.fillAmount = 1);
        mask.gameObject.SetActive(false);
        var seed = Add<global::Card>(card, c =>
        {
            Set(c, "cdTime", 7.5f);
            Set(c, "needSun", 4);
            Set(c, "plantManager", plantManager);
            Set(c, "plantIndex", 0);
            Set(c, "ui_cardLight", light.gameObject);
            Set(c, "ui_cardGray", gray);
            Set(c, "ui_cardMask", mask);
            Set(c, "sunValueManager", sun);
            Set(c, "audioSource", Add<AudioSource>(card));
            Set(c, "clickSound", Sound("seed-lift"));
        });
        light.onClick.AddPersistentListener(seed, nameof(global::Card.OnPointerClick));

        // The shovel, home on the right of the bench.
        var home = Obj("ShovelHome", null, ShovelX, ShovelY);
        var shovel = Obj("Shovel", null, ShovelX, ShovelY);
        Box(shovel, 0.8f, 0.8f);
        Sprite(Obj("Blade", shovel.transform), "shovel", "card");
        Add<Follower>(Obj("ShovelHalo"), f => f.target = shovel.transform);
        Add<ShovelScript>(shovel, s =>
        {
            s.initialPositionPrefab = home;
            s.plantingSystem = planting;
            s.shovelClickSound = Sound("shovel");
            s.removePlantSound = Sound("plant-removed");
        });
    }
}
