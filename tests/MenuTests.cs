/*
 * Checks that pressing each named Snake button on a fresh MenuScene leaves the expected public
 * panels active. It also checks that Load(1) shows the loading screen, ends with a fill of 1,
 * keeps the fill rising and makes scene 1 the active scene.
 */
using System.Linq;
using Xunit;

public class MenuTests
{
    [Theory]
    [InlineData("Nathan_Drake", "Idiot Sam")]
    [InlineData("Lara_Croft", "Torch SelfDoubt")]
    [InlineData("Edward_Kennway", "Idiot Treassure")]
    [InlineData("Vaas_Montenegro", "Idiot Insanity")]
    public void ButtonSwapsPanels(string button, string active) => Assert.Equal(active, new MenuScene().Press(button));

    [Fact]
    public void LoadApertureShowsLoadingScreenFillsBarToOneAndLoadsScene()
    {
        var scene = new MenuScene();
        var fills = scene.Load(1).ToList();
        Assert.True(scene.Portal.LoadingScreen.activeSelf);
        Assert.Equal(1f, fills.Last());
        // This holds only if the fills strictly increase: a repeated or falling value changes the
        // deduplicated, sorted list.
        Assert.Equal(fills.Distinct().Order(), fills);
        Assert.Equal(1, UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex);
    }
}
