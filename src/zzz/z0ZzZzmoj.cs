/*
 * Describes one part of a comparison result as a start position and a length within that result,
 * plus a kind, with one test per kind and a text form built from these three values.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzmoj
	{
		public int z0jdk;

		public int z0hdk;

		public readonly z0ZzZzpoj z0gdk;

		public int z0fdk;

		public int z0ddk;

		/// <param name="start">部分在比较结果中的起始位置</param>
		/// <param name="length">部分的长度</param>
		/// <param name="kind">部分的类型</param>
		public z0ZzZzmoj(int start, int length, z0ZzZzpoj kind)
		{
			this.z0hdk = start;
			this.z0jdk = length;
			this.z0gdk = kind;
		}

        public bool z0zfk() {
			return this.z0gdk == z0ZzZzpoj.z0fsk;
		}

        public bool z0ldk() {
			return this.z0gdk == z0ZzZzpoj.z0esk;
		}

		/// <summary>
		/// Tests z0kdk before z0ldk, and any kind matching neither, z0fsk included, takes the
		/// z0ZzZzbkf.z0tdk prefix; start and length always follow, joined by z0ZzZzchf.z0jak.
		/// </summary>
		public override string ToString()
		{
			if (this.z0kdk())
			{
                return z0ZzZzejf.z0ndk_jiejie20250110151206 + this.z0hdk.ToString() + z0ZzZzchf.z0jak + this.z0jdk.ToString();
			}
			if (this.z0ldk())
			{
				return z0ZzZzygf.z0yak + this.z0hdk.ToString() + z0ZzZzchf.z0jak + this.z0jdk.ToString();
			}
			return z0ZzZzbkf.z0tdk + this.z0hdk.ToString() + z0ZzZzchf.z0jak + this.z0jdk.ToString();
		}

        public bool z0kdk() {
			return this.z0gdk == z0ZzZzpoj.z0dsk;
		}
	}
}
