using System.Threading.Tasks;

namespace MyApp.Core.Abstractions;

public static class UiScheduler
{
    /// <summary>Where background work runs: the thread pool, never the UI thread.</summary>
    public static TaskScheduler BackgroundService() => TaskScheduler.Default;
}
