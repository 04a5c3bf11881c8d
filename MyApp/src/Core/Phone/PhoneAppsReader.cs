namespace MyApp.Core.Phone;

public sealed class PhoneAppsReader
{
    public PhoneAppsReader(string phoneAppsDirectory)
    {
    }
}
