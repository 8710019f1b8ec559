/*
 * Solves operator problems by brute force: the helper reads the numbers and target from the shown
 * problem, tries operator combinations against Operators.Evaluate and presses the matching icon
 * keys. Other tests check Evaluate's precedence rules directly and the limits of box input.
 */
using System.Text.RegularExpressions;
using BrainChallenger.FENTEFEN.Views.Operators;

namespace BrainChallenger.Tests;

public class OperatorsTests : AppTest
{
    private static readonly Dictionary<char, string> Keys = new()
    {
        ['+'] = "ic_plus", ['-'] = "ic_negative", ['*'] = "ic_multiply", ['/'] = "ic_division",
    };

    public OperatorsTests()
    {
        Open("Operators");
    }

    private string Boxes => string.Concat(App.FindAll(".box").Select(b => b.TextContent));

    /// <summary>
    /// The first operators, in the order of every draw, that reach the shown result or miss it.
    /// </summary>
    private char[] Find(bool right)
    {
        // Every integer in the problem, signs included, is taken; the last is the target and the
        // rest are the operands between the boxes.
        var values = Regex.Matches(App.Find(".div-problem").TextContent, @"-?\d+").Select(m => int.Parse(m.Value)).ToArray();
        var numbers = values[..^1];
        for (var draw = 0; ; draw++)
        {
            // Each draw is a base-4 number read two bits per slot, lowest first; e.g. with two
            // slots draw 6 (0110) gives '*' then '-'.
            var operators = numbers.Skip(1).Select((_, i) => "+-*/"[draw >> (2 * i) & 3]).ToArray();
            if ((Operators.Evaluate(numbers, operators) == values[^1]) == right)
                return operators;
        }
    }

    private void Put(char[] operators)
    {
        foreach (var op in operators)
            Press(Keys[op]);
        Press("ic_enter");
    }

    [Fact]
    public void RightOperatorsGiveCorrectAndNewProblem()
    {
        Put(Find(right: true));

        Assert.Contains("Correct", App.Markup);
        Assert.DoesNotContain(Boxes, c => c != '□');
    }

    [Fact]
    public void WrongOperatorsGiveWrongAnswerAndStay()
    {
        Put(Find(right: false));

        Assert.Contains("Wrong answer", App.Markup);
        Assert.DoesNotContain('□', Boxes);
    }

    [Fact]
    public void ProductsAndQuotientsComeFirstAndDivisionMustBeWhole()
    {
        // Products and quotients bind first, same-rank operations go left to right (8/2*2 is 8,
        // 9-3-2 is 4), and 7/2 has no whole result, so Evaluate returns null.
        Assert.Equal(14, Operators.Evaluate([2, 3, 4], ['+', '*']));
        Assert.Equal(6, Operators.Evaluate([8, 6, 3], ['-', '/']));
        Assert.Equal(8, Operators.Evaluate([8, 2, 2], ['/', '*']));
        Assert.Equal(4, Operators.Evaluate([9, 3, 2], ['-', '-']));
        Assert.Null(Operators.Evaluate([7, 2], ['/']));
    }

    [Fact]
    public void BackspaceExtraPressesAndEnterWithEmptyBox()
    {
        var count = App.FindAll(".box").Count;
        // One press more than there are boxes; the extra plus is dropped and every box holds '+'.
        for (var i = 0; i <= count; i++)
            Press("ic_plus");
        Assert.Equal(new string('+', count), Boxes);

        Press("ic_backspace");
        Assert.Equal(new string('+', count - 1) + "□", Boxes);

        Press("ic_enter");
        Assert.DoesNotContain("Correct", App.Markup);
        Assert.DoesNotContain("Wrong answer", App.Markup);
    }

    [Fact]
    public void BackGoesHome()
    {
        Back();
        Assert.Contains("Brain Challenger", App.Markup);
    }
}
