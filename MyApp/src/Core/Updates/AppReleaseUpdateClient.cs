using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace MyApp.Core.Updates;

/// <summary>The programs that are released; the name is the start of their installers' names.</summary>
public enum AppProduct
{
    Skachun,
    MyApp
}

/// <summary>One release in the feed: its version, where its installer is and the installer's SHA-256.</summary>
public sealed record AppRelease(Version Version, Uri Installer, string Sha256);

/// <summary>
/// Asks the release server for a newer release of one product. The server's address comes from
/// MYAPP_RELEASES_URL, with a placeholder default that reaches nothing; the feed of a product is at
/// PRODUCT/feed under it.
/// </summary>
public sealed class AppReleaseUpdateClient
{
    private readonly HttpClient _http;
    private readonly AppProduct _product;
    private readonly Uri _server = new(Environment.GetEnvironmentVariable("MYAPP_RELEASES_URL") ?? "https://releases.example/");

    public AppReleaseUpdateClient(HttpClient http, AppProduct product)
    {
        _http = http;
        _product = product;
    }

    /// <summary>The newest release in the feed when it is newer than current, else null.</summary>
    public async Task<AppRelease?> CheckAsync(Version current, CancellationToken ct)
    {
        var feed = new Uri(_server, _product + "/feed");
        var entries = await _http.GetFromJsonAsync<FeedEntry[]>(feed, ct) ?? [];
        var newest = entries.Select(e => new AppRelease(Version.Parse(e.Version), new Uri(feed, e.Url), e.Sha256))
            .MaxBy(r => r.Version);
        return newest is not null && newest.Version > current ? newest : null;
    }

    /// <summary>
    /// Saves the installer into folder and returns its path. An installer whose SHA-256 differs
    /// from the feed's, or any failure on the way, leaves no file and throws.
    /// </summary>
    public async Task<string> DownloadAsync(AppRelease release, string folder, CancellationToken ct)
    {
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, Path.GetFileName(release.Installer.LocalPath));
        try
        {
            // The bytes are hashed as they are written, so the file is not read back.
            using var sha256 = SHA256.Create();
            using (var response = await _http.GetAsync(release.Installer, HttpCompletionOption.ResponseHeadersRead, ct))
            {
                response.EnsureSuccessStatusCode();
                await using var file = File.Create(path);
                await using var hashing = new CryptoStream(file, sha256, CryptoStreamMode.Write);
                await response.Content.CopyToAsync(hashing, ct);
            }
            if (!Convert.ToHexString(sha256.Hash!).Equals(release.Sha256, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Контрольная сумма обновления не совпала с опубликованной.");
            return path;
        }
        catch
        {
            File.Delete(path);
            throw;
        }
    }

    private sealed record FeedEntry(string Version, string Url, string Sha256);
}
