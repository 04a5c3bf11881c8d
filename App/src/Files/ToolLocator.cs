using System.Diagnostics;
using App.Localization;

namespace App.Files;

/// <summary>
/// Finds helper executables and marks them runnable.
/// </summary>
public static class ToolLocator
{
	private static readonly string[] SearchDirectories = new string[3]
	{
		StringTable.fn(),
		StringTable.fO(),
		StringTable.fo()
	};

	/// <summary>
	/// When Platform.IsUnix() is false the name gets a suffix and the tool folder path is returned
	/// even if absent. Otherwise the tool folder is checked, then the fixed search folders, and the
	/// bare name is the fallback.
	/// </summary>
	public static string ResolveToolPath(string toolDirectory, string executableName)
	{
		if (!Platform.IsUnix())
		{
			return Path.Combine(toolDirectory, executableName + StringTable.i());
		}
		string toolPath = Path.Combine(toolDirectory, executableName);
		if (File.Exists(toolPath))
		{
			return toolPath;
		}
		foreach (string directory in SearchDirectories)
		{
			string path = Path.Combine(directory, executableName);
			if (File.Exists(path))
			{
				return path;
			}
		}
		return executableName;
	}

	/// <summary>
	/// A bare name means no file was found, so it reports false.
	/// </summary>
	public static bool ToolExists(string toolDirectory, string executableName)
	{
		string path = ResolveToolPath(toolDirectory, executableName);
		if (Path.IsPathRooted(path))
		{
			return File.Exists(path);
		}
		return false;
	}

	public static void MakeExecutable(string toolDirectory)
	{
		if (!Platform.IsUnix() || !Directory.Exists(toolDirectory))
		{
			return;
		}
		// Adds execute rights for user, group and others on every top-level file; a file whose mode
		// cannot be read or changed is skipped and the others are still marked.
		if (!OperatingSystem.IsWindows())
		{
			try
			{
				foreach (string path in Directory.EnumerateFiles(toolDirectory))
				{
					try
					{
						File.SetUnixFileMode(path, File.GetUnixFileMode(path) | UnixFileMode.UserExecute | UnixFileMode.GroupExecute | UnixFileMode.OtherExecute);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}
		try
		{
			using Process? process = Process.Start(new ProcessStartInfo(StringTable.fM(), [StringTable.fm(), StringTable.fN(), toolDirectory])
			{
				UseShellExecute = false,
				CreateNoWindow = true,
				RedirectStandardError = true,
				RedirectStandardOutput = true
			});
			// Waits at most 5 seconds; the result is not checked.
			process?.WaitForExit(5000);
		}
		catch
		{
		}
	}
}
