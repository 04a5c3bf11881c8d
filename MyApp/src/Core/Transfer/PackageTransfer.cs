using MyApp.Core.Store;
using MyApp.Platform;

namespace MyApp.Core.Transfer;

public sealed class PackageDownloader
{
    public PackageDownloader(LicenseClient license, AppCatalog catalog, string appStateDirectory, string downloadsDirectory)
    {
    }
}

public sealed class PackageInstaller
{
    public PackageInstaller(DeviceBridge device, AppCatalog catalog, string downloadsDirectory, string appStateDirectory)
    {
    }
}
