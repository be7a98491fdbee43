using System.Net;

namespace zzz
{
	/// <summary>
	/// Sends and fetches bytes over HTTP.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class z0ZzZzspj
	{
		private static readonly z0ZzZzspj instance = new z0ZzZzspj();

		private z0ZzZzspj()
		{
		}

		/// <summary>
		/// The shared instance.
		/// </summary>
		public static z0ZzZzspj z0zfk()
		{
			return instance;
		}

		/// <summary>
		/// Posts the data to the address and returns the response body.
		/// </summary>
		public byte[] z0zfk(string p0, byte[] p1)
		{
			using (WebClient client = new WebClient())
			{
				return client.UploadData(p0, p1);
			}
		}

		/// <summary>
		/// Fetches the body at the address.
		/// </summary>
		public byte[] z0zfk(string p0)
		{
			using (WebClient client = new WebClient())
			{
				return client.DownloadData(p0);
			}
		}
	}
}
