/*
 * Keeps loaded assemblies in memory, keyed by an MD5 hash of a static prefix plus a caller-given
 * name, and writes their raw bytes to files in a rooted cache directory. AddAssembly stores a new
 * item and writes it at once when auto-save is on. GetAssembly looks in memory first, then falls
 * back to a file and loads its bytes into the configured AppDomain. CheckBufferSize evicts the
 * least recently accessed items when their summed byte sizes pass the limit, saving unsaved bytes
 * as they leave. File names also hash the host assembly's file contents, so a changed host
 * assembly produces different names.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace zzz;

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class AssemblyCache
{
	private class AssemblyCacheItem
	{
		public byte[] RawData;

		public string Key;

		public DateTime CreationTime;

		public DateTime LastAccessTime;

		public bool Saved;

		public Assembly LoadedAssembly;

		public int VisitCount;

		public int ByteSize;

		public AssemblyCacheItem()
		{
			RawData = null;
			Key = null;
			CreationTime = DateTime.Now;
			LastAccessTime = DateTime.Now;
			Saved = false;
			LoadedAssembly = null;
			VisitCount = 0;
			ByteSize = 0;
		}
	}

	/// <summary>
	/// Byte budget for in-memory items; zero or less turns eviction off.
	/// </summary>
	private int _maxBufferSize;

	private AppDomain _appDomain;

	private static string _hostAssemblyHash;

	private static readonly MD5CryptoServiceProvider _keyHasher;

	private static readonly MD5CryptoServiceProvider _fileNameHasher;

	private static string _keyPrefix;

	/// <summary>
	/// Holds AssemblyCacheItem entries; lookups scan the list linearly by Key.
	/// </summary>
	private readonly ArrayList _items;

	private string _cacheDirectory;

	private bool _autoSave;

	public string GetCacheDirectory()
	{
		return _cacheDirectory;
	}

	public void SetAutoSave(bool value)
	{
		_autoSave = value;
	}

	/// <summary>
	/// Any exception during construction, including one from the static constructor, gives null
	/// instead of propagating.
	/// </summary>
	public static AssemblyCache Create()
	{
		try
		{
			AssemblyCache result = new AssemblyCache();
			return result;
		}
		catch
		{
			return null;
		}
	}

	public bool GetAutoSave()
	{
		return _autoSave;
	}

	public void AddAssembly(string name, Assembly assembly, byte[] rawData)
	{
		AssemblyCacheItem item = new AssemblyCacheItem();
		item.Key = ComputeKey(GetKeyPrefix() + name);
		item.LoadedAssembly = assembly;
		item.RawData = rawData;
		// Null raw data counts as zero bytes, so it adds nothing to the buffer total.
		item.ByteSize = rawData != null ? rawData.Length : 0;
		item.VisitCount = 1;
		_items.Add(item);
		CheckBufferSize();
		if (GetAutoSave())
		{
			SaveToFile(item.Key, rawData);
		}
	}

	public virtual byte[] LoadFromFile(string key)
	{
		string fileName = GetCacheFileName(key);
		if (fileName != null && File.Exists(fileName))
		{
			DateTime now = DateTime.Now;
			TimeSpan timeSpan = now.Subtract(File.GetLastWriteTime(fileName));
			// Files last written more than five days ago are deleted and treated as a miss; for
			// example, a file written six days ago returns null and is removed.
			if (timeSpan.TotalDays > 5.0)
			{
				File.Delete(fileName);
				return null;
			}
			byte[] data = File.ReadAllBytes(fileName);
			return data;
		}
		return null;
	}

	public void Clear()
	{
		_items.Clear();
	}

	private string GetKeyPrefix()
	{
		return _keyPrefix;
	}

	private void CheckBufferSize()
	{
		if (_maxBufferSize <= 0)
		{
			return;
		}
		// Loops until the total fits or only one item is left, so a single item larger than the
		// budget stays. Example: with a budget of 100 and items of 60 and 70 bytes, the total is
		// 130, so the item with the earlier LastAccessTime is dropped.
		while (_items.Count > 1)
		{
			int totalSize = 0;
			foreach (AssemblyCacheItem item in _items)
			{
				totalSize += item.ByteSize;
			}
			if (totalSize <= _maxBufferSize)
			{
				break;
			}
			AssemblyCacheItem oldest = null;
			foreach (AssemblyCacheItem item in _items)
			{
				if (oldest == null)
				{
					oldest = item;
				}
				else if (oldest.LastAccessTime > item.LastAccessTime)
				{
					oldest = item;
				}
			}
			_items.Remove(oldest);
			// Evicted bytes are written only when a rooted directory is set; otherwise they are
			// discarded.
			if (_cacheDirectory != null && Path.IsPathRooted(_cacheDirectory))
			{
				if (!oldest.Saved && oldest.RawData != null && oldest.RawData.Length != 0)
				{
					SaveToFile(oldest.Key, oldest.RawData);
				}
			}
		}
	}

	public void SetAppDomain(AppDomain domain)
	{
		_appDomain = domain;
	}

	static AssemblyCache()
	{
		_keyHasher = new MD5CryptoServiceProvider();
		// The default key prefix is the full name of an assembly resolved here. SetKeyPrefix
		// replaces it for every instance and so changes all later keys.
		_keyPrefix = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hbk_jiejie20250110151206).Assembly.FullName;
		_fileNameHasher = new MD5CryptoServiceProvider();
		_hostAssemblyHash = null;
	}

	public virtual void SaveToFile(string key, byte[] data)
	{
		if (data != null && data.Length != 0)
		{
			// Writing is skipped without error when the cache directory is unset or relative.
			if (_cacheDirectory == null || !Path.IsPathRooted(_cacheDirectory))
			{
				return;
			}
			if (!Directory.Exists(_cacheDirectory))
			{
				Directory.CreateDirectory(_cacheDirectory);
			}
			string fileName = GetCacheFileName(key);
			File.WriteAllBytes(fileName, data);
		}
	}

	private string ComputeKey(string text)
	{
		// The UTF-16 bytes of prefix plus name are MD5-hashed and Base64-encoded into a
		// 24-character key, so the same name under the same prefix maps to the same entry.
		byte[] bytes = Encoding.Unicode.GetBytes(text);
		bytes = _keyHasher.ComputeHash(bytes);
		return Convert.ToBase64String(bytes);
	}

	public Assembly GetAssembly(string name)
	{
		string key = ComputeKey(GetKeyPrefix() + name);
		foreach (AssemblyCacheItem item in _items)
		{
			if (item.Key == key)
			{
				// A hit refreshes LastAccessTime, which CheckBufferSize uses to pick items for
				// eviction.
				item.VisitCount++;
				item.LastAccessTime = DateTime.Now;
				return item.LoadedAssembly;
			}
		}
		byte[] data = LoadFromFile(key);
		if (data != null)
		{
			AssemblyCacheItem newItem = new AssemblyCacheItem();
			newItem.Key = key;
			newItem.RawData = data;
			// A file hit needs SetAppDomain to have been called first, because the bytes are
			// loaded through that domain. Saved is true because the bytes already exist on disk.
			newItem.LoadedAssembly = _appDomain.Load(data);
			newItem.Saved = true;
			newItem.ByteSize = data.Length;
			_items.Add(newItem);
			CheckBufferSize();
			return newItem.LoadedAssembly;
		}
		return null;
	}

	public void SetCacheDirectory(string directory)
	{
		_cacheDirectory = directory;
	}

	public void SaveAll()
	{
		foreach (AssemblyCacheItem item in _items)
		{
			// Only unsaved items that have bytes are written, and each is then marked Saved so
			// later calls skip it.
			if (!item.Saved && item.RawData != null && item.RawData.Length != 0)
			{
				SaveToFile(item.Key, item.RawData);
				item.Saved = true;
			}
		}
	}

	public void SetMaxBufferSize(int size)
	{
		_maxBufferSize = size;
	}

	private string GetCacheFileName(string key)
	{
		if (_cacheDirectory != null && Path.IsPathRooted(_cacheDirectory))
		{
			// The file name comes from a second MD5 over the host-assembly hash joined to the key,
			// so the key itself never appears in the name. It is null when there is no rooted
			// directory.
			string text = GetHostAssemblyHash() + z0ZzZzkff.z0bsk + key;
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			bytes = _fileNameHasher.ComputeHash(bytes);
			text = z0ZzZzkbj.z0gdk(bytes, 0, 0);
			text = Path.Combine(_cacheDirectory, text);
			return text;
		}
		return null;
	}

	public int GetMaxBufferSize()
	{
		return _maxBufferSize;
	}

	public static void SetKeyPrefix(string prefix)
	{
		_keyPrefix = prefix;
	}

	private static string GetHostAssemblyHash()
	{
		// The hash is computed once and kept in a static field. If the assembly file is not found,
		// the hash stays null and is retried on the next call; until then, the null joins into the
		// file-name text as empty.
		if (_hostAssemblyHash == null)
		{
			Assembly assembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hbk_jiejie20250110151206).Assembly;
			string location = assembly.Location;
			if (File.Exists(location))
			{
				byte[] buffer = File.ReadAllBytes(location);
				byte[] hash = _fileNameHasher.ComputeHash(buffer);
				_hostAssemblyHash = Convert.ToBase64String(hash);
			}
		}
		return _hostAssemblyHash;
	}

	public AppDomain GetAppDomain()
	{
		return _appDomain;
	}
}
