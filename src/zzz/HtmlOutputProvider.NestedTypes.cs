/*
 * Nested helpers for the HTML output provider. A lazily filled pair of lookup tables maps image
 * file extensions to GDI+ image formats and to MIME types. A border setting is parsed from
 * pipe-separated text and pushed onto a content style. A node writes an XML comment giving the
 * output length and timing. Small holders carry data, and a width accumulator turns fractional
 * widths into whole pixels while keeping the pixel total close to the exact total. A closure-like
 * holder lets a table cell be passed to a provider method later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Xml;
using RenraNia.Drawing;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;

namespace zzz
{
	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
		/// <summary>
		/// Replaces any earlier page rectangle with the given one.
		/// </summary>
		public void z0jdk(Rectangle p0)
		{
			this.pageBounds = p0;
		}

		public XTextDocumentList z0eb()
		{
			return this.documents;
		}

		internal static class z0gyk
		{
			/// <summary>
			/// Both tables stay null until this runs, so callers invoke it before any lookup. The
			/// lock on typeof(HtmlOutputProvider) and the null test on z0kdk make only the first
			/// call fill them. Keys are lowercase and use the default case-sensitive comparer, so
			/// "PNG" finds nothing.
			/// </summary>
			internal static void z0zfk()
			{
				lock (typeof(HtmlOutputProvider))
				{
					if (HtmlOutputProvider.z0gyk.z0kdk == null)
					{
						HtmlOutputProvider.z0gyk.z0kdk = new Dictionary<string, ImageFormat>();
						HtmlOutputProvider.z0gyk.z0kdk["bmp"] = ImageFormat.Bmp;
						HtmlOutputProvider.z0gyk.z0kdk["emf"] = ImageFormat.Emf;
						HtmlOutputProvider.z0gyk.z0kdk["exif"] = ImageFormat.Exif;
						HtmlOutputProvider.z0gyk.z0kdk["gif"] = ImageFormat.Gif;
						HtmlOutputProvider.z0gyk.z0kdk["icon"] = ImageFormat.Icon;
						HtmlOutputProvider.z0gyk.z0kdk["png"] = ImageFormat.Png;
						HtmlOutputProvider.z0gyk.z0kdk["tiff"] = ImageFormat.Tiff;
						HtmlOutputProvider.z0gyk.z0kdk["wmf"] = ImageFormat.Wmf;
						HtmlOutputProvider.z0gyk.z0kdk["jpeg"] = ImageFormat.Jpeg;
						HtmlOutputProvider.z0gyk.z0kdk["jpg"] = ImageFormat.Jpeg;
						// Runs under the same lock, and only on the call that fills the tables.
						WebServerCommand.z0kdk();
						HtmlOutputProvider.z0gyk.z0ldk = new Dictionary<string, string>();
						HtmlOutputProvider.z0gyk.z0ldk["bmp"] = "image/bmp";
						HtmlOutputProvider.z0gyk.z0ldk["gif"] = "image/gif";
						HtmlOutputProvider.z0gyk.z0ldk["jpg"] = "image/jpeg";
						HtmlOutputProvider.z0gyk.z0ldk["jpeg"] = "image/jpeg";
						HtmlOutputProvider.z0gyk.z0ldk["tif"] = "image/tif";
						HtmlOutputProvider.z0gyk.z0ldk["tiff"] = "image/tif";
						HtmlOutputProvider.z0gyk.z0ldk["ico"] = "image/x-icon";
						HtmlOutputProvider.z0gyk.z0ldk["png"] = "image/png";
					}
				}
			}

			/// <summary>
			/// Extension to MIME type, e.g. "tiff" and "tif" both give "image/tif". Unlike z0kdk,
			/// it has "ico" but no "icon", "emf", "wmf" or "exif".
			/// </summary>
			public static Dictionary<string, string> z0ldk;

			/// <summary>
			/// Extension to image format; "jpg" and "jpeg" both give ImageFormat.Jpeg.
			/// </summary>
			public static Dictionary<string, ImageFormat> z0kdk;
		}

		/// <summary>
		/// Border setting with four side flags, four colors, a width and a dash style. Defaults are
		/// all flags off, black colors, width 0 and Solid.
		/// </summary>
		internal class z0dyk
		{
			public z0dyk()
			{
				this.z0hdk = false;
				this.z0kdk = false;
				this.z0ddk = false;
				this.z0sdk = false;
				this.z0jdk = Color.Black;
				this.z0qdk = Color.Black;
				this.z0gdk = Color.Black;
				this.z0fdk = Color.Black;
				this.z0adk = 0f;
				this.z0ldk = DashStyle.Solid;
			}

			/// <summary>
			/// Expects "colors|flags|width" with an optional fourth "|dashstyle" part, after the
			/// text passes through the provider's z0jdk. For example, "Red|1010|1" gives one color
			/// for all four sides, the first and third flags set, and width 1. Null, empty or fewer
			/// than three parts return null. A non-numeric width throws from float.Parse.
			/// </summary>
			public static HtmlOutputProvider.z0dyk z0zfk(string p0)
			{
				if (p0 == null || p0.Length == 0)
				{
					return null;
				}
				HtmlOutputProvider.z0dyk result = null;
				p0 = HtmlOutputProvider.z0jdk(p0);
				string[] parts = p0.Split(new char[]
				{
					'|'
				});
				if (parts.Length >= 3)
				{
					result = new HtmlOutputProvider.z0dyk();
					string[] colors = parts[0].Split(new char[]
					{
						','
					});
					if (colors.Length == 1)
					{
						result.z0jdk = z0ZzZzxbj.z0zfk(colors[0], Color.Black);
						result.z0qdk = result.z0jdk;
						result.z0gdk = result.z0jdk;
						result.z0fdk = result.z0jdk;
					}
					else
					{
						result.z0jdk = z0ZzZzxbj.z0zfk(colors[0], Color.Black);
						result.z0qdk = z0ZzZzxbj.z0zfk(colors[1], Color.Black);
						result.z0gdk = z0ZzZzxbj.z0zfk(colors[2], Color.Black);
						result.z0fdk = z0ZzZzxbj.z0zfk(colors[3], Color.Black);
					}
					// A flag string shorter than four characters leaves every flag false. Any
					// character other than '1' means false.
					if (parts[1].Length >= 4)
					{
						if (parts[1][0] == '1')
						{
							result.z0hdk = true;
						}
						if (parts[1][1] == '1')
						{
							result.z0kdk = true;
						}
						if (parts[1][2] == '1')
						{
							result.z0ddk = true;
						}
						if (parts[1][3] == '1')
						{
							result.z0sdk = true;
						}
					}
					float pixelWidth = float.Parse(parts[2]);
					// A width of exactly 1 stays 1 and is not converted. Other widths are
					// converted from pixels to document units. A zero result leaves the default of
					// 0.
					float width = (pixelWidth == 1f) ? 1f : GraphicsUnitConvert.Convert(pixelWidth, GraphicsUnit.Pixel, GraphicsUnit.Document);
					if (width != 0f)
					{
						result.z0adk = width;
					}
					// The dash style is read only when there are exactly four parts. Enum.Parse
					// needs a DashStyle member name and throws on an unknown one.
					if (parts.Length == 4 && parts[3] != null && parts[3].Length > 0)
					{
						DashStyle dashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), parts[3]);
						if (dashStyle != DashStyle.Solid)
						{
							result.z0ldk = dashStyle;
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Copies all ten values to the style in one call; a null style is ignored.
			/// </summary>
			public void z0zfk(DocumentContentStyle p0)
			{
				if (p0 != null)
				{
					p0.z0zfk(this.z0hdk, this.z0kdk, this.z0ddk, this.z0sdk, this.z0jdk, this.z0qdk, this.z0gdk, this.z0fdk, this.z0adk, this.z0ldk);
				}
			}

			public DashStyle z0ldk;

			public bool z0kdk;

			public Color z0jdk;

			public bool z0hdk;

			public Color z0gdk;

			public Color z0fdk;

			public bool z0ddk;

			public bool z0sdk;

			public float z0adk;

			public Color z0qdk;
		}

		/// <summary>
		/// Node whose XML output is a comment with the character count and the milliseconds.
		/// </summary>
		private class z0syk : z0ZzZzlrk
		{
			public z0syk(HtmlOutputProvider p0, StringWriter p1)
			{
				this.z0ldk = p1;
				this.z0zfk = p0;
			}

			public override string z0ilk()
			{
				return null;
			}

			public override string z0ylk()
			{
				return "MyPerformaceNode";
			}

			public override void z0olk(string p0)
			{
			}

			/// <summary>
			/// The length is taken from the StringWriter's buffer at the moment this runs, so
			/// anything written after it is not counted. When the option z0qak() is on, the
			/// provider's z0kdk receives the writer and that length before the comment is written.
			/// </summary>
			public override void z0kkk(XmlWriter p0)
			{
				int num = ((z0ZzZzxnk)this.z0zfk).z0xdk();
				int length = this.z0ldk.GetStringBuilder().Length;
				if (this.z0zfk.Options.z0qak())
				{
					this.z0zfk.z0kdk(p0, length);
				}
				p0.WriteComment(string.Concat(new string[]
				{
					"输出 ",
					length.ToString(),
					" 个字符，耗时 ",
					num.ToString(),
					"毫秒。"
				}));
			}

			public override void z0mlk(string p0)
			{
			}

			/// <summary>
			/// Drops the provider and writer references after the base cleanup.
			/// </summary>
			public override void z0plk()
			{
				base.z0plk();
				this.z0ldk = null;
				this.z0zfk = null;
			}

			private HtmlOutputProvider z0zfk = null;

			private StringWriter z0ldk = null;
		}

		[Serializable]
		private class z0ayk
		{
			public z0ayk()
			{
			}

			public byte[] z0zfk = null;

			public List<z0ZzZzzek> z0ldk = new List<z0ZzZzzek>();
		}

		[Serializable]
		private class z0qyk
		{
			public z0qyk(XTextElement p0, string p1, string p2)
			{
				this.z0fdk = p0;
				this.z0ddk = p1;
				this.z0gdk = p2;
			}

			public string z0zfk()
			{
				return this.z0gdk;
			}

			public void z0zfk(XTextElement p0)
			{
				this.z0fdk = p0;
			}

			public void z0zfk(string p0)
			{
				this.z0ddk = p0;
			}

			public string z0ldk()
			{
				return this.z0hdk;
			}

			public void z0ldk(string p0)
			{
				this.z0hdk = p0;
			}

			public XTextElement z0kdk()
			{
				return this.z0fdk;
			}

			public void z0kdk(string p0)
			{
				this.z0gdk = p0;
			}

			public string z0jdk()
			{
				return this.z0ddk;
			}

			private string z0hdk = null;

			private string z0gdk = null;

			private XTextElement z0fdk = null;

			private string z0ddk = null;
		}

		private class z0wyk
		{
			/// <summary>
			/// Returns a whole-pixel width for p1. z0kdk keeps the exact running total and z0wdk
			/// the pixel total. When they differ, the width moves by one pixel toward the exact
			/// total. For example, if z0ddk gives 10.4 and ToPixels gives 10 each call, the first
			/// call gives 11 (total 11 against 10.4) and the second gives 9 (total 20 against
			/// 20.8). A change in p0.z0wdk() restarts both totals from the previous width.
			/// </summary>
			public int z0zfk(HtmlOutputProvider p0, float p1, bool p2, int p3, int p4, bool p5)
			{
				this.z0jdk++;
				this.z0hdk += p1;
				if (p0.z0wdk() != this.z0qdk)
				{
					this.z0kdk = this.z0gdk;
					this.z0qdk = p0.z0wdk();
					this.z0wdk = this.z0gdk;
				}
				this.z0kdk += p0.z0ddk(p1);
				this.z0gdk = p0.ToPixels(p1);
				this.z0wdk += this.z0gdk;
				if (this.z0kdk < this.z0wdk)
				{
					this.z0gdk--;
					this.z0wdk--;
				}
				else if (this.z0kdk > this.z0wdk)
				{
					this.z0gdk++;
					this.z0wdk++;
				}
				// p3 and p4 are subtracted only after the totals are updated, so they never shift
				// the running totals. The result is clamped to 0.
				if (p2)
				{
					this.z0gdk -= p3;
				}
				if (p0.z0jsk() != 6)
				{
					this.z0gdk -= p4;
				}
				this.z0ddk = p3;
				this.z0ldk = p4;
				this.z0rdk = p1;
				if (this.z0gdk < 0)
				{
					this.z0gdk = 0;
				}
				return this.z0gdk;
			}

			public int z0ldk = 0;

			public float z0kdk = 0f;

			public int z0jdk = 0;

			public float z0hdk = 0f;

			public int z0gdk = 0;

			public StringBuilder z0fdk = new StringBuilder();

			public int z0ddk = 0;

			public float z0sdk = 0f;

			public float z0adk = 0f;

			public int z0qdk = 0;

			public int z0wdk = 0;

			public float z0edk = 0f;

			public float z0rdk = 0f;
		}

		/// <summary>
		/// Cell drawing settings; z0zfk tests whether two sets render alike.
		/// </summary>
		private class z0ryk
		{
			public bool z0zfk(HtmlOutputProvider.z0ryk p0)
			{
				// z0jdk is compared only when z0qdk is true. z0gdk, z0hdk, z0sdk and z0ldk are
				// compared only when z0qdk is true and z0jdk is false. z0rdk, z0tdk, z0ydk and
				// z0udk are never compared.
				return this.z0edk == p0.z0edk && this.z0adk == p0.z0adk && this.z0kdk == p0.z0kdk && this.z0wdk == p0.z0wdk && this.z0ddk == p0.z0ddk && this.z0qdk == p0.z0qdk && (!this.z0qdk || (this.z0jdk == p0.z0jdk && (this.z0jdk || (this.z0gdk == p0.z0gdk && this.z0hdk == p0.z0hdk && this.z0sdk == p0.z0sdk && this.z0ldk == p0.z0ldk)))) && this.z0fdk == p0.z0fdk;
			}

			public bool z0ldk = true;

			public int z0kdk = -1;

			public bool z0jdk = false;

			public bool z0hdk = true;

			public bool z0gdk = true;

			public RectangleSlantSplitStyle z0fdk = RectangleSlantSplitStyle.None;

			public float z0ddk = 0f;

			public bool z0sdk = true;

			public bool z0adk = false;

			public bool z0qdk = true;

			public bool z0wdk = false;

			public bool z0edk = false;

			public string z0rdk = null;

			public int z0tdk = 0;

			public bool z0ydk = true;

			public bool z0udk = true;
		}

		/// <summary>
		/// Four floats and a list of cell settings; the list is null until it is assigned.
		/// </summary>
		private class z0tyk
		{
			public float z0zfk = 0f;

			public float z0ldk = 0f;

			public List<HtmlOutputProvider.z0ryk> z0kdk = null;

			public float z0jdk = 0f;

			public float z0hdk = 0f;
		}

		private enum z0eyk
		{
			z0zfk,
			z0ldk,
			z0kdk,
			z0jdk
		}

		/// <summary>
		/// Binds a cell to a provider so that z0zfk can later run the provider's method on it with
		/// no arguments. Both fields must be set first.
		/// </summary>
		private sealed class z0yyk
		{
			internal void z0zfk()
			{
				this.z0kdk.z0hdk_jiejie20250110151206(this.z0ldk);
			}

			public XTextTableCellElement z0ldk;

			public HtmlOutputProvider z0kdk;
		}
	}
}
