using System.Security.Cryptography;
using MyApp.Core.Updates;

namespace MyApp.Tests;

public sealed class AppReleaseUpdateClientTests : IClassFixture<StandInServer>
{
    private readonly StandInServer _server;
    private readonly AppReleaseUpdateClient _client;
    private readonly string _downloads = Directory.CreateTempSubdirectory().FullName;

    public AppReleaseUpdateClientTests(StandInServer server)
    {
        _server = server;
        Environment.SetEnvironmentVariable("MYAPP_RELEASES_URL", server.Url);
        // Redirects off, as StartupAppUpdate builds its client.
        _client = new AppReleaseUpdateClient(new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }), AppProduct.Skachun);
    }

    [Fact]
    public async Task NewestReleaseIsFoundAndDownloadsWithItsHash()
    {
        var release = await _client.CheckAsync(new Version(1, 0, 0, 0), default);

        Assert.Equal(new Version(2, 1, 0), release!.Version);
        var path = await _client.DownloadAsync(release, _downloads, default);
        Assert.Equal(File.ReadAllBytes(Path.Combine(_server.Releases, "Skachun-2.1.0.exe")), File.ReadAllBytes(path));
        Assert.Equal(release.Sha256, Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(path))));
    }

    [Fact]
    public async Task EqualOrOlderVersionGivesNoRelease()
    {
        Assert.Null(await _client.CheckAsync(new Version(2, 1, 0), default));
        Assert.Null(await _client.CheckAsync(new Version(3, 0, 0, 0), default));
    }

    [Fact]
    public async Task InstallerChangedAfterTheCheckFailsAndLeavesNoFile()
    {
        var release = await _client.CheckAsync(new Version(2, 0, 0, 0), default);
        File.AppendAllText(Path.Combine(_server.Releases, "Skachun-2.1.0.exe"), " changed");

        await Assert.ThrowsAsync<InvalidDataException>(() => _client.DownloadAsync(release!, _downloads, default));
        Assert.Empty(Directory.GetFiles(_downloads));
    }
}
