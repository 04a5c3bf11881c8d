/*
 * Implements the presentation services for WPF: clipboard text, PNG decoding into frozen bitmaps,
 * a modal folder picker and dispatcher-based timers, each exposed through the platform-neutral
 * interface types.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using IO = System.IO;
using WpfTimer = System.Windows.Threading.DispatcherTimer;

namespace MyApp.App;

/// <summary>WPF side of the presentation port: everything here is WPF-specific.</summary>
public sealed class WpfPlatformServices : IPlatformServices
{
    public void SetClipboardText(string text) => Clipboard.SetText(text);
    public IUiTimer CreateTimer(System.TimeSpan interval) => new Timer(interval);
    /// <summary>
    /// Returns null instead of throwing when the bytes cannot be decoded.
    /// </summary>
    public object? CreateImage(byte[] png)
    {
        try
        {
            var img = new BitmapImage();
            img.BeginInit();
            // OnLoad reads the whole stream during EndInit, and Freeze makes the bitmap read-only
            // so it can be used from other threads.
            img.CacheOption = BitmapCacheOption.OnLoad;
            img.StreamSource = new IO.MemoryStream(png);
            img.EndInit(); img.Freeze();
            return img;
        }
        catch { return null; }
    }

    /// <summary>
    /// The dialog is modal and synchronous, so its result is wrapped in a completed task, null when
    /// the user cancels; a start folder that does not exist is ignored.
    /// </summary>
    public Task<string?> PickFolderAsync(string? startFolder)
    {
        var dialog = new Microsoft.Win32.OpenFolderDialog { Title = "Папка с файлами IPA" };
        if (!string.IsNullOrWhiteSpace(startFolder) && IO.Directory.Exists(startFolder))
            dialog.InitialDirectory = startFolder;
        return Task.FromResult(dialog.ShowDialog() == true ? dialog.FolderName : null);
    }
    private sealed class Timer : IUiTimer
    {
        private readonly WpfTimer _t;
        /// <summary>
        /// Ticks fire on the dispatcher thread and are forwarded to Tick only while a handler is
        /// attached.
        /// </summary>
        public Timer(System.TimeSpan interval) { _t = new WpfTimer { Interval = interval }; _t.Tick += (_, _) => Tick?.Invoke(); }
        public event System.Action? Tick;
        public void Start() => _t.Start();
        public void Stop() => _t.Stop();
    }
}
