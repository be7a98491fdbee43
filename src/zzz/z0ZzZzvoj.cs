/*
 * Holds a replaceable byte array beside a readonly original array, together with a flag, a
 * readonly text and a string dictionary. Getter and setter methods expose the first three, and
 * z0zfk(string) looks up the dictionary.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public sealed partial class z0ZzZzvoj
	{
        private byte[] data;

		private readonly byte[] originalData;

		private bool flag;

		private readonly Dictionary<string,string> values;

		private readonly string text;

		public void z0zfk(bool value) {
			this.flag = value;
		}

        public byte[] z0zfk() {
			return this.data;
		}

        public byte[] z0ldk() {
			return this.originalData;
		}

        public void z0zfk(byte[] value) {
			this.data = value;
		}

        public string z0kdk() {
			return this.text;
		}
        public bool z0jdk() {
			return this.flag;
		}

        public string z0zfk(string name) {
			if (name == null || name.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZzklf.z0jak);
			}
			// A missing dictionary or key gives null, while a null or empty name throws before the
			// lookup.
			return (this.values != null && this.values.ContainsKey(name)) ? this.values[name] : null;
		}
	}
}
