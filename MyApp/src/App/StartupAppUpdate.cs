/*
 * Runs the optional update check for one main window. It asks a release client whether there is a
 * newer version than the entry assembly's. It then waits until the view model is neither busy nor
 * installing, and asks the user. If the user agrees, it downloads the installer to a temp folder,
 * launches it through the shell and shuts the application down. A cancellation source is tied to
 * the window's Closed event, so closing the window stops any wait, check or download, and that
 * cancellation ends silently. Any other failure shows an informational message while the window is
 * still visible, and the app keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MyApp.App.ViewModels;
using MyApp.Core.Updates;

namespace MyApp.App;

internal static class StartupAppUpdate
{
    public static async Task CheckAsync(Window window, MainViewModel vm, AppProduct product, Action prepareForUpdate)
    {
        using var lifetime = new CancellationTokenSource();
        // Local function so the same delegate can be unsubscribed in the finally block; that
        // finally runs before the using disposes lifetime, so a later Closed never cancels a
        // disposed source.
        void OnClosed(object? _, EventArgs __) => lifetime.Cancel();
        window.Closed += OnClosed;
        var name = product == AppProduct.Skachun ? "Скачун" : "My_App";
        try
        {
            // Redirects are not followed automatically, and the 20-minute timeout applies to both
            // the check and the installer download, which share this client.
            using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }, disposeHandler: true)
            { Timeout = TimeSpan.FromMinutes(20) };
            var client = new AppReleaseUpdateClient(http, product);
            // Falls back to an empty Version (0.0) when the entry assembly has no version.
            var current = Assembly.GetEntryAssembly()?.GetName().Version ?? new Version();
            var release = await client.CheckAsync(current, lifetime.Token);
            if (release is null) return;

            // Polls every 500 ms so the prompt never appears during a running operation; on
            // cancellation Task.Delay throws, which lands in the OperationCanceledException
            // handler.
            while ((vm.IsBusy || vm.IsInstallLoading) && !lifetime.IsCancellationRequested)
                await Task.Delay(500, lifetime.Token);
            if (!window.IsVisible || lifetime.IsCancellationRequested) return;
            if (MessageBox.Show(window,
                    $"Доступна новая версия {name} {release.Version}.\nСейчас установлена {current.ToString(3)}.\n\nСкачать и установить обновление?",
                    "Обновление " + name, MessageBoxButton.YesNo, MessageBoxImage.Information) != MessageBoxResult.Yes)
                return;
            // The modal prompt can stay open a long time, so busy state and cancellation are
            // checked again after it closes.
            if (vm.IsBusy || vm.IsInstallLoading || lifetime.IsCancellationRequested) return;

            vm.IsBusy = true;
            vm.ProgressText = "Скачиваем и проверяем обновление " + name + "…";
            try
            {
                var installer = await client.DownloadAsync(release,
                    Path.Combine(Path.GetTempPath(), "MyApp-Updates"), lifetime.Token);
                Process.Start(new ProcessStartInfo(installer) { UseShellExecute = true });
                // prepareForUpdate runs before Shutdown so the window's closing handler lets the
                // close go through instead of starting its own logout-on-exit flow.
                prepareForUpdate();
                Application.Current.Shutdown();
            }
            finally
            {
                // Clears busy state on every path, including a failed download, so the UI is
                // unlocked before any error message appears.
                vm.IsBusy = false;
                vm.ProgressText = "";
            }
        }
        catch (OperationCanceledException)
        {
            // The app exits while checking or downloading the optional update.
        }
        catch (Exception)
        {
            if (window.IsVisible)
                MessageBox.Show(window,
                    "Не удалось скачать или запустить обновление. Программа продолжит работать; повторим проверку при следующем запуске.",
                    "Обновление " + name, MessageBoxButton.OK, MessageBoxImage.Information);
        }
        finally
        {
            window.Closed -= OnClosed;
        }
    }
}
