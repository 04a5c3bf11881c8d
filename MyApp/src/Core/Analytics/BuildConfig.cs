namespace MyApp.Core.Analytics;

/// <summary>The configuration the program was built in.</summary>
public sealed record BuildConfig(string Name)
{
#if DEBUG
    public static BuildConfig Current() => new("Debug");
#else
    public static BuildConfig Current() => new("Release");
#endif
}
