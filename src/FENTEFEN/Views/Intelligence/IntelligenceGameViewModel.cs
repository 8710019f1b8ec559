namespace BrainChallenger.FENTEFEN.Views.Intelligence;

public class IntelligenceGameViewModel
{
    public int Level { get; set; }

    /// <summary>
    /// The file name of the level's puzzle picture under Images/Intelligence/Levels.
    /// </summary>
    public string ImageName => $"{Level}.svg";
}
