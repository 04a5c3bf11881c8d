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
	/// When Platform.IsUnix() is false the name gets a suffix and the game folder path is returned even
	/// if absent. Otherwise the game folder is checked, then the fixed search folders, and the bare
	/// name is the fallback.
	/// </summary>
	public static string ResolveToolPath(string gameDirectory, string executableName)
	{
		if (!Platform.IsUnix())
		{
			return Path.Combine(gameDirectory, executableName + StringTable.i());
		}
		string text = Path.Combine(gameDirectory, executableName);
		if (File.Exists(text))
		{
			return text;
		}
		string[] array = SearchDirectories;
		foreach (string path in array)
		{
			string text2 = Path.Combine(path, executableName);
			if (File.Exists(text2))
			{
				return text2;
			}
		}
		return executableName;
	}

	/// <summary>
	/// A bare name means no file was found, so it reports false.
	/// </summary>
	public static bool ToolExists(string gameDirectory, string executableName)
	{
		string path = ResolveToolPath(gameDirectory, executableName);
		if (Path.IsPathRooted(path))
		{
			return File.Exists(path);
		}
		return false;
	}

	public static void MakeExecutable(string gameDirectory)
	{
		if (!Platform.IsUnix() || !Directory.Exists(gameDirectory))
		{
			return;
		}
		// Adds execute rights for user, group and others on every top-level file; a file whose mode
		// cannot be read or changed is skipped and the others are still marked.
		if (!OperatingSystem.IsWindows())
		{
			try
			{
				foreach (string path in Directory.EnumerateFiles(gameDirectory))
				{
					try
					{
						UnixFileMode unixFileMode = File.GetUnixFileMode(path);
						File.SetUnixFileMode(path, unixFileMode | UnixFileMode.UserExecute | UnixFileMode.GroupExecute | UnixFileMode.OtherExecute);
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
			using Process? process = Process.Start(new ProcessStartInfo(StringTable.fM(), [StringTable.fm(), StringTable.fN(), gameDirectory])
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
