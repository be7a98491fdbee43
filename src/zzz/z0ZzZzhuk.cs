/*
 * Holds five integers and one z0ZzZzgik. Only z0sdk, z0adk, z0qdk and z0ddk appear in ToString, in
 * that order. Getters and setters pair by field rather than by name: for example z0zfk(int) writes
 * z0ddk, which is read by z0kdk().
 */
using System;
using System.Drawing.Drawing2D;
namespace zzz
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class z0ZzZzhuk : z0ZzZzyyk
	{
		public override string ToString()
		{
			return string.Concat(new string[]
			{
				z0ZzZzllf.z0rdk,
				this.z0sdk.ToString(),
				z0ZzZzhff.z0gsk,
				this.z0adk.ToString(),
				z0ZzZzzxg.z0hdk,
				this.z0qdk.ToString(),
				z0ZzZzmzg.z0qdk,
				this.z0ddk.ToString()
			});
		}

		public int z0zfk()
		{
			return this.z0rdk;
		}

		public void z0zfk(int p0)
		{
			this.z0ddk = p0;
		}

		public void z0zfk(z0ZzZzgik p0)
		{
			this.z0edk = p0;
		}

		public int z0ldk()
		{
			return this.z0sdk;
		}

		public int z0kdk()
		{
			return this.z0ddk;
		}

		/// <summary>
		/// Writes z0rdk, which z0zfk() reads and ToString omits.
		/// </summary>
		public void z0ldk(int p0)
		{
			this.z0rdk = p0;
		}

		public int z0jdk_caldavel20250110151206()
		{
			return this.z0qdk;
		}

		public void z0kdk(int p0)
		{
			this.z0adk = p0;
		}

		public void z0jdk_caldavel20250110151206(int p0)
		{
			this.z0qdk = p0;
		}

		public z0ZzZzgik z0hdk()
		{
			return this.z0edk;
		}

		public void z0hdk(int p0)
		{
			this.z0wdk = p0;
		}

		public int z0gdk()
		{
			return this.z0wdk;
		}

		public int z0fdk()
		{
			return this.z0adk;
		}

		public void z0gdk(int p0)
		{
			this.z0sdk = p0;
		}

		private int z0ddk;

		private int z0sdk;

		private int z0adk;

		private int z0qdk;

		private int z0wdk;

		/// <summary>
		/// Has no initializer, so z0hdk() returns null until z0zfk(z0ZzZzgik) is called.
		/// </summary>
		private z0ZzZzgik z0edk;

		private int z0rdk;
	}
}
