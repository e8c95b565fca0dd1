/*
 * Builds the whole battle scene in one pass: the HUD canvas, the prefab dictionary, the game
 * manager with its sun bank and planting, the bench and field slots, the waves, the left-end
 * zones, and the restart and exit buttons. It then calls the remaining builders. canvas, bondJg,
 * spawner and popups are static fields shared across the partial files and set as the steps run.
 * Later builders therefore depend on earlier ones: BuildLoot needs bondJg, and BuildMenus needs
 * popups and the spawner's panels. RowY and ColumnX turn 1-based rows and columns into the world
 * positions that slots, row sprites, spawn points and the mower share.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

/// <summary>
/// Scene 1, the battle: five rows of field slots on the left, the bench below them, the offers row
/// above, zombies coming in from the right.
/// </summary>
public static partial class BattleScene
{
    /// <summary>
    /// Along a row, from right to left: spawn at 9, field columns from -1 to -5, mower at -5.8,
    /// lose line at -6.5 and death zone at -7.5.
    /// </summary>
    public const float SpawnX = 9f, MowerX = -5.8f, GameoverX = -6.5f, DeathZoneX = -7.5f, BenchY = -3.5f, OffersY = 3.6f;
    /// <summary>
    /// Row 1 is at y 2 and row 5 at y -2; column 1 is at x -5 and column 5 at x -1.
    /// </summary>
    public static float RowY(int row) => 3 - row;
    public static float ColumnX(int column) => -6 + column;

    static Transform canvas;
    static BondJg bondJg;
    static ZombieSpawner spawner;
    static DamagePopupManager popups;

    public static void Build()
    {
        BeginScene();
        var hud = Obj("Canvas");
        Add<Canvas>(hud);
        // canvas must be set before any Label, Button or Panel call that uses it, so it is set
        // before everything else.
        canvas = hud.transform;

        var prefabs = MakePrefabs();

        // Game manager: sun bank, planting and the drag system's hand-over.
        var manager = Obj("GameManager");
        var gameManager = Add<GameManager>(manager);
        var sun = Add<SunValueManager>(manager);
        var planting = Add<PlantingSystem>(manager);
        gameManager.plantingSystem = planting;

        // The sun bank starts at 30.
        sun.totalValue = 30;
        sun.scoreText = Label("Sun", canvas, "0", -7, 4.5f);
        sun.levelText = Label("Level", canvas, "", -7, 3.9f);
        sun.experienceText = Label("Experience", canvas, "", -6, 3.9f);
        sun.sunflowerPrefab = prefabs["Sunflower"];
        sun.twinSunflowerPrefab = prefabs["TwinSunflower"];
        sun.spawnParticleEffect = prefabs["SpawnSparkle"];
        sun.spawnSound = Sound("sunflower-grow");
        sun.destroySound = Sound("sunflower-wilt");
        var spots = Obj("SunflowerSpots", null, 0, 4.6f);
        // Five sunflower spots at x -5, -4.2, -3.4, -2.6 and -1.8, placed under the spots object
        // at y 4.6.
        sun.spawnPoints = Enumerable.Range(0, 5).Select(i => Obj("Spot" + (i + 1), spots.transform, -5 + i * 0.8f, 0).transform).ToArray();

        var drag = Obj("DragAndDropSystem");
        var dragSystem = Add<DragAndDropSystem>(drag);
        var spares = Obj("Spares", null, 6, -4.5f);
        // Three spares at -0.8, 0 and 0.8 under the Spares object at (6, -4.5), handed over by
        // field name.
        Set(dragSystem, "fallbackPositions", Enumerable.Range(1, 3).Select(i => Obj("Spare" + i, spares.transform, (i - 2) * 0.8f, 0).transform).ToList());

        // Bench (tagged "BattlePosition") and field slots.
        var bench = Obj("SjplantManager");
        var benchManager = Add<SjplantManager>(bench);
        // Eight bench slots from x -5 to 2 along y -3.5, drawn on "Plant-0" like the plants' own
        // sprites.
        benchManager.plantPositions = Enumerable.Range(1, 8).Select(i => Slot("Bench" + i, bench.transform, -6 + i, BenchY, "Plant-0", true)).ToArray();
        // The three star lists follow the order of Kinds, so a list position equals a plant's
        // plantIndex and its card's index.
        Set(benchManager, "oneStarPlantPrefabs", Kinds.Select(k => prefabs[k.kind + "_1"]).ToList());
        Set(benchManager, "twoStarPlantPrefabs", Kinds.Select(k => prefabs[k.kind + "_2"]).ToList());
        Set(benchManager, "threeStarPlantPrefabs", Kinds.Select(k => prefabs[k.kind + "_3"]).ToList());

        var field = Obj("Field");
        var slots = new List<Transform>();
        // Twenty-five slots, row by row, from Slot1-1 at (-5, 2) to Slot5-5 at (-1, -2), each on
        // its row's layer, "Plant-1" to "Plant-5".
        for (int row = 1; row <= 5; row++)
            for (int column = 1; column <= 5; column++)
                slots.Add(Slot($"Slot{row}-{column}", field.transform, ColumnX(column), RowY(row), "Plant-" + row, false));

        planting.sunValueManager = sun;
        planting.sjplantManager = benchManager;
        planting.plantingPositions = slots.ToArray();
        planting.plantingHintPrefab = prefabs["Hint"];
        planting.battleHintPrefab = prefabs["BenchHint"];
        planting.arrowPrefab = prefabs["Arrow"];
        planting.dirtPrefab = prefabs["Dirt"];
        planting.shadowPrefab = prefabs["Shadow"];
        planting.plantSound = Sound("plant");
        planting.levelText = Label("Kinds", canvas, "", 0, -4.6f);

        // Rows that zombies change to, and the spawner with its row1..row5 spawn points.
        for (int row = 1; row <= 5; row++) Sprite(Obj("Row" + row, null, 2, RowY(row)), "row", "Row-" + row);
        // BuildWaves sets the static spawner that BuildMenus reads later.
        BuildWaves(prefabs);

        // The left end: the lose zone and the death zone behind it.
        var lose = Panel("Lose", canvas, false);
        Label("Message", lose.transform, "僵尸吃掉了你的脑子！");
        var gameover = Add<Gameover>(Obj("Gameover", null, GameoverX, 0));
        // The lose trigger is 6 tall around y 0, so it spans y -3 to 3 and covers all five rows,
        // from y 2 to -2.
        Box(gameover.gameObject, 0.4f, 6, true);
        gameover.loseUI = lose;
        Button("Close", lose.transform).onClick.AddPersistentListener(gameover, nameof(Gameover.CloseLoseUI));
        // The mower is a 0.4 by 0.8 trigger at row 1's height, ahead of the lose line at -6.5.
        var mower = Obj("Mower", null, MowerX, RowY(1));
        Box(mower, 0.4f, 0.8f, true);
        Add<TriggerToKillZombie>(mower);
        var deathZone = Obj("DeathZone", null, DeathZoneX, 0);
        deathZone.tag = "DeathZone";
        Box(deathZone, 0.4f, 6, true);

        // Restart and exit.
        var restart = Button("Restart", canvas, x: 6, y: 4.6f);
        restart.onClick.AddPersistentListener(Add<Kaishi>(restart.gameObject), nameof(Kaishi.ReloadScene));
        var exit = Button("Exit", canvas, x: 7.5f, y: 4.6f);
        exit.onClick.AddPersistentListener(Add<Tuichu>(exit.gameObject), nameof(Tuichu.OnExitGame));

        // Bonds come before loot, which writes bondJg's rewards. Popups come before menus, which
        // give popups to the damage toggle. Offers and sun share the same sun bank.
        BuildBonds();
        BuildPopups(prefabs);
        BuildOffers(prefabs, sun);
        BuildSun(prefabs, sun, planting);
        BuildTooltips();
        BuildLoot(prefabs);
        BuildMenus(manager, spawner.shopUI, spawner.endOfWaveUI);
    }

    static Transform Slot(string name, Transform parent, float x, float y, string layer, bool bench)
    {
        // x and y are world positions, and the parent's position is subtracted before they are
        // passed to Obj.
        var slot = Obj(name, parent, x - parent.position.x, y - parent.position.y);
        if (bench) slot.tag = "BattlePosition";
        // Slots are on Ignore Raycast, so Physics2D raycasts that use the default layer mask skip
        // them.
        slot.layer = LayerMask.NameToLayer("Ignore Raycast");
        Sprite(slot, "slot", layer);
        Box(slot, 0.9f, 0.9f);
        return slot.transform;
    }

    static void BuildWaves(Dictionary<string, GameObject> prefabs)
    {
        spawner = Add<ZombieSpawner>(Obj("ZombieSpawner"));
        for (int row = 1; row <= 5; row++) Sprite(Obj("row" + row, spawner.transform, SpawnX, RowY(row)), "spawn", "Row-" + row);
        spawner.waveNumberText = Label("Wave", canvas, "", 3, 4.6f);
        spawner.waveStartHint = Panel("WaveHint", canvas, false);
        Label("Text", spawner.waveStartHint.transform);
        spawner.canvas = canvas.GetComponent<Canvas>();
        spawner.endOfWaveUI = Panel("EndOfWave", canvas, false);
        // Stage 1 waves spawn every 2 for 12; the later waves spawn every 1 for 5.
        spawner.waves = new List<WaveData>
        {
            Wave("1-1", 2, 12, (prefabs["Zombie"], 1), (prefabs["BucketZombie"], 1)),
            Wave("1-2", 2, 12, (prefabs["Zombie"], 1), (prefabs["BucketZombie"], 1)),
            Wave("1-3", 2, 12, (prefabs["Zombie"], 2)),
            Wave("1-4", 2, 12, (prefabs["BucketZombie"], 1)),
        };
        // Stages 2 to 5 of short waves; the shop opens after each stage's fourth wave, the picks after its first.
        for (int stage = 2; stage <= 5; stage++)
            for (int wave = 1; wave <= 4; wave++)
                spawner.waves.Add(Wave($"{stage}-{wave}", 1, 5, (prefabs[wave == 4 ? "BucketZombie" : "Zombie"], 1)));
        // Only names ending in "-1" show the end-of-wave panel: 1-1, 2-1, 3-1, 4-1 and 5-1, which
        // is five of the twenty waves.
        foreach (var wave in spawner.waves) wave.showEndOfWaveUI = wave.waveName.EndsWith("-1");
        spawner.isEndless = true;
        // BuildShop and BuildEnhancements run after the wave list and the end-of-wave panel both
        // exist.
        BuildShop(prefabs, spawner);
        BuildEnhancements(spawner.endOfWaveUI);
    }

    /// <summary>
    /// Each tuple becomes one WavePrefab, and every wave shows its hint for 2.
    /// </summary>
    static WaveData Wave(string name, float interval, float duration, params (GameObject prefab, int count)[] zombies) => new WaveData
    {
        waveName = name,
        spawnInterval = interval,
        waveDuration = duration,
        hintDuration = 2,
        prefabsToSpawn = zombies.Select(z => new WaveData.WavePrefab { prefab = z.prefab, count = z.count }).ToList(),
    };

    static void BuildBonds()
    {
        bondJg = Add<BondJg>(Obj("BondJg"));
        var gold = Ui("GoldProgress", canvas, 5, -4.6f);
        // The three gold labels sit 0.8 apart inside GoldProgress at (5, -4.6).
        bondJg.suoXu = Label("Needed", gold.transform, "", 0, 0);
        bondJg.dangQian = Label("Current", gold.transform, "0", 0.8f, 0);
        bondJg.jiangLi = Label("Rewards", gold.transform, "", 1.6f, 0);
        bondJg.objectToToggle = gold;
        bondJg.spawnPosition = Obj("RewardSpot", null, -3, 0).transform;

        var jb = Add<Jbuimanager>(Obj("Jbuimanager"));
        jb.uiPanel = Panel("BondInfo", canvas, false, 0, 1);
        jb.nameText = Label("Name", jb.uiPanel.transform);
        jb.levelText = Label("Level", jb.uiPanel.transform);
        jb.descriptionText = Label("Description", jb.uiPanel.transform);
        jb.requiredPlantText = Label("Plants", jb.uiPanel.transform);
        jb.addPowerText = Label("AddPower", jb.uiPanel.transform);

        var display = Obj("BondDisplaySystem");
        var bonds = Add<BondDisplaySystem>(display);
        var content = Ui("Bonds", canvas, -8, 0);
        // The display system's content, badge prefab and money bond panel are all set by field
        // name.
        Set(bonds, "content", content.GetComponent<RectTransform>());
        Set(bonds, "bondItemPrefab", BondBadge());
        Set(bonds, "moneyBondUIElement", Panel("MoneyBond", canvas, true, -8, -3));
    }

    static GameObject BondBadge()
    {
        // The badge is made under Prefabs, and its Button is a component on the badge itself.
        var badge = Ui("BondItem", Prefabs);
        var ui = Add<BondItemUI>(badge);
        ui.icon = Add<Image>(Ui("Icon", badge.transform));
        ui.nameText = Label("Name", badge.transform);
        ui.levelText = Label("Level", badge.transform);
        ui.toggleUIButton = Add<Button>(badge);
        return badge;
    }

    static void BuildPopups(Dictionary<string, GameObject> prefabs)
    {
        // Popups get their own canvas, separate from the HUD's canvas.
        var popupCanvas = Obj("PopupCanvas");
        popups = Add<DamagePopupManager>(Obj("DamagePopupManager"));
        popups.uiCanvas = Add<Canvas>(popupCanvas);
        popups.damagePopupPrefab = prefabs["DamagePopup"];
    }

    static void BuildOffers(Dictionary<string, GameObject> prefabs, SunValueManager sun)
    {
        var offers = Add<PlantsJ>(Obj("PlantsJ"));
        // Five offer points, I(1) to I(5), at x 1 to 5 on the offers row.
        for (int i = 1; i <= 5; i++) Obj($"I({i})", offers.transform, i, OffersY);
        offers.sunValueManager = sun;
        // Cards flattens the groups in order and looks up each kind + "Card". prefabList1f gets
        // all 17 cards, prefabList2f gets 12, and the other three lists get the 7 specials.
        List<GameObject> Cards(params string[][] groups) => groups.SelectMany(g => g).Select(k => prefabs[k + "Card"]).ToList();
        offers.prefabList1f = Cards(Basic, Middle, Special);
        offers.prefabList2f = Cards(Middle, Special);
        offers.prefabList3f = Cards(Special);
        offers.prefabList4f = Cards(Special);
        offers.prefabList5f = Cards(Special);
        Button("Reroll", canvas, x: 6, y: OffersY).onClick.AddPersistentListener(offers, nameof(PlantsJ.OnButtonClick));
    }
}
