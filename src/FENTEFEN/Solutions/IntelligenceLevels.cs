namespace BrainChallenger.FENTEFEN.Solutions;

/// <summary>
/// The answers of the puzzle pictures under Images/Intelligence/Levels, written only with the
/// keypad's characters (0-9, A, B).
/// </summary>
public static class IntelligenceLevels
{
    private static readonly string[] Answers = { "10", "21", "81", "B", "36", "30", "A", "4", "13", "13" };

    public static int TopLevel => Answers.Length;

    public static string Answer(int level) => Answers[level - 1];
}
