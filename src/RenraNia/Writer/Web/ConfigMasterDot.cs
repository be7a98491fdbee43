/*
 * Holds feature flags and decides whether the current culture is one that the enabled flags allow.
 * IsValid reads the culture, and isTrueMd compares its name, then its parent's name, against a
 * list that GetCultureNames builds from resource strings for each flag that is set. ToString
 * builds a comma-joined display list the same way, and CalcLevel packs the flags into a bit mask.
 * Set the flags before the first IsValid call, because the culture list is cached at that point.
 */
using System;
using System.Web;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
namespace RenraNia.Writer.Web
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class ConfigMasterDot
	{
		/// <summary>
		/// Cache of allowed culture names, built on first use and never rebuilt, so flag changes
		/// made later have no effect on it.
		/// </summary>
		private string[] __Info;
		public bool IsDotCodeEnabled;
		public bool IsVersion2;
		public bool IsVersion3;
		public bool IsVersion4;
		public bool IsVersion5;
		public bool IsValid()
		{
			System.Globalization.CultureInfo En = null;
			try
			{
				En = WriterUtils.GetCurrentCulture();
				// LCID 127 is the invariant culture; it counts as valid, as do a null culture and
				// any failure to read the culture.
				if (En == null || En.LCID == 127)
				{
					return true;
				}
			}
			catch (Exception)
			{
				return true;
			}
			string US = (En != null) ? En.Name : null;
			if (US == null || US.Trim().Length == 0)
			{
				US = WriterStrings.DefaultCultureName;
			}
			if (isTrueMd(US))
			{
				return true;
			}
			// A specific culture such as "fr-CA" that is not listed still passes when its parent,
			// "fr", is listed.
			if (En.Parent != null)
			{
				if (isTrueMd(En.Parent.Name))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Each flag adds its own power of two (Version4 1, Version2 2, Version3 4, DotCode 8,
		/// Version5 16), so the result runs from 0 to 31; for example, Version2 with DotCode gives
		/// 2 + 8 = 10.
		/// </summary>
		public int CalcLevel()
		{
			int data = 0;
			if (this.IsVersion4)
			{
				data++;
			}
			if (this.IsVersion2)
			{
				data += 2;
			}
			if (this.IsVersion3)
			{
				data += 4;
			}
			if (this.IsDotCodeEnabled)
			{
				data += 8;
			}
			if (this.IsVersion5)
			{
				data += 16;
			}
			return data;
		}
		private string[] GetCultureNames()
		{
			if (this.__Info == null)
			{
				List<string> _List = new List<string>();
				if (this.IsVersion4)
				{
					string s = WriterStrings.Version4Cultures;
					byte[] _array = Convert.FromBase64String(s);
					// Each resource string is Base64-decoded, then byte i among the first 20 is
					// XORed with 147 + i before UTF-8 decoding; this group and the next yield
					// comma-separated lists, and the later groups yield one name each.
					for (int index = 0; index < 20; index++)
					{
						_array[index] = (byte) (_array[index] ^ (147 + index));
					}
					s = Encoding.UTF8.GetString(_array);
					_List.AddRange(s.Split(new char[] { ',' }));
				}
				if (this.IsVersion2)
				{
					string str = WriterStrings.Version2Cultures;
					byte[] buffer = Convert.FromBase64String(str);
					for (int num = 0; num < 30; num++)
					{
						buffer[num] = (byte) (buffer[num] ^ (243 + num));
					}
					str = Encoding.UTF8.GetString(buffer);
					_List.AddRange(str.Split(new char[] { ',' }));
				}
				if (this.IsVersion3)
				{
					string str2 = WriterStrings.Version3Culture;
					byte[] buffer2 = Convert.FromBase64String(str2);
					for (int num2 = 0; num2 < 2; num2++)
					{
						buffer2[num2] = (byte) (buffer2[num2] ^ (215 + num2));
					}
					str2 = Encoding.UTF8.GetString(buffer2);
					_List.Add(str2);
				}
				if (this.IsDotCodeEnabled)
				{
					string str3 = WriterStrings.DotCodeCulture;
					byte[] buffer3 = Convert.FromBase64String(str3);
					for (int num3 = 0; num3 < 5; num3++)
					{
						buffer3[num3] = (byte) (buffer3[num3] ^ (183 + num3));
					}
					str3 = Encoding.UTF8.GetString(buffer3);
					_List.Add(str3);
				}
				if (this.IsVersion5)
				{
					string str4 = WriterStrings.Version5Culture;
					byte[] buffer4 = Convert.FromBase64String(str4);
					for (int num4 = 0; num4 < 2; num4++)
					{
						buffer4[num4] = (byte) (buffer4[num4] ^ (186 + num4));
					}
					str4 = Encoding.UTF8.GetString(buffer4);
					_List.Add(str4);
				}
				// This is stored even when no flag is set, so an empty list is cached and IsValid
				// can then pass only through the invariant, null or failure cases.
				this.__Info = _List.ToArray();
			}
			return this.__Info;
		}

		/// <summary>
		/// Builds display names in the same way as GetCultureNames, but on every call with no
		/// cache, and joins them with commas; with no flag set the result is built from an empty
		/// list.
		/// </summary>
		public override string ToString()
		{
			List<string> _data = new List<string>();
			if (this.IsVersion4)
			{
				string str = WriterStrings.Version4Name;
				byte[] buffer = Convert.FromBase64String(str);
				for (int index = 0; index < 12; index++)
				{
					buffer[index] = (byte) (buffer[index] ^ (167 + index));
				}
				str = Encoding.UTF8.GetString(buffer);
				_data.Add(str);
			}
			if (this.IsVersion2)
			{
				string str2 = WriterStrings.Version2Name;
				byte[] buffer2 = Convert.FromBase64String(str2);
				for (int num2 = 0; num2 < 12; num2++)
				{
					buffer2[num2] = (byte) (buffer2[num2] ^ (199 + num2));
				}
				str2 = Encoding.UTF8.GetString(buffer2);
				_data.Add(str2);
			}
			if (this.IsVersion3)
			{
				string str3 = WriterStrings.Version3Name;
				byte[] buffer3 = Convert.FromBase64String(str3);
				for (int num3 = 0; num3 < 29; num3++)
				{
					buffer3[num3] = (byte) (buffer3[num3] ^ (172 + num3));
				}
				str3 = Encoding.UTF8.GetString(buffer3);
				_data.Add(str3);
			}
			if (this.IsDotCodeEnabled)
			{
				string str4 = WriterStrings.DotCodeName;
				byte[] buffer4 = Convert.FromBase64String(str4);
				for (int num4 = 0; num4 < 36; num4++)
				{
					buffer4[num4] = (byte) (buffer4[num4] ^ (194 + num4));
				}
				str4 = Encoding.UTF8.GetString(buffer4);
				_data.Add(str4);
			}
			if (this.IsVersion5)
			{
				string str5 = WriterStrings.Version5Name;
				byte[] buffer5 = Convert.FromBase64String(str5);
				for (int num5 = 0; num5 < 7; num5++)
				{
					buffer5[num5] = (byte) (buffer5[num5] ^ (239 + num5));
				}
				str5 = Encoding.UTF8.GetString(buffer5);
				_data.Add(str5);
			}
			return WriterUtils.JoinToString(_data, ",");
		}

		private bool isTrueMd(string val)
		{
			string[] strArray = this.GetCultureNames();
			for (int index = 0; index < strArray.Length; index++)
			{
				string str = strArray[index];
				// The comparison ignores case, so "EN-us" matches "en-US".
				if (string.Compare(str, val, true) == 0)
				{
					return true;
				}
			}
			return false;
		}
	}
}
