/*
 * Exports the first document of a request in a format chosen by a query parameter and writes the
 * bytes back as the response. z0km reads the format and the document content, loads the documents
 * and takes any pending WebWriterControlOptions held statically by WebWriterControlEngine. From
 * those options it applies checkbox and radio images, style, view and background-text settings,
 * then saves the document into a memory stream. The response gets a content type, a download file
 * name with an extension for the format, and the saved bytes. At the end the loaded documents are
 * disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Web;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    class GetContentCommand : WebServerCommand
	{
        /// <summary>
        /// 处理命令
        /// </summary>
        /// <param name="context">上下文信息</param>
        /// <returns>是否处理了命令</returns>
        public override bool z0cp(z0ZzZzyhj context)
        {
			// Matches the request through the inherited z0zfk using the name returned by z0zp.
			return z0zfk(context.z0jdk(), z0zp());
        }

        public override string z0zp()
		{
			// The name is rebuilt on every call. The first 27 decoded bytes are XORed with 172
			// plus their index, because + binds tighter than ^, so the constant must decode to at
			// least 27 bytes.
			byte[] nameBytes = Convert.FromBase64String(z0ZzZzjzg.z0rsk);
			for (int index = 0; index < 27; index++)
			{
				nameBytes[index] = (byte)(nameBytes[index] ^ 172 + index);
			}
			return Encoding.UTF8.GetString(nameBytes);
		}

        /// <summary>
        /// 是否产生JSON格式的结果
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override bool z0gm() => true;

		public override void z0km(z0ZzZzyhj context)
		{
			// Stops without output when the inherited check on the context returns true.
			if (this.z0zfk(context))
			{
				return;
			}
			context.z0jdk().z0tdk = true;
			string format = context.z0jdk().RequestQueryString(z0zp());
			if (format != null)
			{
				format = format.ToLower().Trim();
			}
			byte[] keyBytes = Convert.FromBase64String(z0ZzZzazg.z0ddk);
			// This uses the same scheme as z0zp with 11 bytes and base 144, and the result names
			// the form field that holds the document content.
			for (int index = 0; index < 11; index++)
			{
				keyBytes[index] = (byte)(keyBytes[index] ^ 144 + index);
			}
			string formKey = Encoding.UTF8.GetString(keyBytes);
			string documentContent = context.z0jdk().RqeuestFormString(formKey);
			string fileNameText = context.z0jdk().RequestQueryString(z0ZzZzclf.z0rdk);
			// An empty format or any of three listed values selects the raw branch. The inverse of
			// this flag is passed to the loader as its third argument.
			bool rawFormat = format == null || format.Length == 0 || format == z0ZzZzhzg.z0wsk || format == z0ZzZzcgf.z0tsk || format == z0ZzZztkf.z0aak;

			XTextDocumentList documents = WebWriterControlEngine.z0zfk(context.z0jdk(), documentContent, !rawFormat, null);
			WebWriterControlOptions options = null;
			if (!(documents != null && documents.Count > 0))
			{
				// With no documents the method returns without writing a response body.
				return;
			}
			XTextDocument document = documents[0];
			bool hasOptions = WebWriterControlEngine.z0isk != null;
			if (hasOptions)
			{
				options = WebWriterControlEngine.z0isk;
				WebWriterControlEngine.z0isk = null;
				if (options.z0wdk() != null)
				{
					document.z0ddk(options.z0wdk());
				}
				document.Options.z0gdk().z0zfk(false);
			}
			document.Options.z0gdk().CloneSerialize = false;

			if (options != null && options.z0cdk() != null && options.z0cdk().Length > 0)
			{
				// Each image is replaced only when the option holds Base64 text, and 'as Bitmap'
				// gives null if the decoded image is not a Bitmap.
				document.StdImages.BmpCheckBoxChecked = Image.FromStream(new MemoryStream(Convert.FromBase64String(options.z0cdk()))) as Bitmap;
			}
			if (options != null && options.z0ksk() != null && options.z0ksk().Length > 0)
			{
				document.StdImages.BmpCheckBoxUnchecked = Image.FromStream(new MemoryStream(Convert.FromBase64String(options.z0ksk()))) as Bitmap;
			}
			if (options != null && options.z0sdk() != null && options.z0sdk().Length > 0)
			{
				document.StdImages.BmpRadioBoxChecked = Image.FromStream(new MemoryStream(Convert.FromBase64String(options.z0sdk()))) as Bitmap;
			}
			if (options != null && options.z0xdk() != null && options.z0xdk().Length > 0)
			{
				document.StdImages.BmpRadioBoxUnchecked = Image.FromStream(new MemoryStream(Convert.FromBase64String(options.z0xdk()))) as Bitmap;
			}
			if (options != null && options.z0vsk() == false)
			{
				var styleEnumerator = document.ContentStyles.Styles.GetEnumerator();
				try
				{
					while (styleEnumerator.MoveNext())
					{
						DocumentContentStyle style = (DocumentContentStyle)styleEnumerator.Current;
						// Styles whose z0vdk() is -1 are left alone, and every other style loses
						// its comment index and gets a transparent color.
						if (!(style.z0vdk() == -1))
						{
							style.CommentIndex = -1;
							style.z0ldk(Color.Transparent);
						}
					}
				}
				finally
				{
					styleEnumerator.Dispose();
				}
			}
			bool applyOptions = options != null && options.z0lsk();
			if (applyOptions)
			{
				WebWriterControlEngine.z0zfk(document, options, true);
			}
			if (options != null)
			{
				document.z0ddk(options.z0wdk());
			}

			// The switch runs only when options exist, and a mode outside the three listed cases
			// leaves both background-text settings unchanged.
			if (options != null)
			switch ((DCBackgroundTextOutputMode)options.z0ask())
			{
				case DCBackgroundTextOutputMode.None:
					{
						document.Options.z0fdk().z0zfk(false);
						document.Options.z0fdk().z0ldk(false);
					}
					break;
				case DCBackgroundTextOutputMode.Output:
					{
						document.Options.z0fdk().z0zfk(true);
						document.Options.z0fdk().z0ldk(true);
					}
					break;
				case DCBackgroundTextOutputMode.Whitespace:
					{
						document.Options.z0fdk().z0zfk(false);
						document.Options.z0fdk().z0ldk(true);
					}
					break;
			}
			document.RefreshInnerView(false);
			MemoryStream stream = new MemoryStream();
			string fileName = z0ZzZztmk.z0kdk(fileNameText, document);
			// If the format matches no branch, no content type is set, nothing is saved, the file
			// name gets no extension and an empty body is written.
			if (rawFormat)
			{
				// 输出原始文档
				context.z0jdk().SetResponseContentType(z0ZzZzsjf.z0esk);
				fileName += z0ZzZzwjf.z0hak;
				document.Save(stream, z0ZzZzhzg.z0wsk);
			}
			else if (format == z0ZzZzdzg.z0ksk)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzdzg.z0ndk);
				fileName += z0ZzZzkgf.z0idk;
				document.RefreshInnerView(false);
				document.Save(stream, z0ZzZzdzg.z0ksk);
			}
			else if (format == z0ZzZzqkf.z0tak)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzahf.z0xsk);
				fileName += z0ZzZzrff.z0fsk;
				document.Save(stream, z0ZzZzqkf.z0tak);
			}
			else if (format == z0ZzZzzkf.z0usk)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzqkf.z0dsk);
				fileName += z0ZzZzfgf.z0oak;
				z0ZzZzalh.z0wdk = true;
				document.Save(stream, z0ZzZzzkf.z0usk);
			}
			else if (format == z0ZzZzgzg.z0mdk || format == z0ZzZzwlf.z0tak)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
				fileName += z0ZzZzdgf.z0edk;
				document.Save(stream, z0ZzZzwlf.z0tak);
			}
			else if (format == z0ZzZztkf.z0pak)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzghf.z0vdk);
				fileName += z0ZzZzxgf.z0fdk;
				document.Save(stream, z0ZzZztkf.z0pak);
			}
			else if (format == z0ZzZzbkf.z0ldk)
			{
				context.z0jdk().SetResponseContentType(z0ZzZzhlf.z0lak);
				fileName += z0ZzZznff.z0nsk;
				using (Bitmap longBitmap = document.CreateLongBmp(true))
				{
					longBitmap.Save(stream, ImageFormat.Png);
				}
			}
			bool hasFileName = fileName != null && fileName.Length > 0;
			if (hasFileName == true)
			{
				context.z0jdk().SetResponseDownloadFileName(HttpUtility.UrlEncode(fileName));
			}
			byte[] contentBytes = stream.ToArray();
			stream.Close();

			// For raw output, a three-byte sequence filled by a helper is decoded as UTF-8 and
			// every occurrence of it is replaced with a single space (byte 32).
			if (rawFormat)
			{
				string contentText = Encoding.UTF8.GetString(contentBytes);
				byte[] searchBytes = new byte[3];
				z0ZzZzpvg.z0zfk(searchBytes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0pok), z0ZzZzmvg.z0flj);
				string searchText = Encoding.UTF8.GetString(searchBytes);
				string replaceText = Encoding.UTF8.GetString(new byte[] { 32 });
				contentText = contentText.Replace(searchText, replaceText);
				contentBytes = Encoding.UTF8.GetBytes(contentText);
			}

			context.z0jdk().ResponseWriteBinary(contentBytes);
			// Every loaded document is disposed here, not only the exported one.
			foreach (XTextDocument item in documents)
			{
				item.Dispose();
			}
		}
	}
}
