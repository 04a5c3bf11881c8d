using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using MyApp.Core.Analytics;
using MyApp.Core.Phone;
using MyApp.Core.Session;
using MyApp.Core.Store;
using MyApp.Core.Transfer;
using MyApp.Platform;

namespace MyApp.App.ViewModels;

/// <summary>State and commands of the main window: the account, the login panel and the busy line.</summary>
public sealed class MainViewModel : INotifyPropertyChanged
{
    private const string SignedOutText = "Не выполнен вход";

    private readonly StorageDirectories _dirs;
    private readonly AppCatalog _catalog;
    private CancellationTokenSource? _login;

    public MainViewModel(StorageDirectories dirs, LicenseClient license, CredentialVault vault, string? accountKey,
        AppCatalog catalog, PackageDownloader downloader, DeviceBridge device, PackageInstaller installer,
        DeviceWatcher deviceWatcher, AppSettings settings, PhoneAppLocator phoneAppLocator,
        DriverInstaller driverInstaller, IPlatformServices platform, ServiceHooks hooks)
    {
        _dirs = dirs;
        _catalog = catalog;
        OpenLoginCommand = new Command(() => IsLoginOpen = true);
        LoginSubmitCommand = new Command(async () => await LoginSubmitAsync());
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public bool SimpleMode { get; set; }
    public PhoneAppsReader? PhoneAppsReader { get; set; }
    public Func<IReadOnlyList<string>, CancellationToken, Task<IReadOnlyDictionary<string, DateTime>>>? ReleaseDateLookup { get; set; }
    public Func<IReadOnlyList<string>, string, Action<string, byte[]>, CancellationToken, Task>? IconLoader { get; set; }
    /// <summary>Asks the user a yes/no question: title, text.</summary>
    public Func<string, string, bool>? Confirm { get; set; }
    public int SourceIndex { get; set; }

    public string AppleId { get; set; } = "";
    public string Password { get; set; } = "";
    /// <summary>The login panel's checkbox "Выйти при закрытии".</summary>
    public bool LogoutOnExit { get; set; }
    public bool NeedsLogoutOnExit => LogoutOnExit && IsLoggedIn;

    public ICommand OpenLoginCommand { get; }
    public ICommand LoginSubmitCommand { get; }

    private string _accountText = "";
    public string AccountText { get => _accountText; private set => Set(ref _accountText, value); }

    private bool _isLoggedIn;
    public bool IsLoggedIn { get => _isLoggedIn; private set => Set(ref _isLoggedIn, value); }

    private bool _isLoginOpen;
    public bool IsLoginOpen { get => _isLoginOpen; private set => Set(ref _isLoginOpen, value); }

    private bool _isLoginIdle = true;
    /// <summary>False only while a sign-in runs.</summary>
    public bool IsLoginIdle { get => _isLoginIdle; private set => Set(ref _isLoginIdle, value); }

    private string _loginError = "";
    public string LoginError { get => _loginError; private set => Set(ref _loginError, value); }

    private bool _isBusy;
    public bool IsBusy { get => _isBusy; set => Set(ref _isBusy, value); }

    public bool IsInstallLoading { get; }

    private string _progressText = "";
    public string ProgressText { get => _progressText; set => Set(ref _progressText, value); }

    /// <summary>The simple-mode hint shows while signed out and not busy.</summary>
    public bool ShowSimpleEmpty => SimpleMode && !IsLoggedIn && !IsBusy;

    public void NotifySimpleEmpty() => OnPropertyChanged(nameof(ShowSimpleEmpty));

    /// <summary>Shows the saved session's Apple ID, or the signed-out phrase when there is none.</summary>
    public Task InitializeAsync()
    {
        var session = _catalog.Session;
        IsLoggedIn = session is not null;
        AccountText = session?.AppleId ?? SignedOutText;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Empty fields give an error and send nothing. Success saves the session and closes the
    /// panel; a refusal shows its message and keeps the panel open.
    /// </summary>
    private async Task LoginSubmitAsync()
    {
        if (string.IsNullOrWhiteSpace(AppleId) || string.IsNullOrEmpty(Password))
        {
            LoginError = "Введите Apple ID и пароль.";
            return;
        }
        LoginError = "";
        IsLoginIdle = false;
        var login = _login = new CancellationTokenSource();
        try
        {
            var session = await _catalog.SignInAsync(AppleId.Trim(), Password, login.Token);
            session.Save(_dirs.Session());
            IsLoggedIn = true;
            AccountText = session.AppleId;
            IsLoginOpen = false;
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            LoginError = ex.Message;
        }
        finally
        {
            _login = null;
            IsLoginIdle = true;
        }
    }

    /// <summary>Removes the saved session and signs the catalog out, so the next start is signed out.</summary>
    public Task LogoutOnExitAsync()
    {
        File.Delete(_dirs.Session());
        _catalog.SignOut();
        return Task.CompletedTask;
    }

    public void OnClosing() => _login?.Cancel();

    public void PrepareForUpdate() => _login?.Cancel();

    private void Set<T>(ref T field, T value, [CallerMemberName] string name = "")
    {
        if (EqualityComparer<T>.Default.Equals(field, value)) return;
        field = value;
        OnPropertyChanged(name);
    }

    private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    private sealed class Command : ICommand
    {
        private readonly Action _execute;
        public Command(Action execute) => _execute = execute;
        public event EventHandler? CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object? parameter) => true;
        public void Execute(object? parameter) => _execute();
    }
}
