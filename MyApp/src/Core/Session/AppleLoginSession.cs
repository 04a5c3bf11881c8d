using System.IO;

namespace MyApp.Core.Session;

/// <summary>
/// A signed-in Apple account: its Apple ID, the token the sign-in service gave and the device
/// GUID it was given for. Saved as those three lines.
/// </summary>
public sealed class AppleLoginSession
{
    private readonly string _guid;

    public AppleLoginSession(string appleId, string token, string guid)
    {
        AppleId = appleId;
        Token = token;
        _guid = guid;
    }

    public string AppleId { get; }
    public string Token { get; }

    public string Guid() => _guid;

    /// <summary>The saved session, or null when there is no file.</summary>
    public static AppleLoginSession? Load(string path)
    {
        if (!File.Exists(path)) return null;
        var lines = File.ReadAllLines(path);
        return new AppleLoginSession(lines[0], lines[1], lines[2]);
    }

    public void Save(string path) => File.WriteAllLines(path, new[] { AppleId, Token, _guid });
}
