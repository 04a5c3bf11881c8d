using System.Threading.Tasks;

namespace MyApp.App;

/// <summary>Presentation port: what the view model needs from the UI toolkit.</summary>
public interface IPlatformServices
{
    void SetClipboardText(string text);
    IUiTimer CreateTimer(System.TimeSpan interval);
    /// <summary>A frozen image for the PNG bytes, or null when they do not decode.</summary>
    object? CreateImage(byte[] png);
    /// <summary>The chosen folder, or null when the dialog is cancelled.</summary>
    Task<string?> PickFolderAsync(string? startFolder);
}

/// <summary>A timer whose Tick runs on the UI thread.</summary>
public interface IUiTimer
{
    event System.Action? Tick;
    void Start();
    void Stop();
}
