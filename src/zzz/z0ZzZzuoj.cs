/*
 * Carries the inputs and results of one signing or verification request. Most state sits in
 * private fields reached through paired getter and setter methods, a few through properties. The
 * name/value list backs GetAttribute and SetAttribute. The content array is fixed at construction:
 * z0gdk hands out a copy, while z0edk and InputContent return the array itself.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	[Serializable, EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzuoj
	{
        private byte[] z0rdk;

        private bool z0tdk;

        private RenraNia.Common.DCCASignMode z0ydk;

        private DateTime z0udk;

        private string z0idk;

        private string z0odk;

        private string z0pdk;

        private byte[] z0mdk;

        private string z0ndk;

        private int z0bdk;

        private object z0vdk;

        private string z0cdk;

        /// <summary>
        /// Readonly fixes only the reference, so callers given the array itself through z0edk or
        /// InputContent can still change its bytes.
        /// </summary>
        private readonly byte[] z0xdk;

        private string z0zdk;

        private RenraNia.Common.DCNameValueList z0lsk;

        private string z0ksk;

        /// <summary>
        /// Marked NonSerialized so that serializing this Serializable class leaves the control out.
        /// </summary>
        [NonSerialized()]
        private readonly System.Windows.Forms.Control z0jsk;

        /// <summary>
        /// Holds the content to sign or verify, the signature already made (null when signing) and
        /// the name/value attributes the signing provider reads and writes.
        /// </summary>
        public z0ZzZzuoj(byte[] content, byte[] signData, RenraNia.Common.DCNameValueList attributes) {
			this.z0xdk = content;
			this.z0mdk = signData;
			this.z0lsk = attributes;
		}

        public object z0zfk() {
			return this.z0vdk;
		}

        public bool z0ldk() {
			return this.z0tdk;
		}

        public void z0zfk(byte[] value) {
			this.z0mdk = value;
		}

        public void z0zfk(string value) {
			this.z0idk = value;
		}

        public void z0ldk(string value) {
			this.z0cdk = value;
		}

		/// <summary>
		/// Whitespace, including line breaks inside the text, is removed before decoding. Null,
		/// empty or undecodable input returns null, and a decode failure's text is also passed to
		/// z0ZzZzbij.z0wdk().z0kdk.
		/// </summary>
		public byte[] TryFromBase64String(string base64)
		{
			if (base64 == null || base64.Length == 0)
			{
				return null;
			}
			try
			{
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = 0; i < base64.Length; i++)
				{
					char c = base64[i];
					if (!char.IsWhiteSpace(c))
					{
						stringBuilder.Append(c);
					}
				}
				return Convert.FromBase64String(stringBuilder.ToString());
			}
			catch (Exception ex)
			{
				z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
				return null;
			}
		}

        public byte[] ResultImageData {
			get
			{
				return this.z0rdk;
			}
			set
			{
				this.z0rdk = value;
			}
		}

        /// <summary>
        /// Returns z0ndk, which z0jdk(string) sets; the same-named z0kdk(string) sets z0pdk
        /// instead, which is read by z0fdk.
        /// </summary>
        public string z0kdk() {
			return this.z0ndk;
		}

		public string GetAttribute(string name)
		{
			if (name == null || name.Length == 0)
			{
				// Null and empty names both throw ArgumentNullException.
				throw new ArgumentNullException(z0ZzZzklf.z0jak);
			}
			// A missing list yields null rather than throwing.
			return (this.z0lsk == null) ? null : this.z0lsk.GetValue(name);
		}

		public void z0zfk(RenraNia.Common.DCCASignMode value) {
			this.z0ydk = value;
		}

        public byte[] z0jdk() {
			return this.z0mdk;
		}

		public void SetAttribute(string name, string Value)
		{
			if (name == null || name.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZzklf.z0jak);
			}
			// The list is created on the first set, so a null attributes argument in the
			// constructor still allows setting.
			if (this.z0lsk == null)
			{
				this.z0lsk = new RenraNia.Common.DCNameValueList();
			}
			this.z0lsk.SetValue(name,Value);
		}

        public void z0kdk(string value) {
			this.z0pdk = value;
		}

        public RenraNia.Common.DCCASignMode z0hdk() {
			return this.z0ydk;
		}

        public byte[] z0gdk() {
            byte[] copy = null;
            // Null or empty content gives null, never an empty array.
            if (z0xdk != null && z0xdk.Length > 0)
            {
                copy = new byte[z0xdk.Length];
                Array.Copy(z0xdk, copy, copy.Length);
            }
            return copy;
        }
        public string z0fdk() {
			return this.z0pdk;
		}

        public System.Windows.Forms.Control Parent {
			get
			{
				return this.z0jsk;
			}
		}

        /// <summary>
        /// Reads z0idk, which z0zfk(string) sets.
        /// </summary>
        public string z0ddk() {
			return this.z0idk;
		}

        public string z0sdk() {
			return this.z0zdk;
		}

        public void z0jdk(string value) {
			this.z0ndk = value;
		}

        public void z0zfk(object value) {
			this.z0vdk = value;
		}

        public void z0hdk(string value) {
			this.z0zdk = value;
		}

        public DateTime z0adk() {
			return this.z0udk;
		}

        public void z0zfk(DateTime value) {
			this.z0udk = value;
		}

        /// <summary>
        /// Reads z0cdk, which z0ldk(string) sets.
        /// </summary>
        public string z0qdk() {
			return this.z0cdk;
		}

        public void z0zfk(bool value) {
			this.z0tdk = value;
		}

        public void z0gdk(string value) {
			this.z0odk = value;
		}

		public string ServerIP
		{
			get
			{
				return this.z0ksk;
			}
			set
			{
				this.z0ksk = value;
			}
		}

        /// <summary>
        /// Reads z0odk, which z0gdk(string) sets; z0gdk() with no argument returns the content copy
        /// instead.
        /// </summary>
        public string z0wdk() {
			return this.z0odk;
		}

        internal byte[] z0edk() {
			return this.z0xdk;
		}

		public int ServerPort
		{
			get
			{
				return this.z0bdk;
			}
			set
			{
				this.z0bdk = value;
			}
		}

		public byte[] InputContent
		{
			get
			{
				return this.z0xdk;
			}
		}
	}
}
