using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

/// <summary>The shop between waves, its taco, the equipment items and the end-of-wave picks.</summary>
public static partial class BattleScene
{
    static void MakeItemPrefabs(Dictionary<string, GameObject> p)
    {
        p["Crest射手"] = Item("射手纹章", 102, i => { i.attackSpeedBonus = 0.1f; i.bondName = "射手"; });
        p["Crest追踪"] = Item("追踪纹章", 101, i => { i.criticalRateBonus = 0.1f; i.criticalDamageMultiplierBonus = 0.1f; i.bondName = "追踪"; });
        p["Chocolate"] = Item("巧克力", 201, i => i.attackSpeedBonus = 0.2f);
        p["Fertilizer"] = Item("肥料", 204, i => i.healthBonus = 2000);
        p["Spray"] = Item("除虫剂", 203, i => { i.attackPowerBonus = 20; i.criticalRateBonus = 0.3f; i.criticalDamageMultiplierBonus = 0.3f; });

        var kettle = Item("水壶", 202, i => { i.attackSpeedBonus = 0.15f; i.attackPowerBonus = 10; });
        var drop = Projectile("WaterDrop", 5f);
        kettle.GetComponent<Item>().specialEffect = Add<Flg>(kettle, f =>
        {
            f.waterDropPrefab = drop;
            f.firePoint = Obj("Spout", kettle.transform, 0.3f, 0).transform;
        });
        p["Kettle"] = kettle;

        var glow = Item("耀光", 301, i => i.attackSpeedBonus = 0.3f);
        glow.GetComponent<Item>().specialEffect = Add<Tjzzr>(glow, t => { t.spawnPrefab = p["Sun"]; t.spawnChance = 0.05f; });
        p["Glow"] = glow;

        var wind = Item("灵风", 401, i => i.healthBonus = 300);
        var gust = Projectile("Gust", 0f);
        gust.GetComponent<Projectile>().zombieEffect = ZombieEffect.Launch;
        gust.GetComponent<Projectile>().lifeTime = 0.5f;
        wind.GetComponent<Item>().specialEffect = Add<TrapGenerator>(wind, t => t.trapPrefab = gust);
        p["Wind"] = wind;
    }

    static GameObject Item(string name, int id, System.Action<Item> stats)
    {
        var go = Prefab(name);
        Sprite(go, "item-" + id, "Sun");
        Box(go, 0.6f, 0.6f);
        Add<Item>(go, i => { i.name = name; i.itemID = id; stats(i); });
        return go;
    }

    static void BuildTooltips()
    {
        var tips = Add<UIManager>(Obj("UIManager"));
        var panel = Panel("Tooltip", canvas, true, 3, -3);
        Set(tips, "tooltipUI", panel);
        Set(tips, "tooltipNameText", Label("Name", panel.transform));
        Set(tips, "tooltipDescriptionText", Label("Description", panel.transform));
        Set(tips, "tooltipSpecialEffectText", Label("SpecialEffect", panel.transform));
    }

    static void BuildShop(Dictionary<string, GameObject> p, ZombieSpawner spawner)
    {
        var shop = Panel("Shop", canvas, false);
        var plants = Enumerable.Range(1, 4).Select(i => Obj("PlantSpot" + i, shop.transform, i, 1.2f).transform).ToArray();
        var gear = Enumerable.Range(1, 3).Select(i => Obj("GearSpot" + i, shop.transform, i, -0.5f).transform).ToArray();
        var refreshing = Label("Refreshing", shop.transform, "刷新中…");
        var ready = Label("Ready", shop.transform, "");
        List<GameObject> Cards(params string[] names) => names.Select(n => p[n]).ToList();
        List<GameObject> Kinds(params string[][] groups) => groups.SelectMany(g => g).Select(k => p[k + "Card"]).ToList();
        Add<RefreshHandler>(shop, r =>
        {
            r.plantLevels = new List<LevelPrefabs>
            {
                new LevelPrefabs { level = 1, prefabs = Kinds(Basic) },
                new LevelPrefabs { level = 2, prefabs = Kinds(Basic, Middle) },
                new LevelPrefabs { level = 3, prefabs = Kinds(Middle) },
                new LevelPrefabs { level = 4, prefabs = Kinds(Special) },
                new LevelPrefabs { level = 5, prefabs = Kinds(Special) },
            };
            r.equipmentLevels = new List<LevelPrefabs>
            {
                new LevelPrefabs { level = 1, prefabs = Cards("Crest射手", "Crest追踪", "Chocolate", "Fertilizer") },
                new LevelPrefabs { level = 2, prefabs = Cards("Kettle", "Spray", "Glow") },
                new LevelPrefabs { level = 3, prefabs = Cards("Wind") },
            };
            r.spawnPointsPlants = plants;
            r.spawnPointsEquipments = gear;
            r.activeObject = refreshing.gameObject;
            r.inactiveObject = ready.gameObject;
            r.refreshButton = Button("Refresh", shop.transform);
            r.collectButton = Button("Collect", shop.transform);
        });
        Button("Shouxia", shop.transform);

        var taco = Ui("Taco", Prefabs);
        Add<Image>(taco);
        Add<Button>(taco);
        spawner.tacoPrefab = taco;
        spawner.shopUI = shop;
        spawner.uiParent = Ui("TacoSpot", canvas, 7, 0).transform;
    }

    static void BuildEnhancements(GameObject panel)
    {
        var manager = Add<EnhancementManager>(Obj("EnhancementManager"));
        manager.uiPanel = panel;
        manager.spawnPoints = Enumerable.Range(1, 3).Select(i => Ui("Point" + i, panel.transform, -3 + 2 * i, 0).GetComponent<RectTransform>()).ToArray();
        foreach (var point in manager.spawnPoints)
            Button("Reroll" + point.name.Substring(5), panel.transform, manager, nameof(EnhancementManager.OnRefreshButtonClicked), point);
        manager.enhancementPrefabs = new List<EnhancementManager.EnhancementPrefab>();
        // Twenty upgrades a level in four grades, so that five openings of one level, rerolls
        // included, never leave a level without picks.
        (string format, int amount)[] stats = { ("攻击+{0}", 5), ("攻速+{0}%", 10), ("生命+{0}", 100), ("暴击+{0}%", 5), ("阳光+{0}", 5) };
        for (int level = 1; level <= 2; level++)
            for (int grade = 1; grade <= 4; grade++)
                for (int i = 0; i < stats.Length; i++)
                    manager.enhancementPrefabs.Add(new EnhancementManager.EnhancementPrefab
                    {
                        prefab = Pick(string.Format(stats[i].format, stats[i].amount * ((level - 1) * 4 + grade))),
                        level = level,
                        code = $"L{level}-{(grade - 1) * stats.Length + i + 1}",
                    });
    }

    static GameObject Pick(string name)
    {
        var pick = Ui(name, Prefabs);
        var button = Add<Button>(pick);
        button.onClick.AddPersistentListener(Add<Guanbiqianghua>(pick), nameof(Guanbiqianghua.Guanbi));
        Label("Text", pick.transform, name);
        return pick;
    }
}
