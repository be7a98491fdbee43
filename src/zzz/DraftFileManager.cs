/*
 * Stores each draft as one file under a storage directory. The file name is made by turning the
 * draft name into UTF-8 bytes, passing them through z0ZzZzgoj.z0zfk, hex-encoding the result and
 * adding a fixed suffix. Each file holds a 4-byte length, then a DCDraftFileInfo block in UTF-8,
 * then the XML content; SaveDraftFile writes this layout and ReadDraftFile and LoadDraftFileInfo
 * parse it. Every method that takes a draft name goes through GetDraftFilePath, which uses
 * RuntimeDirectory; that directory is resolved lazily and cached until StorageDirectory is set
 * again.
 */
using RenraNia.Writer.Controls.Web;
using System;
using System.Web;
namespace zzz
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class DraftFileManager
	{
		private static readonly char[] HexChars;
		public virtual string StorageDirectory
		{
			get
			{
				return this._storageDirectory;
			}
			// Clearing the cached directory makes the next RuntimeDirectory read resolve and
			// create the new location.
			set
			{
				this._storageDirectory = value;
				this._runtimeDirectory = null;
			}
		}
		/// <summary>
		/// Returns only the content part of the file. When no file has that path it returns null
		/// and sets exists to false; filePath is set in both cases.
		/// </summary>
		public virtual byte[] ReadDraftFile(string name, bool deleteFile, ref bool exists, ref string filePath)
		{
			byte[] result;
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
			}
			filePath = this.GetDraftFilePath(name);
			if (!System.IO.File.Exists(filePath))
			{
				exists = false;
				result = null;
			}
			else
			{
				exists = true;
				// The content follows the 4-byte length and the info block that SaveDraftFile
				// writes first.
				byte[] data = System.IO.File.ReadAllBytes(filePath);
				// Example: an info block of 120 bytes puts the content at offset 124, and
				// everything from there to the end of the file becomes the result.
				int start = 4 + System.BitConverter.ToInt32(data, 0);
				result = new byte[data.Length - start];
				System.Array.Copy(data, start, result, 0, result.Length);
				// The file is deleted only after it has been read, and only when deleteFile is set.
				if (deleteFile)
				{
					System.IO.File.Delete(filePath);
				}
			}
			return result;
		}
		/// <summary>
		/// Returns false without error when the draft file is absent, and true after deleting it.
		/// </summary>
		public virtual bool DeleteDraftFile(string name)
		{
			bool result;
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
			}
			string path = this.GetDraftFilePath(name);
			if (!System.IO.File.Exists(path))
			{
				result = false;
			}
			else
			{
				System.IO.File.Delete(path);
				result = true;
			}
			return result;
		}
		/// <summary>
		/// BytesToHexString indexes this table by nibble values 0 to 15: the 16 hex digits that
		/// HexStringToBytes reads back.
		/// </summary>
		static DraftFileManager()
		{
			DraftFileManager.HexChars = "0123456789ABCDEF".ToCharArray();
		}
		private string _storageDirectory = null;
		private string _runtimeDirectory = null;
		public DraftFileManager()
		{
		}
		protected virtual string GetDraftFilePath(string name)
		{
			string result;
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
			}
			// The file name holds only the hex digits 0-9 and A-F plus the suffix, whatever
			// characters the draft name contains.
			byte[] array = System.Text.Encoding.UTF8.GetBytes(name);
			array = z0ZzZzgoj.z0zfk(array);
			string text = DraftFileManager.BytesToHexString(array);
			// The same name gives the same path whenever this runs, so a saved draft is found again.
			text = text + z0ZzZzwjf.z0hak;
			text = System.IO.Path.Combine(this.RuntimeDirectory, text);
			result = text;
			return result;
		}
		/// <summary>
		/// Returns true or throws. The info object is changed in place before it is written:
		/// SavedTime becomes the current local time and ContentLength the content's character
		/// count.
		/// </summary>
		public virtual bool SaveDraftFile(DCDraftFileInfo info, string content)
		{
			bool result;
			if (info == null)
			{
				throw new ArgumentNullException(z0ZzZzixg.z0hsk);
			}
			if (string.IsNullOrEmpty(info.FileName))
			{
				throw new ArgumentNullException(z0ZzZzfff.z0odk);
			}
			info.SavedTime = System.DateTime.Now;
			info.ContentLength = ((content == null) ? 0 : content.Length);
			string fileName = this.GetDraftFilePath(info.FileName);
			System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
			xmlDocument.XmlResolver = null;
			// Parsing happens before the file is opened, so content that is not well-formed XML
			// throws and leaves any existing draft file untouched. The null XmlResolver keeps the
			// parse from resolving external resources.
			xmlDocument.LoadXml(content);
			// The info goes first, in the layout LoadDraftFileInfo reads: its length, then its XML
			// in UTF-8. The content follows.
			byte[] infoBytes = System.Text.Encoding.UTF8.GetBytes(z0ZzZzcbj.z0zfk(z0ZzZzcbj.z0zfk(info)));
			// FileMode.Create truncates and fully replaces an existing draft with the same name.
			using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
			{
				stream.Write(System.BitConverter.GetBytes(infoBytes.Length), 0, 4);
				stream.Write(infoBytes, 0, infoBytes.Length);
				xmlDocument.Save(stream);
			}
			result = true;
			return result;
		}
		/// <summary>
		/// Returns null when the file is missing or too short for the header it announces. Only the
		/// info block is read, never the content.
		/// </summary>
		public virtual DCDraftFileInfo LoadDraftFileInfo(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
			}
			string path = this.GetDraftFilePath(name);
			if (!System.IO.File.Exists(path))
			{
				return null;
			}
            System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            DCDraftFileInfo result;
            try
			{
				byte[] array = new byte[4];
				// One Read call is taken as the whole read, and fewer than 4 bytes gives null; the
				// same rule applies to the info block below.
				int num = fileStream.Read(array, 0, array.Length);
				if (num != array.Length)
				{
					result = null;
				}
				else
				{
					num = System.BitConverter.ToInt32(array, 0);
					// The length is read in the machine's byte order, as BitConverter wrote it; a
					// negative value makes this allocation throw.
					array = new byte[num];
					num = fileStream.Read(array, 0, array.Length);
					if (num != array.Length)
					{
						result = null;
					}
					else
					{
						string text = System.Text.Encoding.UTF8.GetString(array);
                        // The UTF-8 text goes to z0ZzZzcbj.z0zfk together with the target type,
                        // and the returned object is cast, so a result that is not a
                        // DCDraftFileInfo throws InvalidCastException.
                        result = (DCDraftFileInfo)z0ZzZzcbj.z0zfk(typeof(DCDraftFileInfo), text, null);
					}
				}
			}
			finally
			{
				// Disposing in finally closes the file on every path, including when a read or the
				// conversion throws.
				if (fileStream != null)
				{
					((System.IDisposable)fileStream).Dispose();
				}
			}
			return result;
		}
		/// <summary>
		/// Characters that are not hex digits are skipped and both letter cases are accepted. Pairs
		/// of digits form bytes, high nibble first, so "0a-1B" gives 0x0A, 0x1B. A null text throws
		/// when its Length is read.
		/// </summary>
		public static byte[] HexStringToBytes(string text)
		{
			byte[] result;
			// One slot per two characters, plus one, always holds every pair found; the result is
			// trimmed to the bytes actually found.
			byte[] array = new byte[1 + (int)System.Math.Floor((double)(text.Length / 2f))];
			bool flag = true;
			int num = 0;
			int num3 = 0;
			int num4 = text.Length;
			int i = 0;
			while (i < num4)
			{
				char c = text[i];
				int num5 = -1;
				if (c >= '0' && c <= '9')
				{
					num5 = c - '0';
				}
				else if (c >= 'A' && c <= 'F')
				{
					num5 = c - 'A' + 10;
				}
				else if (c >= 'a' && c <= 'f')
				{
					num5 = c - 'a' + 10;
				}
				if (num5 >= 0)
				{
					if (flag)
					{
						num = num5;
						flag = false;
					}
					else
					{
						num *= 16;
						num += num5;
						array[num3++] = (byte)num;
						flag = true;
					}
				}
				i++;
			}
			// When no byte is complete the result is null, even for a single digit such as "A". A
			// leftover digit after at least one complete byte, as in "ABC", throws.
			if (num3 > 0)
			{
				if (!flag)
				{
					throw new Exception(z0ZzZzqkf.z0zdk);
				}
				result = new byte[num3];
				System.Array.Copy(array, result, num3);
			}
			else
			{
				result = null;
			}
			return result;
		}
		public virtual string RuntimeDirectory
		{
			get
			{
				// The directory is resolved once and cached. An empty StorageDirectory falls back
				// to a fixed subdirectory of the system temp path, and the directory is created if
				// it is missing at that moment.
				if (this._runtimeDirectory == null)
				{
					this._runtimeDirectory = this.StorageDirectory;
					if (string.IsNullOrEmpty(this._runtimeDirectory))
					{
						this._runtimeDirectory = System.IO.Path.GetTempPath();
						this._runtimeDirectory = System.IO.Path.Combine(this._runtimeDirectory, z0ZzZzvgf.z0wsk);
					}
					if (!System.IO.Directory.Exists(this._runtimeDirectory))
					{
						System.IO.Directory.CreateDirectory(this._runtimeDirectory);
					}
				}
				return this._runtimeDirectory;
			}
		}
		/// <summary>
		/// Returns null for null or empty input. Otherwise it writes two uppercase digits per byte,
		/// high nibble first, so 0x3C gives "3C".
		/// </summary>
		public static string BytesToHexString(byte[] bytes)
		{
			string result;
			if (bytes == null || bytes.Length == 0)
			{
				result = null;
			}
			else
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(bytes.Length * 2 + 1);
				int num = bytes.Length;
				for (int i = 0; i < num; i++)
				{
					byte b = bytes[i];
					int num2 = (b & 240) >> 4 & 15;
					stringBuilder.Append(DraftFileManager.HexChars[num2]);
					num2 = b & 15;
					stringBuilder.Append(DraftFileManager.HexChars[num2]);
				}
				result = stringBuilder.ToString();
			}
			return result;
		}
	}
}
