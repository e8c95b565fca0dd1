/*
 * Builds the coin, diamond and gift-box prefabs into the shared prefab dictionary, then wires the
 * money counter, the lottery button and the gold bond's reward list to them. MakeLootPrefabs must
 * run after "Sun" and "Chocolate" are in the dictionary, because the box's loot reads them. It
 * must also run before Drops and BuildLoot, which read "SilverCoin", "GiftBox" and "Diamond".
 * BuildLoot writes into the static bondJg, so BuildBonds must already have run or that assignment
 * meets a null reference.
 */
using System.Collections.Generic;
using UnityEngine;
using static Build;

/// <summary>What zombies drop, gift boxes, coins and the money they make, the lottery and the gold bond's rewards.</summary>
public static partial class BattleScene
{
    static void MakeLootPrefabs(Dictionary<string, GameObject> p)
    {
        p["SilverCoin"] = Coin("SilverCoin", 100);
        p["GoldCoin"] = Coin("GoldCoin", 500);
        p["Diamond"] = Coin("Diamond", 1000);

        var box = Prefab("GiftBox");
        Box(box, 0.8f, 0.8f);
        Sprite(Obj("Present", box.transform), "present", "Sun");
        // The open picture is a second child that starts inactive, next to the closed "Present"
        // picture.
        var open = Obj("PresentOpen", box.transform);
        Sprite(open, "present-open", "Sun");
        open.SetActive(false);
        // The three loot probabilities add up to 1: three suns at 0.5, one gold coin at 0.3 and
        // one chocolate at 0.2.
        Add<GiftBox>(box).lootList = new List<LootItem>
        {
            new LootItem { prefab = p["Sun"], quantity = 3, probability = 0.5f },
            new LootItem { prefab = p["GoldCoin"], quantity = 1, probability = 0.3f },
            new LootItem { prefab = p["Chocolate"], quantity = 1, probability = 0.2f },
        };
        p["GiftBox"] = box;
    }

    /// <summary>
    /// The art name is the prefab name, and the value is handed to Coin: for example, 500 for
    /// GoldCoin and 1000 for Diamond.
    /// </summary>
    static GameObject Coin(string name, int value)
    {
        var coin = Prefab(name);
        Sprite(coin, name, "Sun");
        Add<Coin>(coin).value = value;
        return coin;
    }

    /// <summary>Each zombie drops one of these when it dies, picked by weight.</summary>
    static List<DropItem> Drops(Dictionary<string, GameObject> p) => new List<DropItem>
    {
        new DropItem { prefab = p["Sun"], dropChance = 0.6f, minDropCount = 1, maxDropCount = 2 },
        new DropItem { prefab = p["SilverCoin"], dropChance = 0.3f, minDropCount = 1, maxDropCount = 1 },
        new DropItem { prefab = p["GiftBox"], dropChance = 0.1f, minDropCount = 1, maxDropCount = 1 },
    };

    static void BuildLoot(Dictionary<string, GameObject> p)
    {
        var money = Add<MoneyManager>(Obj("MoneyManager"));
        money.moneyText = Label("Money", canvas, "0", -6.8f, 4.5f);
        money.prefabList = new List<GameObject> { p["GiftBox"] };

        // There are three columns with trigger chances 0.1, 0.3 and 0.5. The rarest column gives a
        // diamond and a gift box, and the commonest gives three suns.
        var lottery = Add<Wpsc>(Obj("Wpsc"));
        lottery.columns = new List<ColumnSpawnInfo>
        {
            new ColumnSpawnInfo { triggerChance = 0.1f, prefabInfos = new List<PrefabInfo> { new PrefabInfo { prefab = p["Diamond"], count = 1 }, new PrefabInfo { prefab = p["GiftBox"], count = 1 } } },
            new ColumnSpawnInfo { triggerChance = 0.3f, prefabInfos = new List<PrefabInfo> { new PrefabInfo { prefab = p["GoldCoin"], count = 1 } } },
            new ColumnSpawnInfo { triggerChance = 0.5f, prefabInfos = new List<PrefabInfo> { new PrefabInfo { prefab = p["Sun"], count = 3 } } },
        };
        Button("Lottery", canvas, lottery, nameof(Wpsc.SpawnPrefabs), x: 5, y: 3);

        // The counts 3, 8 and 20 are paired with a gift box, a diamond and the "Wind" prefab,
        // which must already be in the dictionary when this runs.
        bondJg.prefabList = new List<CountPrefabPair>
        {
            new CountPrefabPair { count = 3, prefab = p["GiftBox"] },
            new CountPrefabPair { count = 8, prefab = p["Diamond"] },
            new CountPrefabPair { count = 20, prefab = p["Wind"] },
        };
    }
}
