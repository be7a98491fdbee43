namespace TrueTypeFonts
{
	/// <summary>
	/// The naming table: family, full and PostScript names of the font.
	/// </summary>
	internal partial class NameTable : FontTable
	{
		internal static readonly string TagName = NameTag.Value;

		/// <summary>Name id of the full font name.</summary>
		internal const int FullNameId = 4;

		/// <summary>Name id of the PostScript name.</summary>
		internal const int PostScriptNameId = 6;

		internal NameTable(FontDataStream data) : base(TagName, data)
		{
		}

		/// <summary>
		/// The first record with this name id that can be decoded: Windows and Unicode records
		/// are UTF-16 big-endian, Macintosh Roman records are single bytes. Null when there is none.
		/// </summary>
		internal string GetName(int nameId)
		{
			foreach (zzz.z0ZzZzyrh record in z0qdk)
			{
				if (record.z0hdk() == nameId && record.z0jdk() != null)
				{
					return record.z0jdk();
				}
			}
			return null;
		}
	}
}
