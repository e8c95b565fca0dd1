/*
 * Tests scene flow: Start loads Battle after more than 0.5 s and within 1.2 s, Restart empties the
 * bench and puts sun back to 30, and Exit ends a separate play process.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartButtonLoadsTheBattleAfterItsDelay()
    {
        Game.Start();
        Game.Run("press Canvas/Start", "wait 0.5");
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Game.Run("wait 0.7");
        Assert.Equal("Battle", SceneManager.GetActiveScene().name);
        Assert.NotNull(GameObject.Find("GameManager"));
    }

    [Fact]
    public void RestartReloadsTheBattleWithFreshState()
    {
        Game.Battle();
        Game.Buy("Pea");
        Assert.NotNull(Game.PlantIn("SjplantManager"));
        // 0.1 s after Restart the bench is empty and sun shows 30.
        Game.Run("press Canvas/Restart", "wait 0.1");
        Assert.Null(Game.PlantIn("SjplantManager"));
        Assert.Equal("30", Game.Text("Canvas/Sun"));
        Assert.Equal(30, SunValueManager.Instance.totalValue);
    }

    [Fact]
    public void ExitButtonEndsTheProgram()
    {
        // Runs play.dll from the test output folder as its own process and feeds it commands on
        // standard input. After Exit, show must print no GameManager entry, and the process must
        // end by itself within 20 s with code 0.
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "play.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var play = Process.Start(start);
        play.StandardInput.WriteLine("press Canvas/Start");
        play.StandardInput.WriteLine("wait 1.2");
        play.StandardInput.WriteLine("press Canvas/Exit");
        play.StandardInput.WriteLine("show GameManager");
        play.StandardInput.Flush();
        string output = play.StandardOutput.ReadToEnd();
        Assert.True(play.WaitForExit(20000));
        Assert.Equal(0, play.ExitCode); // the program ends by itself, not killed
        Assert.DoesNotContain("GameManager (", output);
    }
}
