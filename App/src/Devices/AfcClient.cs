/*
 * Copies photos and videos off an attached iOS device through libimobiledevice's AFC service. Each
 * public method runs on a worker thread and opens its own connection with Connect, which
 * DeviceHandles releases when the method finishes, so calls share no native state.
 * ListRemoteFilesAsync walks two directory levels and builds RemoteFileInfo records.
 * DownloadThumbnailsAsync and CopyFilesAsync take those records back: the first reads one small
 * image per asset, and the second streams each file to a temporary local file that is then renamed
 * into place.
 */
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using App.Files;
using App.Localization;

namespace App.Devices;

public sealed class AfcClient : ClientBase
{
	private const string LibraryName = "libimobiledevice-1.0";

	/// <summary>
	/// Single buffer reused for every file in CopyFilesAsync, 1 MiB.
	/// </summary>
	private const int CopyBufferSize = 1048576;

	private const int AfcFileModeRead = 1;

	private const string ThumbnailRoot = "/PhotoData/Thumbnails/V2";

	/// <summary>
	/// 3 MiB; ReadThumbnail discards anything larger.
	/// </summary>
	private const int MaxThumbnailSize = 3145728;

	[DllImport(LibraryName, EntryPoint = "idevice_new", CallingConvention = CallingConvention.Cdecl)]
	private static extern int IdeviceNew(out nint device, string udid);

	[DllImport(LibraryName, EntryPoint = "idevice_free", CallingConvention = CallingConvention.Cdecl)]
	private static extern int IdeviceFree(nint device);

	[DllImport(LibraryName, EntryPoint = "lockdownd_client_new_with_handshake", CallingConvention = CallingConvention.Cdecl)]
	private static extern int LockdownClientNewWithHandshake(nint device, out nint client, string label);

	[DllImport(LibraryName, EntryPoint = "lockdownd_client_free", CallingConvention = CallingConvention.Cdecl)]
	private static extern int LockdownClientFree(nint client);

	[DllImport(LibraryName, EntryPoint = "lockdownd_start_service", CallingConvention = CallingConvention.Cdecl)]
	private static extern int LockdownStartService(nint client, string serviceName, out nint service);

	[DllImport(LibraryName, EntryPoint = "lockdownd_service_descriptor_free", CallingConvention = CallingConvention.Cdecl)]
	private static extern int LockdownServiceDescriptorFree(nint service);

	[DllImport(LibraryName, EntryPoint = "afc_client_new", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcClientNew(nint device, nint service, out nint client);

	[DllImport(LibraryName, EntryPoint = "afc_client_free", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcClientFree(nint client);

	[DllImport(LibraryName, EntryPoint = "afc_read_directory", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcReadDirectory(nint client, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, out nint dirList);

	[DllImport(LibraryName, EntryPoint = "afc_get_file_info", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcGetFileInfo(nint client, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, out nint fileInfo);

	[DllImport(LibraryName, EntryPoint = "afc_dictionary_free", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcDictionaryFree(nint stringList);

	[DllImport(LibraryName, EntryPoint = "afc_file_open", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcFileOpen(nint client, [MarshalAs(UnmanagedType.LPUTF8Str)] string fileName, int fileMode, out ulong fileHandle);

	[DllImport(LibraryName, EntryPoint = "afc_file_read", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcFileRead(nint client, ulong fileHandle, byte[] data, uint length, out uint bytesRead);

	[DllImport(LibraryName, EntryPoint = "afc_file_close", CallingConvention = CallingConvention.Cdecl)]
	private static extern int AfcFileClose(nint client, ulong fileHandle);

	public AfcClient(string? toolDirectory = null)
	{
		ToolLocator.MakeExecutable(toolDirectory!);
	}

	/// <summary>
	/// Holds one connection's native handles. Each handle stays zero until the call that creates it
	/// succeeds, so Dispose can free a partly built connection.
	/// </summary>
	private sealed class DeviceHandles : IDisposable
	{
		public nint DeviceHandle;
		public nint LockdownHandle;
		public nint ServiceHandle;
		public nint AfcHandle;

		/// <summary>
		/// Frees the handles in reverse order of creation and skips zero handles. Any exception is
		/// swallowed, so disposal never throws.
		/// </summary>
		public void Dispose()
		{
			try
			{
				if (AfcHandle != nint.Zero)
				{
					AfcClientFree(AfcHandle);
				}
				if (ServiceHandle != nint.Zero)
				{
					LockdownServiceDescriptorFree(ServiceHandle);
				}
				if (LockdownHandle != nint.Zero)
				{
					LockdownClientFree(LockdownHandle);
				}
				if (DeviceHandle != nint.Zero)
				{
					IdeviceFree(DeviceHandle);
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Each step needs the handle from the step before: device by UDID, then the lockdown
	/// handshake, then the service start, then the AFC client. Out parameters write straight into
	/// the handles object, so on failure Dispose frees just what was created before the exception
	/// propagates. A missing native library is reported as an InvalidOperationException.
	/// </summary>
	private static DeviceHandles Connect(string udid)
	{
		DeviceHandles handles = new DeviceHandles();
		try
		{
			if (IdeviceNew(out handles.DeviceHandle, udid) != 0)
			{
				throw new InvalidOperationException(StringTable.CachedString831());
			}
			if (LockdownClientNewWithHandshake(handles.DeviceHandle, out handles.LockdownHandle, StringTable.CachedString832()) != 0)
			{
				throw new InvalidOperationException(StringTable.CachedString833());
			}
			if (LockdownStartService(handles.LockdownHandle, StringTable.CachedString840(), out handles.ServiceHandle) != 0)
			{
				throw new InvalidOperationException(StringTable.CachedString841());
			}
			if (AfcClientNew(handles.DeviceHandle, handles.ServiceHandle, out handles.AfcHandle) != 0)
			{
				throw new InvalidOperationException(StringTable.CachedString842());
			}
			return handles;
		}
		catch (DllNotFoundException)
		{
			handles.Dispose();
			throw new InvalidOperationException(StringTable.CachedString839());
		}
		catch
		{
			handles.Dispose();
			throw;
		}
	}

	/// <summary>
	/// Turns a native array of UTF-8 string pointers, ended by a zero pointer, into a list and then
	/// frees the array. A zero array yields an empty list.
	/// </summary>
	private static List<string> ReadStringList(nint stringList)
	{
		List<string> list = new List<string>();
		if (stringList == nint.Zero)
		{
			return list;
		}
		// Entry i sits at byte offset i * nint.Size.
		for (int i = 0; Marshal.ReadIntPtr(stringList, i * nint.Size) != nint.Zero; i++)
		{
			nint ptr = Marshal.ReadIntPtr(stringList, i * nint.Size);
			list.Add(Marshal.PtrToStringUTF8(ptr) ?? StringTable.J());
		}
		try
		{
			// The array is freed only after every string is copied into managed memory; a failure
			// while freeing is ignored.
			AfcDictionaryFree(stringList);
		}
		catch
		{
		}
		return list;
	}

	/// <summary>
	/// An unreadable directory comes back as an empty list, so callers treat it like an empty one.
	/// </summary>
	private static List<string> ReadDirectory(nint afc, string path)
	{
		if (AfcReadDirectory(afc, path, out var dirList) != 0)
		{
			return new List<string>();
		}
		return ReadStringList(dirList);
	}

	private static Dictionary<string, string> GetFileInfo(nint afc, string path)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		if (AfcGetFileInfo(afc, path, out var fileInfo) != 0)
		{
			return dictionary;
		}
		List<string> list = ReadStringList(fileInfo);
		// Pairs a flat list of alternating keys and values. [k1, v1, k2, v2, k3] gives {k1: v1,
		// k2: v2}: a trailing odd item is dropped, and a repeated key keeps its last value.
		for (int i = 0; i + 1 < list.Count; i += 2)
		{
			dictionary[list[i]] = list[i + 1];
		}
		return dictionary;
	}

	/// <summary>
	/// Lists photos and videos two levels below a root folder, reading each non-hidden top-level
	/// folder. The progress callback runs on the worker thread.
	/// </summary>
	public Task<List<RemoteFileInfo>> ListRemoteFilesAsync(string udid, Action<int>? progress = null, CancellationToken ct = default)
	{
		return Task.Run(delegate
		{
			using DeviceHandles handles = Connect(udid);
			List<RemoteFileInfo> list = new List<RemoteFileInfo>();
			int count = 0;
			foreach (string folder in from d in ReadDirectory(handles.AfcHandle, StringTable.CachedString906())
				where !d.StartsWith('.')
				select d)
			{
				ct.ThrowIfCancellationRequested();
				foreach (string name in ReadDirectory(handles.AfcHandle, StringTable.CachedString907() + folder))
				{
					ct.ThrowIfCancellationRequested();
					// The count includes hidden and unclassified entries, so it measures entries
					// scanned. Progress is reported at 50, 100, 150 and so on.
					count++;
					if (count % 50 == 0)
					{
						progress?.Invoke(count);
					}
					if (name.StartsWith('.'))
					{
						continue;
					}
					// A null result skips the entry; true marks a video.
					if (FileUtils.ClassifyExtension(name) is bool isVideo)
					{
						string path = StringTable.CachedString907() + folder + StringTable.aZ() + name;
						Dictionary<string, string> info = GetFileInfo(handles.AfcHandle, path);
						// A missing or unparsable size stays 0.
						long.TryParse(info.GetValueOrDefault(StringTable.CachedString908()), out var size);
						// The code treats the raw time as nanoseconds: 1,500,000,000,000,000,000
						// divided by 1,000,000 becomes 1,500,000,000,000 ms. A missing, unparsable
						// or nonpositive time becomes DateTime.MinValue, which CopyFilesAsync
						// reads as unknown.
						DateTime modified = (long.TryParse(info.GetValueOrDefault(StringTable.CachedString909()), out var time) && time > 0) ? DateTimeOffset.FromUnixTimeMilliseconds(time / 1000000).LocalDateTime : DateTime.MinValue;
						list.Add(new RemoteFileInfo(path, name, size, modified, isVideo));
					}
				}
			}
			progress?.Invoke(count);
			return list;
		}, ct);
	}

	public static string GetRemotePath(RemoteFileInfo f)
	{
		return StringTable.CachedString843() + f.GetPath();
	}

	/// <summary>
	/// Returns null when the open or a read fails, when the file is empty, or when it is larger
	/// than MaxThumbnailSize. The finally block closes the handle after early returns too.
	/// </summary>
	private static byte[]? ReadThumbnail(nint afc, string filePath, long expectedSize)
	{
		if (AfcFileOpen(afc, filePath, AfcFileModeRead, out var fileHandle) != 0)
		{
			return null;
		}
		try
		{
			using MemoryStream memoryStream = new MemoryStream();
			byte[] data = new byte[65536];
			// The loop keeps reading while the data is at most the limit, so it reads at most one
			// chunk past it. A file of 3,145,729 bytes reaches the limit after 48 chunks, reads
			// its last byte, and is then rejected below.
			while (memoryStream.Length <= MaxThumbnailSize)
			{
				if (AfcFileRead(afc, fileHandle, data, (uint)data.Length, out var bytesRead) != 0)
				{
					return null;
				}
				if (bytesRead == 0)
				{
					break;
				}
				memoryStream.Write(data, 0, (int)bytesRead);
			}
			long length = memoryStream.Length;
			if (length > 0 && length <= MaxThumbnailSize)
			{
				return memoryStream.ToArray();
			}
			return null;
		}
		finally
		{
			AfcFileClose(afc, fileHandle);
		}
	}

	/// <summary>
	/// For each asset, keeps the directory entries that end with a suffix, ignoring case. It
	/// prefers an entry that starts with a prefix, otherwise the first. onThumb is called on the
	/// worker thread.
	/// </summary>
	public Task DownloadThumbnailsAsync(string udid, IReadOnlyList<RemoteFileInfo> assets, Action<RemoteFileInfo, byte[]> onThumb, CancellationToken ct = default)
	{
		return Task.Run(delegate
		{
			using DeviceHandles handles = Connect(udid);
			foreach (RemoteFileInfo asset in assets)
			{
				ct.ThrowIfCancellationRequested();
				try
				{
					string filePath = GetRemotePath(asset);
					List<string> list = (from d in ReadDirectory(handles.AfcHandle, filePath)
						where d.EndsWith(StringTable.CachedString904(), StringComparison.OrdinalIgnoreCase)
						select d).ToList();
					if (list.Count != 0)
					{
						string thumbnail = list.FirstOrDefault((string d) => d.StartsWith(StringTable.CachedString905(), StringComparison.Ordinal)) ?? list[0];
						byte[]? data = ReadThumbnail(handles.AfcHandle, filePath + StringTable.aZ() + thumbnail, 0L);
						if (data != null)
						{
							onThumb(asset, data);
						}
					}
				}
				catch (OperationCanceledException)
				{
					// Cancellation stops the whole run; any other failure skips only this asset.
					throw;
				}
				catch
				{
				}
			}
		}, ct);
	}

	/// <summary>
	/// Progress receives the one-based file number, the total, the name, the bytes copied and the
	/// expected size. A file that cannot be opened or read throws, which ends the run and discards
	/// the list.
	/// </summary>
	public Task<List<string>> CopyFilesAsync(string udid, IReadOnlyList<RemoteFileInfo> assets, string targetFolder, Action<int, int, string, long, long>? progress = null, CancellationToken ct = default)
	{
		return Task.Run(delegate
		{
			Directory.CreateDirectory(targetFolder);
			using DeviceHandles handles = Connect(udid);
			List<string> list = new List<string>();
			byte[] buffer = new byte[CopyBufferSize];
			for (int i = 0; i < assets.Count; i++)
			{
				ct.ThrowIfCancellationRequested();
				RemoteFileInfo file = assets[i];
				// Returns either a free path or one whose existing file already has the expected
				// size.
				string targetPath = FileUtils.GetUniqueTargetPath(targetFolder, file.GetName(), file.GetSize());
				// A file of matching size counts as already copied and is reported complete
				// without being read.
				if (File.Exists(targetPath) && new FileInfo(targetPath).Length == file.GetSize())
				{
					list.Add(targetPath);
					progress?.Invoke(i + 1, assets.Count, file.GetName(), file.GetSize(), file.GetSize());
					continue;
				}
				if (AfcFileOpen(handles.AfcHandle, file.GetPath(), AfcFileModeRead, out var fileHandle) != 0)
				{
					throw new InvalidOperationException(StringTable.CachedString910() + file.GetName() + StringTable.CachedString911());
				}
				// Data is renamed to the final name only after the last chunk, so an interrupted
				// copy leaves no partial file under that name.
				string tempPath = targetPath + StringTable.Dj();
				try
				{
					long copied = 0L;
					using (FileStream fileStream = File.Create(tempPath))
					{
						while (true)
						{
							ct.ThrowIfCancellationRequested();
							if (AfcFileRead(handles.AfcHandle, fileHandle, buffer, (uint)buffer.Length, out var bytesRead) != 0)
							{
								throw new InvalidOperationException(StringTable.CachedString912() + file.GetName() + StringTable.CachedString913());
							}
							if (bytesRead == 0)
							{
								break;
							}
							fileStream.Write(buffer, 0, (int)bytesRead);
							copied += bytesRead;
							progress?.Invoke(i + 1, assets.Count, file.GetName(), copied, file.GetSize());
						}
					}
					File.Move(tempPath, targetPath, overwrite: true);
					// The modified time is set only when the listing found one, and a failure to
					// set it is ignored.
					if (file.GetModified() > DateTime.MinValue)
					{
						try
						{
							File.SetLastWriteTime(targetPath, file.GetModified());
						}
						catch
						{
						}
					}
					list.Add(targetPath);
				}
				catch
				{
					// On any failure, cancellation included, the temporary file is deleted before
					// the exception is rethrown.
					try
					{
						File.Delete(tempPath);
					}
					catch
					{
					}
					throw;
				}
				finally
				{
					AfcFileClose(handles.AfcHandle, fileHandle);
				}
			}
			return list;
		}, ct);
	}
}
