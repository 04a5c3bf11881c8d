using System;
using System.IO;
using System.Net.Http;
using MyApp.Platform;

namespace MyApp.Core.Updates;

/// <summary>Knows which build of the program is installed.</summary>
public sealed class UpdateChecker
{
    private readonly Version _current;

    public UpdateChecker(HttpClient http, ProcessRunner runner, string rootDirectory, string updatesDirectory,
        Version current, string publicKeyXml)
    {
        _current = current;
    }

    /// <summary>The version written in the build file, or 0.0 when there is none.</summary>
    public static Version CurrentBuildFor(string buildInfoPath) =>
        File.Exists(buildInfoPath) && Version.TryParse(File.ReadAllText(buildInfoPath).Trim(), out var version)
            ? version
            : new Version(0, 0);

    public Version CurrentVersion() => _current;
}
