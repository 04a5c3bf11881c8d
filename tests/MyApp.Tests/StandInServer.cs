using Microsoft.AspNetCore.Builder;

namespace MyApp.Tests;

/// <summary>
/// The stand-ins of stubs/ on 127.0.0.1, with one account and a release folder holding two
/// installers of Skachun.
/// </summary>
public sealed class StandInServer : IAsyncLifetime
{
    public const string AppleId = "user@example.com";
    public const string Password = "secret";

    private WebApplication _app = null!;

    public string Folder { get; } = Directory.CreateTempSubdirectory().FullName;
    public string Releases => Path.Combine(Folder, "releases");
    public string Url => _app.Urls.First() + "/";

    public async Task InitializeAsync()
    {
        Directory.CreateDirectory(Releases);
        File.WriteAllText(Path.Combine(Releases, "Skachun-1.5.0.exe"), "older installer");
        File.WriteAllText(Path.Combine(Releases, "Skachun-2.1.0.exe"), "newest installer");
        _app = StandIn.Build(["--urls", "http://127.0.0.1:0", "--accounts", AppleId + ":" + Password,
            "--releases", Releases, "--Logging:LogLevel:Default", "Warning"]);
        await _app.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await _app.DisposeAsync();
        Directory.Delete(Folder, true);
    }
}
