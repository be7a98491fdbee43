using System.Collections.Generic;
using System.Globalization;

namespace zzz
{
	internal static partial class z0ZzZzyeh
	{
		private static Dictionary<ushort, string> _Names;

		/// <summary>
		/// Windows language codes (LCID) and their culture names, as the framework's culture table
		/// gives them; built on the first call.
		/// </summary>
		internal static Dictionary<ushort, string> z0zfk()
		{
			Dictionary<ushort, string> names = _Names;
			if (names == null)
			{
				names = new Dictionary<ushort, string>();
				foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
				{
					int code = culture.LCID;
					if (code > 0 && code <= ushort.MaxValue && culture.Name.Length > 0 && !names.ContainsKey((ushort)code))
					{
						names.Add((ushort)code, culture.Name);
					}
				}
				_Names = names;
			}
			return names;
		}
	}
}
