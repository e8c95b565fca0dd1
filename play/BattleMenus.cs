/*
 * Builds the battle's non-combat UI: music buttons, the pause menu and HUD pause button, the speed
 * toggles, the settings panel, the tip labels with their animation chain, and a help panel that is
 * created on demand. Buttons are linked either with AddPersistentListener or through Button's
 * target and method-name arguments. Noisy returns the button it is given, so it can wrap a Button
 * call inline. BuildMenus reads the static popups, so BuildPopups must run first. It also takes
 * the shop and end-of-wave panels from the spawner and passes them to UIChang with the two panels
 * made here.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Build;

/// <summary>The battle's pause menu, speed toggles, settings, sounds and the small panel helpers.</summary>
public static partial class BattleScene
{
    /// <summary>A button that also plays a click sound and one on hover.</summary>
    public static Button Noisy(Button button)
    {
        // The click sound is a separate ChufaSound on the button's own object, and onClick calls
        // its PlaySound by name. The hover sound comes from ButtonHoverSound on the same object.
        var click = Add<ChufaSound>(button.gameObject, c => c.soundClip = Sound("click"));
        button.onClick.AddPersistentListener(click, nameof(ChufaSound.PlaySound));
        Add<ButtonHoverSound>(button.gameObject, h => h.audioClip = Sound("hover"));
        return button;
    }

    static void BuildMenus(GameObject manager, GameObject shop, GameObject endOfWave)
    {
        var music = Add<BgSound>(Obj("Music"), m => m.soundClip = Sound("battle-theme"));
        // StopMusic acts on this scene's BgSound, while ReplayMusic goes through
        // AudioManager.Instance, which has to exist when the button is clicked.
        Noisy(Button("StopMusic", canvas, music, nameof(BgSound.StopSound), x: -2, y: -4.6f));
        Noisy(Button("ReplayMusic", canvas, AudioManager.Instance, nameof(AudioManager.ReplayMusic), x: -1, y: -4.6f));

        // Pause: the menu with its buttons, a pause-only button and the HUD's pause button.
        var pauseMenu = Panel("PauseMenu", canvas, false);
        Add<Sound>(pauseMenu, s => s.soundClip = Sound("pause"));
        var menu = Add<MenuController>(Obj("MenuController"));
        menu.mainMenuUI = pauseMenu;
        // Resume sits inside the pause menu and goes in menuPauseButtons. Hold sits on the HUD and
        // goes in togglePauseButtons, so MenuController gets the two through different lists.
        menu.menuPauseButtons = new[] { Noisy(Button("Resume", pauseMenu.transform)) };
        menu.togglePauseButtons = new[] { Noisy(Button("Hold", canvas, x: 1, y: -4.6f)) };
        var pause = Noisy(Button("Pause", canvas, x: 4.5f, y: 4.6f));
        // The HUD pause button reaches the same MenuController through its own GamePause, so
        // Pause, Hold and Resume all act on one menu.
        pause.onClick.AddPersistentListener(Add<GamePause>(pause.gameObject, g => g.MenuController = menu), nameof(GamePause.TogglePause));

        // Game speed.
        var speed = Ui("Speed", canvas, 2.5f, -4.6f);
        Add<ZantingJiasu>(speed, z =>
        {
            // The two toggles sit under one Speed object, with Fast placed 0.6 to the right of
            // Slow.
            z.pauseToggle = Add<Toggle>(Ui("Slow", speed.transform));
            z.fastForwardToggle = Add<Toggle>(Ui("Fast", speed.transform, 0.6f, 0));
        });

        // Settings: volumes, screen, damage numbers and the dropdown sample; opened from the HUD, closed by itself.
        var settings = Panel("Settings", canvas, false);
        Add<Sound>(settings, s => s.soundClip = Sound("panel"));
        Add<VolumeController>(settings, v =>
        {
            // The sliders and the other settings controls are children of the panel, so they are
            // hidden whenever the panel is inactive.
            v.musicVolumeSlider = Add<Slider>(Ui("MusicVolume", settings.transform));
            v.soundVolumeSlider = Add<Slider>(Ui("SoundVolume", settings.transform));
        });
        Add<Qpqh>(settings, q =>
        {
            q.fullScreenToggle = Add<Toggle>(Ui("FullScreen", settings.transform));
            q.resolutionDropdown = Add<Dropdown>(Ui("Resolution", settings.transform));
        });
        Add<DamagePopupController>(settings, d =>
        {
            d.toggle = Add<Toggle>(Ui("DamageNumbers", settings.transform), t => t.isOn = true);
            // The damage-number toggle starts on and receives the manager made in BuildPopups.
            // popups is still null if that method has not run.
            d.damagePopupManager = popups;
        });
        var sample = Ui("Sample", settings.transform);
        var dropdownSample = Add<DropdownSample>(sample);
        // DropdownSample's fields are filled by name through Set, so these strings must match its
        // field names exactly.
        Set(dropdownSample, "text", Add<TMPro.TextMeshProUGUI>(Ui("Result", sample.transform)));
        Set(dropdownSample, "dropdownWithoutPlaceholder", Add<TMPro.TMP_Dropdown>(Ui("Plain", sample.transform)));
        Set(dropdownSample, "dropdownWithPlaceholder", Add<TMPro.TMP_Dropdown>(Ui("WithPlaceholder", sample.transform), d => d.value = -1));
        Button("Show", sample.transform, dropdownSample, nameof(DropdownSample.OnButtonClick));
        var close = Noisy(Button("Close", settings.transform));
        // The Close button disables the panel through Jiny, which sits on the panel itself. The
        // HUD button below reaches the same panel through ActivateUI.ToggleAllUI.
        close.onClick.AddPersistentListener(Add<Jiny>(settings), nameof(Jiny.DisableGameObject));
        var open = Noisy(Button("SettingsButton", canvas, x: 3.5f, y: 4.6f));
        open.onClick.AddPersistentListener(Add<ActivateUI>(open.gameObject, a => a.targetUIs = new List<GameObject> { settings }), nameof(ActivateUI.ToggleAllUI));

        // Planting is off while a panel is open.
        Add<UIChang>(manager, u => u.uiElements = new List<GameObject> { shop, endOfWave, pauseMenu, settings });

        // Tips shown, hidden and shown again; a help panel made and removed on demand.
        var tips = Ui("Tips", canvas, 0, -2);
        // Each tip label is made inactive at build time and collected in tipList. The show, hide
        // and back buttons are all given this same list.
        var tipList = new List<GameObject>();
        for (int i = 1; i <= 3; i++)
        {
            var tip = Label("Tip" + i, tips.transform, "提示" + i).gameObject;
            tip.SetActive(false);
            tipList.Add(tip);
        }
        // The tips' buttons bounce them; the bounce flashes the banner, whose flash plays a sound.
        var banner = Ui("Banner", tips.transform, 0, 1);
        Add<ChufaSound>(banner, c => c.soundClip = Sound("flash"));
        // The bounce's event fires 0.2 into its 0.5 length, and the flash's sound event fires 0.1
        // into its 0.3 length. So the sound follows the start of the bounce by 0.2 plus 0.1.
        var flash = new RuntimeAnimatorController("Banner");
        flash.AddState("Flash", 0.3f, onTrigger: "Flash").Event(0.1f, nameof(ChufaSound.PlaySound));
        flash.AddState("Still", 1f);
        var bannerAnimator = Animate(banner, flash);
        var bounce = new RuntimeAnimatorController("Tips");
        bounce.AddState("Bounce", 0.5f, onTrigger: "PlayAnimation").Event(0.2f, nameof(AnimationEventTrigger.TriggerAnimationEvent), "Flash");
        bounce.AddState("Still", 1f);
        Add<PlayBoolAnimation>(tips, b => b.animator = Animate(tips, bounce));
        // AnimationEventTrigger sits on the same object as the bounce animator, where that
        // animator's event looks for its method. It forwards "Flash" to the banner's animator.
        Add<AnimationEventTrigger>(tips, a => a.targetAnimator = bannerAnimator);

        Button("ShowTips", tips.transform, Add<EnablePrefabs>(tips, e => e.prefabInstances = tipList), nameof(EnablePrefabs.EnableAllPrefabs));
        var hide = Button("HideTips", tips.transform);
        hide.onClick.AddPersistentListener(Add<Jinyong>(hide.gameObject, j => j.prefabInstances = tipList), nameof(Jinyong.Jy));
        var back = Button("BackTips", tips.transform);
        back.onClick.AddPersistentListener(Add<Fanhui>(back.gameObject, f => f.prefabInstances = tipList), nameof(Fanhui.Fanhuil));

        // The help panel is built under Prefabs and given to InstantiateUIPrefab with the canvas
        // as its parent. HelpButton and HelpDone call OnButtonClick and DestroyInstance on that
        // single component.
        var help = Panel("Help", Prefabs, true);
        Label("Text", help.transform, "拖动植物到草地上");
        var helpClose = Button("Close", help.transform);
        helpClose.onClick.AddPersistentListener(Add<Guanbi>(helpClose.gameObject, g => g.targetObject = help), nameof(Guanbi.guanb));
        var helpButton = Button("HelpButton", canvas, x: 2.5f, y: 4.6f);
        var maker = Add<InstantiateUIPrefab>(helpButton.gameObject, m => { m.uiPrefab = help; m.parent = canvas; });
        helpButton.onClick.AddPersistentListener(maker, nameof(InstantiateUIPrefab.OnButtonClick));
        Button("HelpDone", canvas, maker, nameof(InstantiateUIPrefab.DestroyInstance), x: 1.5f, y: 4.6f);
    }
}
