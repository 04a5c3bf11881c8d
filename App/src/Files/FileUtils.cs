/*
 * Local-side helpers: sort names into photos or videos, pick a target path that won't overwrite a
 * different file, and format byte counts.
 */
using App.Localization;

namespace App.Files;

public static class FileUtils
{
	private static readonly HashSet<string> PhotoExtensions = new(StringComparer.OrdinalIgnoreCase)
	{
		StringTable.fe(),
		StringTable.fF(),
		StringTable.ff(),
		StringTable.fG(),
		StringTable.fg(),
		StringTable.fH(),
		StringTable.fh(),
		StringTable.fI(),
		StringTable.fi(),
		StringTable.fJ()
	};

	private static readonly HashSet<string> VideoExtensions = new(StringComparer.OrdinalIgnoreCase)
	{
		StringTable.fj(),
		StringTable.fK(),
		StringTable.fk(),
		StringTable.fL(),
		StringTable.fl()
	};

	/// <summary>
	/// Returns false for a photo, true for a video and null otherwise. Matching ignores case and
	/// includes the dot.
	/// </summary>
	public static bool? ClassifyExtension(string fileName)
	{
		string extension = Path.GetExtension(fileName);
		if (PhotoExtensions.Contains(extension))
		{
			return false;
		}
		if (VideoExtensions.Contains(extension))
		{
			return true;
		}
		return null;
	}

	/// <summary>
	/// An existing file of the expected size is reused. Otherwise a counter starting at 1 is
	/// appended to the base name until the path is free or same-size.
	/// </summary>
	public static string GetUniqueTargetPath(string folder, string fileName, long expectedSize)
	{
		string path = Path.Combine(folder, fileName);
		if (!File.Exists(path) || new FileInfo(path).Length == expectedSize)
		{
			return path;
		}
		string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
		string extension = Path.GetExtension(fileName);
		int number = 1;
		while (true)
		{
			path = Path.Combine(folder, $"{fileNameWithoutExtension}{StringTable.CC()}{number}{extension}");
			if (!File.Exists(path) || new FileInfo(path).Length == expectedSize)
			{
				break;
			}
			number++;
		}
		return path;
	}

	public static string FormatByteSize(long bytes)
	{
		// Below 1 MiB the value is whole KiB rounded down, with a minimum of 1: 500 bytes gives 1
		// and 5000 gives 4. Above that the value is MiB or GiB with one format.
		if (bytes < 1073741824)
		{
			if (bytes < 1048576)
			{
				return $"{Math.Max(1L, bytes / 1024)}{StringTable.fc()}";
			}
			return (bytes / 1048576.0).ToString(StringTable.fD()) + StringTable.fd();
		}
		return (bytes / 1073741824.0).ToString(StringTable.fD()) + StringTable.fE();
	}
}
