using System;
using MyApp.Core.Analytics;
using MyApp.Platform;

namespace MyApp.Core.Store;

public sealed class LicenseClient
{
    public LicenseClient(ProcessRunner runner, Func<Version> currentVersion, string? accountKey, OnlineResolutionGate gate)
    {
    }
}
