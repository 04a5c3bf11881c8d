using System;
using System.Net.Http;
using MyApp.Core.Updates;

namespace MyApp.Core.Analytics;

public sealed class AnalyticsClient
{
    public AnalyticsClient(HttpClient http, string? guid)
    {
    }
}

/// <summary>Lets online look-ups through only while the settings allow them.</summary>
public sealed class OnlineResolutionGate
{
    public OnlineResolutionGate(Func<bool> allowed, AnalyticsClient analytics, Action<string>? log)
    {
    }
}

public sealed class ServiceHooks
{
    public ServiceHooks(AnalyticsClient analytics, UpdateChecker updater, OnlineResolutionGate gate, BuildConfig build)
    {
    }
}
