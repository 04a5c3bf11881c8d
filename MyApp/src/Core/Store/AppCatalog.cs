using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using MyApp.Core.Apple;
using MyApp.Core.Session;

namespace MyApp.Core.Store;

/// <summary>The signed-in account's view of the store.</summary>
public sealed class AppCatalog
{
    private readonly AppleApiClient _api;
    private readonly MetadataCache _metadata;
    private readonly TaskScheduler _background;

    public AppCatalog(AppleLoginSession? session, AppleApiClient api, string root, MetadataCache metadata,
        TaskScheduler background, Action<string>? log)
    {
        Session = session;
        _api = api;
        _metadata = metadata;
        _background = background;
    }

    /// <summary>Null while signed out.</summary>
    public AppleLoginSession? Session { get; private set; }

    public async Task<AppleLoginSession> SignInAsync(string appleId, string password, CancellationToken ct) =>
        Session = await _api.SignInAsync(appleId, password, ct);

    public void SignOut() => Session = null;

    /// <summary>
    /// Loads the icons already saved in iconsDir (id.png) into the metadata cache, on the
    /// background scheduler.
    /// </summary>
    public Task StartPrefetch(string iconsDir) => Task.Factory.StartNew(() =>
    {
        if (!Directory.Exists(iconsDir)) return;
        foreach (var file in Directory.EnumerateFiles(iconsDir, "*.png"))
            _metadata.Icons[Path.GetFileNameWithoutExtension(file)] = File.ReadAllBytes(file);
    }, CancellationToken.None, TaskCreationOptions.DenyChildAttach, _background);
}
