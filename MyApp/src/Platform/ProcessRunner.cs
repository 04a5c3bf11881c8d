namespace MyApp.Platform;

/// <summary>Runs the helper programs.</summary>
public sealed class ProcessRunner
{
    private string? _logDirectory;

    /// <summary>Keeps the folder where the runs are logged.</summary>
    public void UseLogDirectory(string directory) => _logDirectory = directory;
}
