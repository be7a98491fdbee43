/*
 * Carries one part of the archive that MhtDocumentWriter produces: the raw body bytes, the
 * Encoding that turns them back into text, the content type and location written in the part's
 * headers, and flags for binary handling and for whether the part has already been output. Every
 * field starts non-null, with empty strings, an empty byte array and Encoding.Default.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Web.SessionState;
using System.Web;
using System.Data;

namespace zzz
{
	[
		ComVisible(false),
		EditorBrowsable(EditorBrowsableState.Never)
	]
	public class MhtDocumentPart
	{
		public MhtDocumentPart()
		{
		}

		#region Field

		private string contentType = string.Empty;
		/// <summary>
		/// Set by MhtDocumentWriter.WritePart after output; while it is true, later WritePart calls
		/// skip this part.
		/// </summary>
		private bool written = false;
		private bool isBinary = false;
		private string title = string.Empty;
		/// <summary>
		/// Used both to decode Content in ToString and to escape text bytes above 126, so it must
		/// match how Content was produced.
		/// </summary>
		private Encoding encoding = Encoding.Default;
		private string contentLocation = string.Empty;
		private byte[] content = new byte[0];
		#endregion


		#region Property


		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public bool Written
		{
			get
			{
				return this.written;
			}
			set
			{
				this.written = value;
			}
		}


		/// <summary>
		/// Body content in bytes
		/// </summary>
		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public byte[] Content
		{
			get
			{
				return this.content;
			}
			set
			{
				this.content = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public bool IsBinary
		{
			get
			{
				return this.isBinary;
			}
			set
			{
				this.isBinary = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string ContentLocation
		{
			get
			{
				return this.contentLocation;
			}
			set
			{
				this.contentLocation = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public Encoding Encoding
		{
			get
			{
				return this.encoding;
			}
			set
			{
				this.encoding = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string ContentType
		{
			get
			{
				return this.contentType;
			}
			set
			{
				this.contentType = value;
			}
		}

		#endregion


		#region 方法


		/// <summary>
		/// Decodes the whole body with Encoding; the writer passes this string to its
		/// quoted-printable encoder.
		/// </summary>
		public override string ToString()
		{
			return this.Encoding.GetString(this.content);
		}

		#endregion
	}
}
