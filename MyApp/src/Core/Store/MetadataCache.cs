using System.Collections.Concurrent;

namespace MyApp.Core.Store;

/// <summary>What is known of the apps, kept in memory.</summary>
public sealed class MetadataCache
{
    /// <summary>PNG icons by app id.</summary>
    public ConcurrentDictionary<string, byte[]> Icons { get; } = new();
}
