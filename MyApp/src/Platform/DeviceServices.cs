using System.Net.Http;

namespace MyApp.Platform;

public sealed class DeviceBridge
{
    public DeviceBridge(ProcessRunner runner, string phoneAppsDirectory)
    {
    }
}

public sealed class DeviceWatcher
{
    public DeviceWatcher(ProcessRunner runner)
    {
    }
}

public sealed class PhoneAppLocator
{
    public PhoneAppLocator(ProcessRunner runner, string phoneAppsDirectory)
    {
    }
}

public sealed class DriverInstaller
{
    public DriverInstaller(HttpClient http, ProcessRunner runner, string driverDirectory)
    {
    }
}
