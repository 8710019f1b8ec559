/*
 * Drives the arithmetic screen through its keypad: each test reads the shown problem, works out
 * its value, types answers and checks points, strikes, the tutorial panel and back navigation.
 */
using System.Data;

namespace BrainChallenger.Tests;

public class ArithmeticTests : AppTest
{
    public ArithmeticTests()
    {
        Open("Arithmetic");
    }

    private int Result()
    {
        // Turns the shown problem into text DataTable.Compute accepts: the trailing "= ?" is
        // dropped and the ×, ÷ and − signs become *, / and -.
        var problem = App.Find(".div-problem").TextContent.Replace("= ?", "").Replace('×', '*').Replace('÷', '/').Replace('−', '-');
        return Convert.ToInt32(new DataTable().Compute(problem, null));
    }

    private void Answer(int value)
    {
        // Types the number one digit key at a time, e.g. 42 presses 4 then 2, before the enter
        // icon.
        foreach (var digit in value.ToString())
            Press(digit.ToString());
        Press("ic_enter");
    }

    private int Strikes => App.FindAll(".div-strikes svg").Count;

    [Fact]
    public void RightAnswerScoresAndBringsNewProblem()
    {
        Answer(Result());

        Assert.Contains("Points : 1", App.Markup);
        Assert.Equal("", App.Find(".div-answer").TextContent.Trim());
        Assert.Equal(0, Strikes);
    }

    [Fact]
    public void ThreeWrongAnswersTakeThePointsBackToZero()
    {
        // One right answer comes first, so the reset shows as a change from 1 to 0; the two
        // strikes after it leave that point in place.
        Answer(Result());
        Answer(Result() + 1);
        Answer(Result() + 1);
        Assert.Equal(2, Strikes);
        Assert.Contains("Points : 1", App.Markup);

        Answer(Result() + 1);
        Assert.Equal(0, Strikes);
        Assert.Contains("Points : 0", App.Markup);
    }

    [Fact]
    public void EnterWithNothingTypedChangesNothing()
    {
        var before = App.Markup;
        Press("ic_enter");
        Assert.Equal(before, App.Markup);
    }

    [Fact]
    public void BackClosesTutorialBeforeLeaving()
    {
        Assert.Equal("display:block;", App.Find(".div-tutorial").GetAttribute("style"));

        Back();
        Assert.Equal("display:none;", App.Find(".div-tutorial").GetAttribute("style"));

        Back();
        Assert.Contains("Brain Challenger", App.Markup);
    }

    [Fact]
    public void TutorialSwitchShowsPersianAndBack()
    {
        App.Find(".div-tutorial h1").Click();
        Assert.Contains("div-pr-text", App.Markup);

        App.Find(".div-tutorial h1").Click();
        Assert.Contains("div-en-text", App.Markup);
    }
}
