using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SunValueManagerTests
{
    [Fact]
    public void ExperienceCarriesOverIntoTheNextLevel()
    {
        var manager = new GameObject("GameManager").AddComponent<SunValueManager>();
        manager.levelText = new GameObject("Level").AddComponent<Text>();
        manager.experienceText = new GameObject("Experience").AddComponent<Text>();

        manager.AddExperience(22);

        Assert.Equal(3, manager.currentLevel);
        Assert.Equal("2/30", manager.experienceText.text);
        Assert.Equal("3", manager.levelText.text);
    }
}
