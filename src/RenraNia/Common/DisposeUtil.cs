using System;

namespace RenraNia.Common
{
	/// <summary>
	/// Disposing helpers.
	/// </summary>
	internal static class DisposeUtil
	{
		/// <summary>
		/// Disposes the object when it is not null.
		/// </summary>
		internal static void Dispose(IDisposable obj)
		{
			if (obj != null)
			{
				obj.Dispose();
			}
		}
	}
}
