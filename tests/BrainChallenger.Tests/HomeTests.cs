/*
 * Checks that back from the start screen leaves home showing, and that each game button replaces
 * home with a screen carrying its own marker text.
 */
namespace BrainChallenger.Tests;

public class HomeTests : AppTest
{
    [Theory]
    [InlineData("Operators", "□")]
    [InlineData("Arithmetic", "Points : 0")]
    [InlineData("Intelligence", "🔒")]
    public void OpensOnHomeAndEachButtonOpensItsScreen(string game, string shown)
    {
        Back();
        Assert.Contains("Brain Challenger", App.Markup);

        Open(game);

        Assert.Contains(shown, App.Markup);
        Assert.DoesNotContain("Brain Challenger", App.Markup);
    }
}
