using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace MyApp.Core.Apple;

public static class AppStoreLookup
{
    private static readonly HttpClient Http = new();

    /// <summary>
    /// Release dates of the given app ids from the store's lookup service; ids it does not know
    /// are left out.
    /// </summary>
    public static async Task<IReadOnlyDictionary<string, DateTime>> ReleaseDatesAsync(IReadOnlyList<string> ids, CancellationToken ct)
    {
        var dates = new Dictionary<string, DateTime>();
        using var doc = JsonDocument.Parse(await Http.GetStringAsync("https://itunes.apple.com/lookup?id=" + string.Join(",", ids), ct));
        foreach (var app in doc.RootElement.GetProperty("results").EnumerateArray())
            if (app.TryGetProperty("releaseDate", out var date))
                dates[app.GetProperty("trackId").GetRawText()] = date.GetDateTime();
        return dates;
    }

    /// <summary>
    /// Fetches each icon not yet saved in dir from baseUrl, saves it as id.png and hands it to
    /// onIcon. A failure on one icon is swallowed so the rest go on; only cancellation escapes.
    /// </summary>
    public static async Task DownloadIconsAsync(IReadOnlyList<string> ids, string dir, Action<string, byte[]> onIcon, CancellationToken ct, string baseUrl)
    {
        Directory.CreateDirectory(dir);
        foreach (var id in ids)
        {
            ct.ThrowIfCancellationRequested();
            var path = Path.Combine(dir, id + ".png");
            if (File.Exists(path)) continue;
            try
            {
                var png = await Http.GetByteArrayAsync(baseUrl + id + ".png", ct);
                await File.WriteAllBytesAsync(path, png, ct);
                onIcon(id, png);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch
            {
            }
        }
    }
}
