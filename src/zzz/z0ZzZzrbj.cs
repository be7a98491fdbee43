using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Where the code runs: whether a designer hosts it, and the call stack as text.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class z0ZzZzrbj
	{
		/// <summary>
		/// Whether the process runs inside a designer.
		/// </summary>
		public static bool z0ldk()
		{
			return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
		}

		/// <summary>
		/// Whether the control type is shown in a designer, where views skip their own painting.
		/// </summary>
		public static bool z0zfk(Type controlType)
		{
			return controlType != null && z0ldk();
		}

		/// <summary>
		/// The call stack of the caller, leaving out the given number of innermost frames.
		/// </summary>
		public static string z0zfk(int skipFrames)
		{
			return new StackTrace(skipFrames + 1, false).ToString();
		}
	}
}
