/*
 * Plays intelligence levels through the level list and keypad and checks the record
 * IntelligenceManager saves, which each test starts without because AppTest points the data folder
 * at a fresh temporary directory. Level 1's answer is "10"; levels 9 and 10 both take "13".
 */
using BrainChallenger.FENTEFEN.Libraries;

namespace BrainChallenger.Tests;

public class IntelligenceTests : AppTest
{
    private void OpenLevel(int level)
    {
        Open("Intelligence");
        Open(level.ToString());
    }

    private void Answer(params string[] keys)
    {
        foreach (var key in keys)
            Press(key);
        Press("ic_enter");
    }

    private string Tutorial => App.Find(".div-tutorial").GetAttribute("style")!;

    [Fact]
    public void RightAnswerOpensNextLevelAndRaisesRecord()
    {
        OpenLevel(1);
        Answer("1", "0");

        // WaitForAssertion retries until a later render shows the verdict, rather than checking
        // only the markup present right after enter.
        App.WaitForAssertion(() => Assert.Contains("Correct", App.Markup));
        Assert.Contains("Level : 2", App.Markup);
        Assert.Equal("", App.Find(".div-answer").TextContent.Trim());
        Assert.Equal(2, IntelligenceManager.GetLevel());
    }

    [Fact]
    public void WrongAnswerKeepsLevel()
    {
        OpenLevel(1);
        Answer("1", "2");

        App.WaitForAssertion(() => Assert.Contains("Wrong answer", App.Markup));
        Assert.Contains("Level : 1", App.Markup);
        Assert.Equal(1, IntelligenceManager.GetLevel());
    }

    [Fact]
    public void InputStopsAtAnswerLengthAndBackspaceDropsCharacter()
    {
        OpenLevel(1);
        // Level 1's answer has two characters, so the third key is ignored and the box holds "12".
        Press("1");
        Press("2");
        Press("3");
        Assert.Equal("12", App.Find(".div-answer").TextContent.Trim());

        Press("ic_backspace");
        Assert.Equal("1", App.Find(".div-answer").TextContent.Trim());
    }

    [Fact]
    public void FirstVisitShowsTutorialAndBackClosesItBeforeLeaving()
    {
        Assert.False(IntelligenceManager.IsRecordRelated);
        OpenLevel(1);
        Assert.Equal("display:block;", Tutorial);
        Assert.True(IntelligenceManager.IsRecordRelated);

        Back();
        Assert.Equal("display:none;", Tutorial);

        Back();
        Assert.Contains("div-levels", App.Markup);

        // Reopening level 1 once the record file exists leaves the tutorial hidden.
        Open("1");
        Assert.Equal("display:none;", Tutorial);
    }

    [Fact]
    public void ReplayingAnEarlierLevelKeepsTheRecord()
    {
        IntelligenceManager.SetLevel(3);
        OpenLevel(1);
        // Solving level 1 moves play to level 2, but SetLevel(2) returns early since 2 <= the
        // saved 3, so the record stays 3.
        Answer("1", "0");

        App.WaitForAssertion(() => Assert.Contains("Level : 2", App.Markup));
        Assert.Equal(3, IntelligenceManager.GetLevel());
    }

    [Fact]
    public void TopLevelFirstSolveCelebratesThenReturnsToList()
    {
        IntelligenceManager.SetLevel(9);
        OpenLevel(9);
        Answer("1", "3");
        App.WaitForAssertion(() => Assert.Contains("Level : 10", App.Markup));
        // Solving level 10, the top level, opens the celebration dialog; back closes it but stays
        // on level 10, and solving again returns to the list with every level unlocked.
        Answer("1", "3");
        Assert.Contains("div-dialog", App.Markup);

        Back();
        Assert.DoesNotContain("div-dialog", App.Markup);
        Assert.Contains("Level : 10", App.Markup);

        Answer("1", "3");
        Assert.Contains("div-levels", App.Markup);
        Assert.DoesNotContain("🔒", App.Markup);
    }

    [Fact]
    public void LockedLevelDoesNotOpen()
    {
        Open("Intelligence");
        Open("2 🔒");

        Assert.Contains("div-levels", App.Markup);
        Assert.DoesNotContain("Level : ", App.Markup);
    }
}
