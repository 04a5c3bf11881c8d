using System.IO;

namespace MyApp.Core.Session;

/// <summary>Keeps the account key in one file.</summary>
public sealed class CredentialVault
{
    private readonly string _path;

    public CredentialVault(string path) => _path = path;

    /// <summary>The saved account key, or null when none is saved.</summary>
    public string? Load() => File.Exists(_path) ? File.ReadAllText(_path).Trim() : null;
}
