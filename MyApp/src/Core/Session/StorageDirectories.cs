using System;
using System.IO;

namespace MyApp.Core.Session;

/// <summary>
/// Where the program keeps its files. Folders are only named here; callers create them.
/// </summary>
public sealed class StorageDirectories
{
    private readonly string _root;

    public StorageDirectories(string root) => _root = root;

    /// <summary>The root under the user's local application data.</summary>
    public static StorageDirectories Default() =>
        new(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Skachun"));

    public string Root() => _root;
    public string AppState() => Path.Combine(_root, "state");
    public string Updates() => Path.Combine(_root, "updates");
    public string Icons() => Path.Combine(_root, "icons");
    public string Downloads() => Path.Combine(_root, "downloads");
    public string PhoneApps() => Path.Combine(_root, "phone-apps");

    public string Credentials() => Path.Combine(AppState(), "credentials");
    public string Session() => Path.Combine(AppState(), "session");
    public string Settings() => Path.Combine(AppState(), "settings.json");
    public string BuildInfo() => Path.Combine(_root, "build.txt");
}
