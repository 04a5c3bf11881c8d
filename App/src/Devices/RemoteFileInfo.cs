namespace App.Devices;

/// <summary>
/// One photo or video found on the device: its path there, file name, size, modified time and
/// whether it is a video.
/// </summary>
public sealed class RemoteFileInfo
{
	private readonly string path;

	private readonly string name;

	private readonly long size;

	private readonly DateTime modified;

	private readonly bool isVideo;

	public RemoteFileInfo(string path, string name, long size, DateTime modified, bool isVideo)
	{
		this.path = path;
		this.name = name;
		this.size = size;
		this.modified = modified;
		this.isVideo = isVideo;
	}

	/// <summary>
	/// The path on the device.
	/// </summary>
	public string GetPath()
	{
		return path;
	}

	public string GetName()
	{
		return name;
	}

	public long GetSize()
	{
		return size;
	}

	/// <summary>
	/// DateTime.MinValue when the device gave no time.
	/// </summary>
	public DateTime GetModified()
	{
		return modified;
	}
}
