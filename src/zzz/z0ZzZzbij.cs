using System;
using System.Diagnostics;

namespace zzz
{
	/// <summary>
	/// The shared log writer. Messages go to the trace listeners (System.Diagnostics.Trace);
	/// colours apply to the console when one is attached.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class z0ZzZzbij
	{
		private static readonly z0ZzZzbij instance = new z0ZzZzbij();

		private z0ZzZzbij()
		{
		}

		/// <summary>
		/// The shared instance.
		/// </summary>
		public static z0ZzZzbij z0wdk()
		{
			return instance;
		}

		/// <summary>
		/// Writes one line of information.
		/// </summary>
		public void z0ldk(string p0)
		{
			Trace.WriteLine(p0);
		}

		/// <summary>
		/// Writes an empty line.
		/// </summary>
		public void z0ldk()
		{
			Trace.WriteLine(string.Empty);
		}

		/// <summary>
		/// Whether the listener receives the log.
		/// </summary>
		public bool z0zfk(TraceListener p0)
		{
			return Trace.Listeners.Contains(p0);
		}

		/// <summary>
		/// Adds the listener to the log (p1 true) or removes it (p1 false).
		/// </summary>
		public void z0zfk(TraceListener p0, bool p1)
		{
			if (p1)
			{
				if (!Trace.Listeners.Contains(p0))
				{
					Trace.Listeners.Add(p0);
				}
			}
			else
			{
				Trace.Listeners.Remove(p0);
			}
		}

		/// <summary>
		/// Writes one line reporting an error.
		/// </summary>
		public void z0kdk(string p0)
		{
			Trace.TraceError(p0);
		}

		/// <summary>
		/// Writes text without ending the line.
		/// </summary>
		public void z0hdk(string p0)
		{
			Trace.Write(p0);
		}

		/// <summary>
		/// Ends the current line.
		/// </summary>
		public void z0fdk()
		{
			Trace.WriteLine(string.Empty);
		}

		/// <summary>
		/// Sets the console background colour.
		/// </summary>
		public void z0ldk(ConsoleColor p0)
		{
			if (!Console.IsOutputRedirected)
			{
				Console.BackgroundColor = p0;
			}
		}

		/// <summary>
		/// Sets the console foreground colour.
		/// </summary>
		public void z0zfk(ConsoleColor p0)
		{
			if (!Console.IsOutputRedirected)
			{
				Console.ForegroundColor = p0;
			}
		}
	}
}
