/*
 * Drives the menu and battle UI through Game's command runner: pause and hold, speed toggles,
 * settings, audio, panel helpers, the tips bounce, and objects that follow or sort with others.
 * Sounds are checked through the "[audio]" lines written to Game.Log, which is cleared before a
 * step whenever only that step's lines should count.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Expression-bodied, so AudioManager.Instance is read anew on each access rather than cached.
    /// </summary>
    static AudioSource Music => AudioManager.Instance.musicSource;

    [Fact]
    public void PauseStopsTimeAndMusicAndShowsTheMenuUntilResumed()
    {
        Game.Battle();
        Game.Run("press Canvas/Pause");
        Assert.Equal(0f, Time.timeScale);
        Assert.False(Music.isPlaying);
        Assert.True(Game.Find("Canvas/PauseMenu").activeSelf);
        // With the time scale at 0, a one-second wait must leave Time.time unchanged.
        float before = Time.time;
        Game.Run("wait 1");
        Assert.Equal(before, Time.time);
        Game.Run("press Canvas/PauseMenu/Resume");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Music.isPlaying);
        Assert.False(Game.Find("Canvas/PauseMenu").activeSelf);

        // Hold toggles the time scale between 0 and 1 like pause, but without showing the pause
        // menu.
        Game.Run("press Canvas/Hold");
        Assert.Equal(0f, Time.timeScale);
        Assert.False(Game.Find("Canvas/PauseMenu").activeSelf);
        Game.Run("press Canvas/Hold");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void SpeedTogglesSetSlowFastAndNormal()
    {
        Game.Battle();
        // The order shows the rules: Slow on gives 0.25; Fast on while Slow is on keeps 0.25; Slow
        // off with Fast still on gives 2; both off gives 1.
        Game.Run("toggle Canvas/Speed/Slow on");
        Assert.Equal(0.25f, Time.timeScale);
        Game.Run("toggle Canvas/Speed/Fast on");
        Assert.Equal(0.25f, Time.timeScale);
        Game.Run("toggle Canvas/Speed/Slow off");
        Assert.Equal(2f, Time.timeScale);
        Game.Run("toggle Canvas/Speed/Fast off");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void SettingsSetVolumesScreenAndDamageNumbers()
    {
        Game.Battle();
        Game.Run("press Canvas/SettingsButton", "slider Canvas/Settings/MusicVolume 0.3", "slider Canvas/Settings/SoundVolume 0.6");
        Assert.Equal(0.3f, Music.volume);
        Assert.Equal(0.6f, AudioManager.Instance.soundSource.volume);

        // Resolution option 1 gives a 1600-wide screen in full screen, and leaving full screen
        // keeps a height of 900; the last step restores full screen and picks option 2.
        Game.Run("dropdown Canvas/Settings/Resolution 1");
        Assert.Equal(1600, Screen.width);
        Assert.True(Screen.fullScreen);
        Game.Run("toggle Canvas/Settings/FullScreen off");
        Assert.False(Screen.fullScreen);
        Assert.Equal(900, Screen.height);
        Game.Run("toggle Canvas/Settings/FullScreen on", "dropdown Canvas/Settings/Resolution 2");

        // With damage numbers off, 14 s brings the first zombie and a 10-point hit makes no
        // DamagePopup, counting inactive ones too; after switching them on, the same hit makes
        // exactly one.
        Game.Run("toggle Canvas/Settings/DamageNumbers off", "press Canvas/Settings/Close", "wait 14");
        var zombie = Game.All<ZombieHealth>().First();
        zombie.TakeDamage(10);
        Assert.Empty(Game.Find("PopupCanvas").GetComponentsInChildren<DamagePopup>(true));
        Game.Run("press Canvas/SettingsButton", "toggle Canvas/Settings/DamageNumbers on");
        zombie.TakeDamage(10);
        Assert.Single(Game.Find("PopupCanvas").GetComponentsInChildren<DamagePopup>(true));
    }

    [Fact]
    public void MusicClicksHoversAndShotsPlayTheirSounds()
    {
        Game.Start();
        Game.Run("hover Canvas/Start", "press Canvas/Start", "wait 1.2");
        string log = Game.Log.ToString();
        // The menu theme plays looped, hovering and pressing Start play their clips, and entering
        // the battle stops the menu theme and starts the looped battle theme.
        Assert.Matches(@"\[audio\] play Audio/menu-theme volume [0-9.]+ loop", log);
        Assert.Contains("[audio] play Audio/hover", log);
        Assert.Contains("[audio] play Audio/click", log);
        Assert.Contains("[audio] stop Audio/menu-theme", log);
        Assert.Matches(@"\[audio\] play Audio/battle-theme volume [0-9.]+ loop", log);

        Game.Run("press Canvas/StopMusic");
        Assert.False(Music.isPlaying);
        Game.Run("press Canvas/ReplayMusic");
        Assert.True(Music.isPlaying);

        // A pea is dragged from the bench at x = -5 into the single zombie's row; the log is
        // cleared after placing so only its throw1 or throw2 sound is matched.
        Game.Buy("Pea");
        Game.Run("wait 14");
        int row = Game.All<Zombie>().Single().pos_row;
        Game.Drag(-5, BattleScene.BenchY, -5, BattleScene.RowY(row));
        Game.Log.GetStringBuilder().Clear();
        Game.Run("wait 5");
        Assert.Matches(@"\[audio\] play Audio/throw[12]", Game.Log.ToString());
    }

    [Fact]
    public void NoMoreThanFifteenEffectsPlayAtOnce()
    {
        Game.Battle();
        Game.Log.GetStringBuilder().Clear();
        var clip = Resources.Load<AudioClip>("Audio/test");
        // Twenty plays at once: only 15 log a play and the rest log the limit message. After 1.1 s
        // one more play is let through, making 16; counts come from split length minus one.
        for (int i = 0; i < 20; i++) AudioManager.Instance.PlaySound(clip);
        Assert.Equal(15, Game.Log.ToString().Split("[audio] play Audio/test").Length - 1);
        Assert.Contains("Reached maximum concurrent sounds.", Game.Log.ToString());
        Game.Run("wait 1.1");
        AudioManager.Instance.PlaySound(clip);
        Assert.Equal(16, Game.Log.ToString().Split("[audio] play Audio/test").Length - 1);
    }

    [Fact]
    public void PanelHelpersOpenCloseMakeAndRemovePanels()
    {
        Game.Battle();
        Game.Run("press Canvas/SettingsButton");
        Assert.True(Game.Find("Canvas/Settings").activeSelf);
        // While Settings is open PlantingSystem is disabled; closing it re-enables it after a
        // short wait.
        Assert.False(PlantingSystem.Instance.enabled);
        Game.Run("press Canvas/Settings/Close", "wait 0.1");
        Assert.False(Game.Find("Canvas/Settings").activeSelf);
        Assert.True(PlantingSystem.Instance.enabled);

        // ShowTips shows Tip2, HideTips hides it, and BackTips shows Tip3.
        Game.Run("press Canvas/Tips/ShowTips");
        Assert.True(Game.Find("Canvas/Tips/Tip2").activeSelf);
        Game.Run("press Canvas/Tips/HideTips");
        Assert.False(Game.Find("Canvas/Tips/Tip2").activeSelf);
        Game.Run("press Canvas/Tips/BackTips");
        Assert.True(Game.Find("Canvas/Tips/Tip3").activeSelf);

        Game.Run("press Canvas/HelpButton");
        Assert.NotNull(Game.Find("Canvas/Help(Clone)"));
        Game.Run("press Canvas/Help(Clone)/Close");
        Assert.Null(Game.Find("Canvas/Help(Clone)"));
        // HelpDone also removes the help clone.
        Game.Run("press Canvas/HelpButton", "press Canvas/HelpDone");
        Assert.Null(Game.Find("Canvas/Help(Clone)"));

        Game.Run("press Canvas/SettingsButton", "press Canvas/Settings/Sample/Show");
        // Show with no selection reports an error; after picking option 2 on the placeholder
        // dropdown it lists the selected values.
        Assert.Equal("Error: Please make a selection", Game.Get<TMPro.TextMeshProUGUI>("Canvas/Settings/Sample/Result").text);
        Game.Run("dropdown Canvas/Settings/Sample/WithPlaceholder 2", "press Canvas/Settings/Sample/Show");
        Assert.Equal("Selected values:\n0 - 2", Game.Get<TMPro.TextMeshProUGUI>("Canvas/Settings/Sample/Result").text);
    }

    [Fact]
    public void ButtonsBounceThePanelOnceInFiveSecondsAndTheBounceFlashesTheBanner()
    {
        Game.Battle();
        Game.Log.GetStringBuilder().Clear();
        // Show at 0 s and Hide at 0.5 s give one flash, since a bounce comes at most once in five
        // seconds; the next ShowTips at 5.5 s flashes again.
        Game.Run("press Canvas/Tips/ShowTips", "wait 0.5", "press Canvas/Tips/HideTips", "wait 0.5");
        Assert.Single(Game.Log.ToString().Split('\n'), l => l.Contains("[audio] play Audio/flash"));
        Game.Run("wait 4.5", "press Canvas/Tips/ShowTips", "wait 0.5");
        Assert.Equal(2, Game.Log.ToString().Split('\n').Count(l => l.Contains("[audio] play Audio/flash")));
    }

    [Fact]
    public void FollowersSortingAndSpawnedDecorationsKeepUp()
    {
        Game.Start();
        var title = Game.Find("Canvas/Title").transform.position;
        Game.Run("wait 0.1");
        // The title glow spawns 0.22 below the title, compared to three decimals.
        Assert.Equal(title.y - 0.22f, GameObject.Find("TitleGlow(Clone)").transform.position.y, 3);

        Game.Run("press Canvas/Start", "wait 1.2");
        // Clicking the shovel makes ShovelHalo follow the mouse to (2, 1).
        Game.Run($"click {BattleScene.ShovelX} {BattleScene.ShovelY}", "move 2 1", "wait 0.1");
        Assert.Equal(new Vector3(2, 1, 0), GameObject.Find("ShovelHalo").transform.position);
        Game.Run("rclick 2 1");

        Game.Buy("Pea");
        // A pea dropped at y = -2 lands in Field/Slot5-1, and its Sparkle renderer must use the
        // sorting layer Plant-5, matching row 5.
        Game.Drag(-5, BattleScene.BenchY, -5, -2);
        Game.Run("wait 0.1");
        var sparkle = Game.Find("Field/Slot5-1/Pea_1(Clone)/Sparkle").GetComponent<Renderer>();
        Assert.Equal("Plant-5", sparkle.sortingLayerName);
    }
}
