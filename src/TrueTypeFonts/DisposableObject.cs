using System;

namespace TrueTypeFonts
{
	/// <summary>
	/// Base of the font objects that hold data to release: Dispose() calls Dispose(true) once.
	/// </summary>
	internal abstract class DisposableObject : IDisposable
	{
		private bool isDisposed;

		public void Dispose()
		{
			if (this.isDisposed)
			{
				return;
			}
			this.isDisposed = true;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
