/*
 * Process-wide debug switches kept in static fields shared by every caller; console output starts
 * on and the other three flags start off. Only OutputToConsole is acted on here, where it gates
 * WriteMessage.
 */
#region Using directives

using System;
using System.Web;
using System.Runtime.InteropServices;
using System.ComponentModel;

#endregion

namespace zzz
{
	[
		ComVisible(false),
		EditorBrowsable(EditorBrowsableState.Never)
	]
	public static class DebugOptions
	{
		private static bool traceMode = false;
		private static bool debugMode = false;
		private static bool outputToConsole = true;
		private static bool verboseMode = false;

		public static bool DebugMode
		{
			get
			{
				return debugMode;
			}
			set
			{
				debugMode = value;
			}
		}

		public static bool TraceMode
		{
			get
			{
				return traceMode;
			}
			set
			{
				traceMode = value;
			}
		}

		public static bool VerboseMode
		{
			get
			{
				return verboseMode;
			}
			set
			{
				verboseMode = value;
			}
		}

		public static bool OutputToConsole
		{
			get
			{
				return outputToConsole;
			}
			set
			{
				outputToConsole = value;
			}
		}

		/// <summary>
		/// Prints the message as one console line, or drops it silently when console output is off.
		/// </summary>
		public static void WriteMessage(string message)
		{
			if (outputToConsole)
			{
				Console.WriteLine(message);
			}
		}

	}
}
