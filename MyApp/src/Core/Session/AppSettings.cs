using System.IO;
using System.Text.Json;

namespace MyApp.Core.Session;

public sealed class AppSettings
{
    private bool _allowOnlineResolution;

    /// <summary>
    /// Reads a JSON object such as {"allowOnlineResolution": true}; a missing file or key gives
    /// the default, which keeps online resolution off.
    /// </summary>
    public static AppSettings Load(string path)
    {
        var settings = new AppSettings();
        if (File.Exists(path)
            && JsonDocument.Parse(File.ReadAllText(path)).RootElement.TryGetProperty("allowOnlineResolution", out var allow))
            settings._allowOnlineResolution = allow.GetBoolean();
        return settings;
    }

    public bool AllowOnlineResolution() => _allowOnlineResolution;
}
