using UnityEngine;
using static Build;

/// <summary>Scene 0, the menu: the start button loads the battle after its delay.</summary>
public static class MenuScene
{
    public static void Build()
    {
        BeginScene();
        var canvas = Obj("Canvas");
        Add<Canvas>(canvas);
        var title = Label("Title", canvas.transform, "主菜单", 0, 3);
        var glow = Prefab("TitleGlow");
        Sprite(glow, "title-glow");
        Add<Shilihua>(title.gameObject, s => s.targetPrefab = glow);
        Add<BgSound>(Obj("Music"), m => m.soundClip = Sound("menu-theme"));

        var start = BattleScene.Noisy(Button("Start", canvas.transform, x: 0, y: 0));
        var switcher = Add<Zhuangchang>(start.gameObject, z => { z.scenenumber = 1; z.delayTime = 1f; });
        start.onClick.AddPersistentListener(switcher, nameof(Zhuangchang.SwitchScene));

        var quit = Button("Quit", canvas.transform, x: 0, y: -2);
        quit.onClick.AddPersistentListener(Add<Tuichu>(quit.gameObject), nameof(Tuichu.OnExitGame));
    }
}
