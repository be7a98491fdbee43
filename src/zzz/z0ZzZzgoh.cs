/*
 * Keyed cache of disposable values. z0zfk returns the stored value for a key, or runs the factory
 * once and stores its result. Disposing with disposing true disposes every stored value, and a
 * factory that throws stores nothing.
 */
namespace zzz
{
	using System;
	using System.Collections.Generic;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Security.Permissions;
	using RenraNia;
	
	internal abstract class z0ZzZzgoh<T> : z0ZzZzhth where T : IDisposable
	{
		private readonly Dictionary<z0ZzZzgih, T> cache = new Dictionary<z0ZzZzgih, T>();
		
		protected override void z0ij(bool disposing)
		{
			if (disposing)
			{
				foreach (KeyValuePair<z0ZzZzgih, T> entry in this.cache)
				{
					entry.Value.Dispose();
				}
			}
		}
		
		protected T z0zfk(z0ZzZzgih key, DCFunc<T> factory)
		{
			T value;
			if (!this.cache.TryGetValue(key, out value))
			{
				value = factory();
				this.cache.Add(key, value);
			}
			return value;
		}
	}
}
