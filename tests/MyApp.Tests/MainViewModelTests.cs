using MyApp.App.ViewModels;
using MyApp.Core.Abstractions;
using MyApp.Core.Analytics;
using MyApp.Core.Apple;
using MyApp.Core.Session;
using MyApp.Core.Store;
using MyApp.Core.Transfer;
using MyApp.Core.Updates;
using MyApp.Platform;

namespace MyApp.Tests;

/// <summary>The view model as the main window drives it, signing in against the stand-in.</summary>
public sealed class MainViewModelTests : IClassFixture<StandInServer>
{
    private readonly StorageDirectories _dirs = new(Directory.CreateTempSubdirectory().FullName);

    public MainViewModelTests(StandInServer server) =>
        Environment.SetEnvironmentVariable("MYAPP_APPLE_SIGNIN_URL", server.Url);

    /// <summary>Composes the view model the way App.Compose does at each start.</summary>
    private MainViewModel Start()
    {
        Directory.CreateDirectory(_dirs.AppState());
        var runner = new ProcessRunner();
        var session = AppleLoginSession.Load(_dirs.Session());
        var settings = AppSettings.Load(_dirs.Settings());
        var analytics = new AnalyticsClient(new HttpClient(), session?.Guid());
        var gate = new OnlineResolutionGate(settings.AllowOnlineResolution, analytics, null);
        var updater = new UpdateChecker(new HttpClient(), runner, _dirs.Root(), _dirs.Updates(),
            UpdateChecker.CurrentBuildFor(_dirs.BuildInfo()), "");
        var license = new LicenseClient(runner, updater.CurrentVersion, null, gate);
        var catalog = new AppCatalog(session, new AppleApiClient(new HttpClient(), session?.Guid()), _dirs.Root(),
            new MetadataCache(), UiScheduler.BackgroundService(), null);
        var device = new DeviceBridge(runner, _dirs.PhoneApps());
        return new MainViewModel(_dirs, license, new CredentialVault(_dirs.Credentials()), null, catalog,
            new PackageDownloader(license, catalog, _dirs.AppState(), _dirs.Downloads()), device,
            new PackageInstaller(device, catalog, _dirs.Downloads(), _dirs.AppState()), new DeviceWatcher(runner),
            settings, new PhoneAppLocator(runner, _dirs.PhoneApps()), new DriverInstaller(new HttpClient(), runner, _dirs.Root()),
            null!, new ServiceHooks(analytics, updater, gate, BuildConfig.Current())) { SimpleMode = true };
    }

    private static async Task<MainViewModel> Opened(MainViewModel vm)
    {
        await vm.InitializeAsync();
        vm.OpenLoginCommand.Execute(null);
        return vm;
    }

    /// <summary>
    /// As MainWindow.SubmitLogin does, then waits until the sign-in has ended. Tells whether a
    /// sign-in ran, that is whether the login was busy right after the submit.
    /// </summary>
    private static async Task<bool> Submit(MainViewModel vm, string appleId, string password)
    {
        vm.AppleId = appleId;
        vm.Password = password;
        vm.LoginSubmitCommand.Execute(null);
        var ran = !vm.IsLoginIdle;
        for (var i = 0; i < 500 && !vm.IsLoginIdle; i++)
            await Task.Delay(20);
        return ran;
    }

    [Fact]
    public async Task StartShowsTheSavedAccountOrTheSignedOutPhrase()
    {
        var vm = Start();
        await vm.InitializeAsync();
        Assert.Equal("Не выполнен вход", vm.AccountText);
        Assert.False(vm.IsLoggedIn);

        new AppleLoginSession("saved@example.com", "token", "guid").Save(_dirs.Session());
        vm = Start();
        await vm.InitializeAsync();
        Assert.Equal("saved@example.com", vm.AccountText);
        Assert.True(vm.IsLoggedIn);
    }

    [Fact]
    public async Task SignInRefusesEmptyFieldsAndWrongPasswordsThenSavesTheSession()
    {
        var vm = await Opened(Start());

        Assert.False(await Submit(vm, StandInServer.AppleId, ""));
        Assert.Equal("Введите Apple ID и пароль.", vm.LoginError);
        Assert.False(await Submit(vm, " ", StandInServer.Password));

        Assert.True(await Submit(vm, StandInServer.AppleId, "wrong"));
        Assert.True(vm.IsLoginIdle);
        Assert.Contains("Неверный Apple ID или пароль.", vm.LoginError);
        Assert.True(vm.IsLoginOpen);
        Assert.False(vm.IsLoggedIn);
        Assert.False(File.Exists(_dirs.Session()));

        await Submit(vm, StandInServer.AppleId, StandInServer.Password);
        Assert.True(vm.IsLoggedIn);
        Assert.Equal(StandInServer.AppleId, vm.AccountText);
        Assert.False(vm.IsLoginOpen);
        Assert.Equal(StandInServer.AppleId, AppleLoginSession.Load(_dirs.Session())!.AppleId);
    }

    [Fact]
    public async Task LogoutOnExitLeavesTheNextStartSignedOut()
    {
        var vm = await Opened(Start());
        vm.LogoutOnExit = true;
        Assert.False(vm.NeedsLogoutOnExit);

        await Submit(vm, StandInServer.AppleId, StandInServer.Password);
        Assert.True(vm.NeedsLogoutOnExit);
        await vm.LogoutOnExitAsync();

        vm = Start();
        await vm.InitializeAsync();
        Assert.Equal("Не выполнен вход", vm.AccountText);
    }
}
