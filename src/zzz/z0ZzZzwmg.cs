using System;
using System.Collections;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;

namespace zzz
{
	/// <summary>
	/// Calls into the framework shared by the licence and diagnostics code.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwmg
	{
		/// <summary>
		/// The network interfaces of this machine.
		/// </summary>
		public static NetworkInterface[] z0zfk()
		{
			return NetworkInterface.GetAllNetworkInterfaces();
		}

		/// <summary>
		/// The culture of the current thread.
		/// </summary>
		public static CultureInfo z0ldk()
		{
			return CultureInfo.CurrentCulture;
		}

		/// <summary>
		/// The items' texts joined with the separator; null items give empty texts.
		/// </summary>
		public static string z0zfk(IEnumerable p0, string p1)
		{
			StringBuilder builder = new StringBuilder();
			bool first = true;
			foreach (object item in p0)
			{
				if (!first)
				{
					builder.Append(p1);
				}
				builder.Append(item);
				first = false;
			}
			return builder.ToString();
		}

		/// <summary>
		/// A delegate of type p0 (a Type) bound to the static method p1 (a MethodInfo).
		/// </summary>
		public static object z0zfk(object p0, object p1)
		{
			return Delegate.CreateDelegate((Type)p0, (MethodInfo)p1);
		}
	}
}
