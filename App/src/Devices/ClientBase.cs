namespace App.Devices;

/// <summary>
/// Common base of the device service clients.
/// </summary>
public abstract class ClientBase
{
}
