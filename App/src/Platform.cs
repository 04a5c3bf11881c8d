namespace App;

public static class Platform
{
	/// <summary>
	/// True where the OS is not Windows; on Windows tool names get a suffix instead.
	/// </summary>
	public static bool IsUnix()
	{
		return !OperatingSystem.IsWindows();
	}
}
