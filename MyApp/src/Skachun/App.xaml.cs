/*
 * Starts the application: it installs crash logging, builds the services and the main view model
 * from the storage directories, shows the main window and starts the update check without awaiting
 * it. The main window binds to that view model and rotates tips between two alternating
 * thought-cloud controls. It also submits login from the button, the Enter key and the password
 * box. On close it may hide itself, run a logout, and only then close for real. The cloud control
 * draws one shared geometry stretched to its size, and animates in and out through scale,
 * translate and opacity animations.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using MyApp.App;
using MyApp.App.ViewModels;
using MyApp.Core.Analytics;
using MyApp.Core.Apple;
using MyApp.Core.Abstractions;
using MyApp.Core.Session;
using MyApp.Core.Transfer;
using MyApp.Core.Store;
using MyApp.Core.Updates;
using MyApp.Platform;
using Colors = System.Windows.Media.Colors;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using DropShadowEffect = System.Windows.Media.Effects.DropShadowEffect;
using Path = System.IO.Path;

namespace MyApp.Skachun;

public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        // UI-thread exceptions are logged and marked handled, so the app keeps running after them.
        DispatcherUnhandledException += (_, args) =>
        {
            WriteCrash(args.Exception);
            args.Handled = true;
        };
        // Exceptions from other threads are only logged; this event cannot keep the process from
        // ending.
        AppDomain.CurrentDomain.UnhandledException += (_, args) =>
            WriteCrash(args.ExceptionObject as Exception);
        // A failure while composing services is logged, reported in a message box, and ends the
        // app with exit code 1.
        try { Compose(); }
        catch (Exception ex)
        {
            WriteCrash(ex);
            MessageBox.Show("Не удалось запустить Скачун:\n" + ex.Message, "Скачун",
                MessageBoxButton.OK, MessageBoxImage.Error);
            Shutdown(1);
        }
    }

    /// <summary>
    /// Called from exception handlers, so any error while writing the log is swallowed; a null
    /// exception writes only the header with its sortable local timestamp.
    /// </summary>
    private static void WriteCrash(Exception? ex)
    {
        try
        {
            var dir = StorageDirectories.Default().Root();
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "crash.log"),
                $"{System.DateTime.Now:s} [Скачун]\n{ex}\n\n");
        }
        catch { }
    }

    /// <summary>
    /// Builds the object graph in dependency order: storage folders first, then credentials,
    /// session and settings, then the services that use them, and finally the view model and
    /// window.
    /// </summary>
    private void Compose()
    {
        var dirs = StorageDirectories.Default();
        Directory.CreateDirectory(dirs.Root());
        Directory.CreateDirectory(dirs.AppState());

        var vault = new CredentialVault(dirs.Credentials());
        var accountKey = vault.Load();
        var processRunner = new ProcessRunner();
        processRunner.UseLogDirectory(dirs.AppState());

        // The session may be null, in which case the ?. calls below pass a null Guid.
        var session = AppleLoginSession.Load(dirs.Session());
        var settings = AppSettings.Load(dirs.Settings());

        var analytics = new AnalyticsClient(new HttpClient(), session?.Guid());
        var resolutionGate = new OnlineResolutionGate(() => settings.AllowOnlineResolution(), analytics, null);
        // The updater gets its own HTTP client with a 30-minute timeout and a public RSA key in
        // XML form.
        var updater = new UpdateChecker(new HttpClient { Timeout = System.TimeSpan.FromMinutes(30) }, new ProcessRunner(),
            dirs.Root(), dirs.Updates(),
            UpdateChecker.CurrentBuildFor(dirs.BuildInfo()),
            "<RSAKeyValue><Modulus>1Al9C3CwbfTXnN4C+VxqOfjMSHTBSEGBl26HWHRLgiksnOWlNy0RlygUKlgYgjMU0pnUtZQ4DzDjQThIVbvpkxhU3/Tc1lL+N5E763jqlVFW6qWP3nzdZziWcurY9H19jZgyU984y4a1eZdESlkntPNHJfn0khgfGSsY4lLvNqY4VzUG3AOTsupUlfSatiV1sqXTSu/azCackMMVzsRXP54d5iVzQKDKC6NklmvOizZ1HDIOpsUCdq5fUdYoCUUhFOwnYWSkXDFTSO93eIkusTleM3nKDpYClShko/LptZuUMokmyJybLUruRE+vdYaPHMABiLrKIfgBhWP0xq0fVkjFI5GSBYd/zzgfVviapKiI4ztStSf8/vT0mKzSaTDge84fh4nEhfbuJ8VxABaElvVx4/X5IzLcEXz2JkRQJmEx+eXHFa5djpUbFVq5gsNlNd6hBu74Gyhh0t5NFHuRrHjZ5bcMXO/mz8GYnbpeUd8LBBadCoH8tbgSA95ZTpL5</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
        // The version is read through a lambda, so the license client asks the updater on each use
        // instead of holding a copy.
        var license = new LicenseClient(processRunner, () => updater.CurrentVersion(), accountKey, resolutionGate);

        var appCatalog = new AppCatalog(session, new AppleApiClient(new HttpClient(), session?.Guid()), dirs.Root(),
            new MetadataCache(), UiScheduler.BackgroundService(), null);
        // Icon prefetch starts before the window is shown.
        appCatalog.StartPrefetch(dirs.Icons());

        var downloader = new PackageDownloader(license, appCatalog, dirs.AppState(), dirs.Downloads());
        var device = new DeviceBridge(new ProcessRunner(), dirs.PhoneApps());
        var installer = new PackageInstaller(device, appCatalog, dirs.Downloads(), dirs.AppState());
        var deviceWatcher = new DeviceWatcher(new ProcessRunner());

        // SimpleMode is set in the initializer, before the window's constructor attaches its
        // property handlers.
        var vm = new MainViewModel(dirs, license, vault, accountKey, appCatalog,
            downloader, device, installer, deviceWatcher, settings,
            new PhoneAppLocator(new ProcessRunner(), dirs.PhoneApps()),
            new DriverInstaller(new HttpClient { Timeout = System.TimeSpan.FromMinutes(30) }, new ProcessRunner(), Path.Combine(dirs.Root(), "driver")),
            new WpfPlatformServices(), new ServiceHooks(analytics, updater, resolutionGate, BuildConfig.Current()))
        {
            SimpleMode = true
        };
        vm.PhoneAppsReader = new Core.Phone.PhoneAppsReader(dirs.PhoneApps());
        vm.ReleaseDateLookup = AppStoreLookup.ReleaseDatesAsync;
        vm.IconLoader = (ids, dir, onIcon, ct) =>
            AppStoreLookup.DownloadIconsAsync(ids, dir, onIcon, ct, "https://icons.example/my-app-site/icons/");
        {
            var main = new MainWindow(vm);
            main.Show();
            // The task is discarded because CheckAsync handles its own exceptions;
            // PrepareForUpdate is passed so its final Shutdown skips the window's logout-on-exit
            // flow.
            _ = StartupAppUpdate.CheckAsync(main, vm, AppProduct.Skachun, main.PrepareForUpdate);
        }
    }
}

/// <summary>
/// Shows an element only when the bound value is a string with non-whitespace text; any other
/// value, including null, collapses it. Works one way only, since ConvertBack throws.
/// </summary>
public sealed class TextToVisConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        => string.IsNullOrWhiteSpace(value as string) ? Visibility.Collapsed : Visibility.Visible;
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        => throw new System.NotSupportedException();
}

public partial class MainWindow : Window
{
    private readonly MyApp.App.ViewModels.MainViewModel _vm;

    public MainWindow(MyApp.App.ViewModels.MainViewModel vm)
    {
        _vm = vm;
        // DataContext is set before InitializeComponent so bindings resolve against the view model
        // from the start.
        DataContext = vm;
        InitializeComponent();
        // Confirmation prompts are modal and owned by this window, and only Yes counts as consent.
        vm.Confirm = (title, text) =>
            MessageBox.Show(this, text, title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        // Two clouds cross-fade so each new phrase morphs from the last.
        var cloudA = new ThoughtCloud();
        var cloudB = new ThoughtCloud();
        CloudHost.Children.Add(cloudA);
        CloudHost.Children.Add(cloudB);
        cloudA.Pop(_tips[0]);
        // Every 6.5 s the tip index advances modulo the tip count (with five tips, 4 wraps to 0),
        // and the cloud showing the last tip fades while the other pops with the next.
        var timer = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromSeconds(6.5) };
        timer.Tick += (_, _) =>
        {
            _tip = (_tip + 1) % _tips.Length;
            // _tipOnA is true while cloudA holds the current tip, so cloudB is then the incoming
            // one; the flag flips on each tick.
            var (incoming, outgoing) = _tipOnA ? (cloudB, cloudA) : (cloudA, cloudB);
            _tipOnA = !_tipOnA;
            outgoing.Fade();
            incoming.Pop(_tips[_tip]);
        };
        timer.Start();

        vm.SourceIndex = 1;
        vm.PropertyChanged += (_, e) =>
        {
            // Opens the login panel automatically when the account text shows the signed-out
            // message and no login panel is already open.
            if (e.PropertyName == nameof(vm.AccountText) && !vm.IsLoggedIn && !vm.IsLoginOpen && vm.AccountText == "Не выполнен вход")
                vm.OpenLoginCommand.Execute(null);
            // Clearing the password box when the login panel closes keeps the typed password out
            // of the control.
            if (e.PropertyName == nameof(vm.IsLoginOpen) && !vm.IsLoginOpen)
                PasswordBox.Clear();
            if (e.PropertyName is nameof(vm.IsBusy) or nameof(vm.IsLoggedIn))
                vm.NotifySimpleEmpty();
        };
        // Initialization waits until the window has loaded.
        Loaded += async (_, _) => await vm.InitializeAsync();
        Closing += Window_Closing;
    }

    private void LoginSubmit_Click(object sender, RoutedEventArgs e) => SubmitLogin();
    /// <summary>
    /// PasswordBox.Password cannot be bound, so it is copied into the view model just before the
    /// submit command runs.
    /// </summary>
    private void SubmitLogin()
    {
        _vm.Password = PasswordBox.Password;
        _vm.LoginSubmitCommand.Execute(null);
    }

    private void Login_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        // Enter on a focused button is left to that button so the login is not submitted twice;
        // any other Enter is consumed and submits only while login is idle.
        if (e.Key != System.Windows.Input.Key.Return || e.OriginalSource is System.Windows.Controls.Primitives.ButtonBase)
            return;

        e.Handled = true;
        if (_vm.IsLoginIdle)
            SubmitLogin();
    }

    /// <summary>
    /// Set once the window may close without the exit checks: after an update is prepared, or after
    /// the logout has finished.
    /// </summary>
    private bool _closeConfirmed;

    internal void PrepareForUpdate()
    {
        _vm.PrepareForUpdate();
        _closeConfirmed = true;
    }

    /// <summary>
    /// e.Cancel must be set before the first await, because the close decision is read when the
    /// handler yields. The window is hidden and the logout awaited; Close then re-enters this
    /// handler, which returns at once because _closeConfirmed is set.
    /// </summary>
    private async void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (_closeConfirmed) return;
        _vm.OnClosing();

        if (!_vm.NeedsLogoutOnExit)
            return;

        e.Cancel = true;
        Hide();
        await _vm.LogoutOnExitAsync();
        _closeConfirmed = true;
        Close();
    }

    private int _tip = 0;
    private bool _tipOnA = true;
    private static readonly string[] _tips = new[]
    {
        "Ставить можно только то, что ты раньше скачивал под своим Apple ID.",
        "Не скачивал нужное приложение? Попроси учётную запись друга.",
        "Самая безопасная установка: через твой компьютер под твоим Apple ID.",
        "Даже пятилетний ребёнок справится.",
        "Первое приложение ставится бесплатно."
    };
}

/// <summary>A “thought” cloud that ends in three trailing dots; the text floats inside.</summary>
public sealed class ThoughtCloud : Grid
{
    private static readonly Brush Ink = new SolidColorBrush(Color.FromRgb(0x2B, 0x2B, 0x2B));
    private readonly TextBlock _text;
    private readonly ScaleTransform _scale;
    private readonly TranslateTransform _move;
    /// <summary>
    /// Built once and frozen so every instance shares the same outline.
    /// </summary>
    private static readonly System.Windows.Media.Geometry CloudShape = BuildCloud();
    private static readonly IEasingFunction Soft = new CubicEase { EasingMode = EasingMode.EaseInOut };

    /// <summary>
    /// A cloud starts invisible and ignores the mouse until Pop shows it.
    /// </summary>
    public ThoughtCloud()
    {
        _scale = new ScaleTransform(0.9, 0.9);
        _move = new TranslateTransform(0, 0);
        Opacity = 0; IsHitTestVisible = false;
        // Transforms pivot near the lower left, where the dots trail, so the cloud grows out of
        // its tail.
        RenderTransformOrigin = new Point(0.1, 0.9);
        RenderTransform = new TransformGroup { Children = { _scale, _move } };
        Effect = new DropShadowEffect { Color = Colors.Black, Opacity = 0.22, BlurRadius = 14, ShadowDepth = 5, Direction = 300 };

        // Organic cloud: a cluster of bumps, text floats in the middle.
        var cloud = new System.Windows.Shapes.Path
        {
            Data = CloudShape, Stretch = Stretch.Fill, Fill = Brushes.White, Stroke = Ink, StrokeThickness = 2, StrokeLineJoin = PenLineJoin.Round,
            Margin = new Thickness(30, 4, 6, 16)
        };
        // The wide margins keep wrapped text inside the cloud's inner area rather than reaching
        // its stretched edges.
        _text = new TextBlock
        {
            TextWrapping = TextWrapping.Wrap, FontSize = 15,
            TextAlignment = TextAlignment.Center, VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(84, 14, 64, 30),
            FontFamily = new FontFamily(new Uri("pack://application:,,,/Assets/Fonts/"), "./#Nunito SemiBold")
        };

        // The trail of three dots tucked at the lower-left tail.
        Children.Add(cloud);
        Children.Add(_text);
        // Dots shrink from 20 to 7 pixels as they step down and left toward the corner; they are
        // added after the cloud so they draw over its outline.
        Children.Add(Dot(20, 8, 30));
        Children.Add(Dot(13, 2, 12));
        Children.Add(Dot(7, 0, 0));
    }

    private static System.Windows.Shapes.Ellipse Dot(double size, double left, double bottom) => new()
    {
        Width = size, Height = size, Fill = Brushes.White, Stroke = Ink, StrokeThickness = 1.6,
        HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Bottom,
        Margin = new Thickness(left, 0, 0, bottom)
    };

    /// <summary>
    /// Starts from an ellipse centred at (200,78) with radii 148 by 50 and unions ten circles
    /// around its rim. The absolute coordinates only set proportions, because the Path stretches
    /// the result to fill its area.
    /// </summary>
    private static System.Windows.Media.Geometry BuildCloud()
    {
        // An organic thought cloud: a central ellipse ringed by overlapping bumps.
        System.Windows.Media.Geometry g = new EllipseGeometry(new Point(200, 78), 148, 50);
        void Add(double cx, double cy, double r) => g = System.Windows.Media.Geometry.Combine(g, new EllipseGeometry(new Point(cx, cy), r, r), System.Windows.Media.GeometryCombineMode.Union, null);
        Add(108, 50, 34); Add(172, 33, 38); Add(240, 36, 35); Add(300, 52, 31);
        Add(352, 76, 30); Add(322, 108, 30); Add(250, 116, 30); Add(172, 120, 27); Add(96, 108, 29);
        Add(54, 78, 32);
        // Frozen so the shared static geometry cannot change and can be used from any thread.
        g.Freeze();
        return g;
    }

    /// <summary>
    /// Sets the text and restarts every animation from explicit start values, so it works whether
    /// the cloud was hidden or mid-fade. Scale goes from 0.9 to 1 and the cloud rises from 8 pixels
    /// below over one second, while opacity goes from 0 to 1 in 0.9 s.
    /// </summary>
    public void Pop(string text)
    {
        _text.Text = text;
        var span = TimeSpan.FromSeconds(1.0);
        _scale.BeginAnimation(ScaleTransform.ScaleXProperty, new DoubleAnimation(0.9, 1, span) { EasingFunction = Soft });
        _scale.BeginAnimation(ScaleTransform.ScaleYProperty, new DoubleAnimation(0.9, 1, span) { EasingFunction = Soft });
        _move.BeginAnimation(TranslateTransform.YProperty, new DoubleAnimation(8, 0, span) { EasingFunction = Soft });
        BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromSeconds(0.9)) { EasingFunction = Soft });
    }

    /// <summary>
    /// Only target values are given, so each animation continues from wherever Pop left the cloud:
    /// it shrinks to 0.95, drifts 8 pixels up and fades to 0 over one second, and the text stays
    /// until the next Pop.
    /// </summary>
    public void Fade()
    {
        var span = TimeSpan.FromSeconds(1.0);
        _scale.BeginAnimation(ScaleTransform.ScaleXProperty, new DoubleAnimation(0.95, span) { EasingFunction = Soft });
        _scale.BeginAnimation(ScaleTransform.ScaleYProperty, new DoubleAnimation(0.95, span) { EasingFunction = Soft });
        _move.BeginAnimation(TranslateTransform.YProperty, new DoubleAnimation(-8, span) { EasingFunction = Soft });
        BeginAnimation(OpacityProperty, new DoubleAnimation(0, span) { EasingFunction = Soft });
    }
}
