/*
 * Handles a save request. It parses the whole request input into documents, works on the first
 * one, applies options from the query string, saves it in the format the query names and reports
 * the outcome. The saved data reaches the report as Base64 in both branches: one format saves to
 * Base64 directly, and every other format saves to text that is then encoded. z0zfk(p0, flag,
 * text, print, ...) is called once at the end with the success flag, a message and the data.
 */
using RenraNia.Writer.Controls.Web;
using System;
using System.Drawing;
using System.IO;
using System.Web;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
namespace zzz
{
	internal class SaveDocumentCommand : RenraNia.Writer.Controls.Web.WebServerCommand
	{
		[System.Runtime.CompilerServices.SpecialName]
		public override bool z0hm()
		{
			return true;
		}
		public SaveDocumentCommand()
		{
		}
		public override string z0zp()
		{
			return z0ZzZznzg.z0bsk;
		}
		/// <summary>
		/// The query parameter named by z0zp identifies this command here and also picks the save
		/// format in z0km.
		/// </summary>
		public override bool z0cp(z0ZzZzyhj p0)
		{
			return this.z0zfk(p0.z0jdk(), this.z0zp());
		}
		public override void z0km(z0ZzZzyhj p0)
		{
			// When the inherited check on p0 returns true, the method stops before parsing and
			// never sends its own report.
			if (this.z0zfk(p0))
			{
				return;
			}
			// When no document is parsed, these defaults reach the report: failure, no message and
			// no data.
			string print = string.Empty;
			bool flag = false;
			string text = string.Empty;
			RenraNia.Writer.Dom.XTextDocumentList xTextDocumentList = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(p0.z0jdk(), p0.z0jdk().ReadAllInputString(), false, null);
			if (xTextDocumentList != null && xTextDocumentList.Count > 0)
			{
				XTextDocument xTextDocument = xTextDocumentList[0];
				string key = p0.z0jdk().RequestQueryString(this.z0zp());
				string value = p0.z0jdk().RequestQueryString(z0ZzZzmff.z0kak);
				// This flag is compared without regard to case through ToLower, while the flag
				// below must match exactly.
				if (value != null && value.ToLower() == z0ZzZzlgf.z0xdk)
				{
                    z0ZzZztvk.z0zfk(xTextDocument, 1);
				}
				string a = p0.z0jdk().RequestQueryString(z0ZzZztff.z0vdk);
				if (a == z0ZzZzlgf.z0xdk)
				{
					xTextDocument.CommitUserTrace();
				}
				// A missing or empty format parameter falls back to a fixed default format name.
				if (string.IsNullOrEmpty(key))
				{
					key = z0ZzZzhzg.z0wsk;
				}
				try
				{
					// Only this format applies the check-box and radio-box images from the engine
					// options, each one only when its Base64 string is non-empty. Bad Base64 or
					// bad image data throws and is reported through the catch below.
					if (key == z0ZzZzzkf.z0usk)
					{
						WebWriterControlOptions options = RenraNia.Writer.Controls.WebWriterControlEngine.z0isk;
						if (options != null && options.z0cdk() != null && options.z0cdk().Length > 0)
						{
							byte[] buffer = System.Convert.FromBase64String(options.z0cdk());
							xTextDocument.StdImages.BmpCheckBoxChecked = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(buffer));
						}
						if (options != null && options.z0ksk() != null && options.z0ksk().Length > 0)
						{
							byte[] buffer2 = System.Convert.FromBase64String(options.z0ksk());
							xTextDocument.StdImages.BmpCheckBoxUnchecked = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(buffer2));
						}
						if (options != null && options.z0sdk() != null && options.z0sdk().Length > 0)
						{
							byte[] buffer3 = System.Convert.FromBase64String(options.z0sdk());
							xTextDocument.StdImages.BmpRadioBoxChecked = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(buffer3));
						}
						if (options != null && options.z0xdk() != null && options.z0xdk().Length > 0)
						{
							byte[] buffer4 = System.Convert.FromBase64String(options.z0xdk());
							xTextDocument.StdImages.BmpRadioBoxUnchecked = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(buffer4));
						}
						bool flag2 = options != null && options.z0lsk();
						if (flag2)
						{
							RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(xTextDocument, options, true);
							xTextDocument.z0ddk(options.z0wdk());
							xTextDocument.RefreshInnerView(false);
						}
						print = xTextDocument.SaveToBase64String(z0ZzZzzkf.z0usk);
					}
					else
					{
						print = xTextDocument.SaveToString(key);
						byte[] array = new byte[3];
						array[0] = 91;
						byte[] array2 = new byte[]
						{
							32
						};
						// Every occurrence of the text built from the three-byte array is replaced
						// by the text of the one-byte array, and the result is then UTF-8 and
						// Base64 encoded.
						print = print.Replace(System.Text.Encoding.UTF8.GetString(array), System.Text.Encoding.UTF8.GetString(array2));
						byte[] bytes = System.Text.Encoding.UTF8.GetBytes(print);
						print = System.Convert.ToBase64String(bytes);
					}
					// A document with fewer than two elements still counts as a success, but a
					// fixed message is added to the report.
					if (xTextDocument.z0vqk().Elements.z0isk() < 2)
					{
						text = z0ZzZzahf.z0isk;
					}
					flag = true;
				}
				catch (Exception ex)
				{
					flag = false;
					// Any exception turns into failure, with message text from z0zfk(ex); print
					// keeps whatever value it had before the throw.
					text = this.z0zfk(ex);
				}
                // Every parsed document, not only the first, is disposed after the try, both on
                // success and after a caught failure.
                foreach (XTextDocument document in xTextDocumentList)
                {
                    document.Dispose();
                }
			}
			this.z0zfk(p0, flag, text, print, string.Empty);
		}
	}
}
