/*
 * Checks equipment items: getting them from the shop, the hover tooltip, equipping by dragging
 * onto a field plant, the three-slot limit, the spare slots, and items coming back when their
 * plant is shovelled. Collect gets an offered item from the shop, PlantOnField buys and places a
 * plant and returns it from its field slot, and DragItem sends the pointer through hover, press,
 * move and release.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EquipmentTests
{
    /// <summary>Opens the shop, refreshes (sun refunded) until the named item is offered, and collects it.</summary>
    static Item Collect(string name)
    {
        Game.Find("Canvas/Shop").SetActive(true);
        Game.Run("wait 1");
        for (int refresh = 0; refresh < 200; refresh++)
        {
            // An item still in the shop has its collider off; this takes the first one with the
            // wanted name.
            var item = Game.All<Item>().FirstOrDefault(i => i.name == name && !i.GetComponent<Collider2D>().enabled);
            if (item != null)
            {
                Game.Run("press Canvas/Shop/Collect");
                return item;
            }
            // One sun is added before each refresh so the loop is never short of sun. After 200
            // refreshes it gives up with an exception.
            SunValueManager.Instance.totalValue += 1;
            Game.Run("press Canvas/Shop/Refresh", "wait 0.6");
        }
        throw new System.InvalidOperationException("never offered: " + name);
    }

    static GameObject PlantOnField(string kind, int row, int column)
    {
        Game.Buy(kind);
        Game.PlaceFromBench(BattleScene.ColumnX(column), BattleScene.RowY(row));
        return Game.PlantIn($"Field/Slot{row}-{column}");
    }

    static void DragItem(Item item, float x, float y)
    {
        var at = item.transform.position;
        // The pointer steps a player makes: hover on the item, press, move to the target, release
        // there.
        Game.Run($"move {at.x} {at.y}", $"down {at.x} {at.y}", $"move {x} {y}", $"up {x} {y}");
    }

    [Fact]
    public void HoveringAnItemShowsItsTooltipAfterASecond()
    {
        Game.Battle();
        var item = Collect("巧克力");
        // After 0.5 s of hovering there is no tooltip yet; at 1.2 s in all it is shown.
        Game.Run($"move {item.transform.position.x} {item.transform.position.y}", "wait 0.5");
        Assert.False(Game.Find("Canvas/Tooltip").activeSelf);
        Game.Run("wait 0.7");
        Assert.True(Game.Find("Canvas/Tooltip").activeSelf);
        Assert.Equal("巧克力", Game.Text("Canvas/Tooltip/Name"));
        Assert.Equal("每次攻击增加5%攻速，持续8s", Game.Text("Canvas/Tooltip/SpecialEffect"));
        Game.Run("move 8 -2");
        Assert.False(Game.Find("Canvas/Tooltip").activeSelf);
    }

    [Fact]
    public void ItemDraggedOntoAPlantIsEquippedWithItsBonusesBondAndEffect()
    {
        Game.Battle();
        var pea = PlantOnField("Pea", 3, 1);
        var kettle = Collect("水壶");
        // (-5, 0) is the pea planted at row 3, column 1, so the kettle lands in its first
        // equipment slot.
        DragItem(kettle, -5, 0);
        Assert.Equal(pea.transform.Find("EquipmentSlot1"), kettle.transform.parent);
        var stats = pea.GetComponent<Plantsx>();
        Assert.Equal(20, stats.attackPower);
        Assert.Equal(1.15f, stats.baseSpeed, 3);
        Assert.Contains(kettle, pea.GetComponent<EquipmentManager>().equippedItems.Keys);
        Assert.False(kettle.GetComponent<Collider2D>().enabled);

        var crest = Collect("射手纹章");
        DragItem(crest, -5, 0);
        Assert.Equal(pea.transform.Find("EquipmentSlot2"), crest.transform.parent);
        // The crest adds a second 射手 after the pea's own two bonds.
        Assert.Equal(new[] { "射手", "绿叶", "射手" }, stats.bonds);

        // Sixteen seconds for the kettle's water-drop projectile to appear.
        Game.Run("wait 16");
        Assert.Contains(Game.All<Projectile>(), p => p.name.StartsWith("WaterDrop"));
    }

    [Fact]
    public void ItemDroppedAwayFromPlantsGoesToASpareSlot()
    {
        Game.Battle();
        var item = Collect("巧克力");
        // No plant stands at (0, 2), so the item goes to the first spare slot.
        DragItem(item, 0, 2);
        Game.Run("wait 0.6");
        Assert.Equal(Game.Find("Spares/Spare1").transform, item.transform.parent);
    }

    [Fact]
    public void FullSlotsRefuseAFourthItem()
    {
        Game.Battle();
        var nut = PlantOnField("Nut", 3, 1);
        // Three items fill the nut's slots. Its health of 2400 with them is the baseline for
        // showing that the fourth adds nothing.
        foreach (var name in new[] { "肥料", "巧克力", "射手纹章" }) DragItem(Collect(name), -5, 0);
        int health = nut.GetComponent<Plantsx>().health;
        var fourth = Collect("追踪纹章");
        DragItem(fourth, -5, 0);
        Game.Run("wait 0.6");
        Assert.Equal(health, nut.GetComponent<Plantsx>().health);
        Assert.Equal(3, nut.GetComponent<EquipmentManager>().equippedItems.Count);
        Assert.Equal(Game.Find("Spares/Spare1").transform, fourth.transform.parent);
        Assert.Equal(2400, health);
    }

    [Fact]
    public void ItemsComeBackWhenTheirPlantIsShovelled()
    {
        Game.Battle();
        PlantOnField("Pea", 3, 1);
        var item = Collect("巧克力");
        DragItem(item, -5, 0);
        // Shovel the pea in Slot3-1. Its item must survive as a free object with no parent and its
        // collider back on.
        Game.Run($"click {BattleScene.ShovelX} {BattleScene.ShovelY}", "move -5 0", "click -5 0", "wait 0.6");
        Assert.Null(Game.PlantIn("Field/Slot3-1"));
        Assert.True(item != null);
        Assert.Null(item.transform.parent);
        Assert.True(item.GetComponent<Collider2D>().enabled);
    }
}
