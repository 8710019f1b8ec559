namespace BrainChallenger.FENTEFEN.Libraries;

/// <summary>
/// The saved record, the highest level reached, kept in a small file under the user's local
/// application data folder.
/// </summary>
public static class IntelligenceManager
{
    private static string RecordFile => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BrainChallenger", "IntelligenceLevel");

    public static bool IsRecordRelated => File.Exists(RecordFile);

    public static int GetLevel() => IsRecordRelated ? int.Parse(File.ReadAllText(RecordFile)) : 1;

    public static void SetLevel(int level)
    {
        if (IsRecordRelated && level <= GetLevel())
            return;

        Directory.CreateDirectory(Path.GetDirectoryName(RecordFile)!);
        File.WriteAllText(RecordFile, level.ToString());
    }
}
