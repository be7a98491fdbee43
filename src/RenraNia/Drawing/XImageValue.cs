using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 图像值：保存图像的原始二进制数据，按需创建 Image 对象。
	/// </summary>
	/// <remarks>
	/// Obfuscated members as callers use them: z0rdk()/z0kdk() width/height in pixels,
	/// z0zfk()/z0wdk() horizontal/vertical resolution, z0jdk() the raw data handed to the PDF
	/// recorder, z0ldk() PNG or original data for RTF, z0udk() a data URL.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public class XImageValue : ICloneable, IDisposable
	{
		/// <summary>
		/// Drops images held for drawing; called when a page layout is thrown away. The image
		/// values themselves keep their data.
		/// </summary>
		public static void z0idk()
		{
			GC.Collect(0);
		}

		/// <summary>
		/// 创建一个可修改的 32 位 ARGB 位图副本
		/// </summary>
		public static Bitmap z0zfk(Image image)
		{
			if (image == null)
			{
				return null;
			}
			Bitmap bmp = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.DrawImage(image, 0, 0, image.Width, image.Height);
			}
			return bmp;
		}

		/// <summary>
		/// 从 BASE64 字符串创建图像值
		/// </summary>
		public static XImageValue LoadFromBase64String(string text)
		{
			XImageValue img = new XImageValue();
			if (img.LoadBase64String(text))
			{
				return img;
			}
			return null;
		}

		/// <summary>
		/// The image a value stands for: an Image as it is, an XImageValue's image, image file
		/// bytes or their BASE64 text decoded; null for anything else.
		/// </summary>
		public static Image GetImageValue(object value)
		{
			if (value is Image)
			{
				return (Image)value;
			}
			if (value is XImageValue)
			{
				return ((XImageValue)value).Value;
			}
			if (value is byte[])
			{
				return new XImageValue((byte[])value).Value;
			}
			if (value is string)
			{
				return new XImageValue((string)value).Value;
			}
			return null;
		}

		public XImageValue()
		{
		}

		public XImageValue(Image image)
		{
			this.Value = image;
		}

		public XImageValue(byte[] data)
		{
			this.ImageData = data;
		}

		/// <summary>
		/// 从 BASE64 字符串初始化
		/// </summary>
		public XImageValue(string base64)
		{
			this.ImageDataBase64String = base64;
		}

		/// <summary>
		/// 创建指定大小的空白位图
		/// </summary>
		public XImageValue(int width, int height)
		{
			this.Value = new Bitmap(width, height);
		}

		[NonSerialized]
		private Image myValue = null;

		private byte[] bsImageData = null;

		/// <summary>
		/// 图像对象
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Image Value
		{
			get
			{
				if (this.myValue == null && this.bsImageData != null && this.bsImageData.Length > 0)
				{
					try
					{
						// The stream stays open: GDI+ needs it for the image's lifetime.
						this.myValue = Image.FromStream(new MemoryStream(this.bsImageData));
					}
					catch (ArgumentException)
					{
						if (!this.bolSafeLoadMode)
						{
							throw;
						}
						this.myValue = null;
					}
				}
				return this.myValue;
			}
			set
			{
				this.myValue = value;
				this.bsImageData = null;
				if (value != null)
				{
					this.bsImageData = SaveImage(value);
				}
			}
		}

		private static byte[] SaveImage(Image image)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				ImageFormat format = image.RawFormat;
				if (format.Equals(ImageFormat.MemoryBmp) || ImageCodecFor(format) == null)
				{
					format = ImageFormat.Png;
				}
				image.Save(ms, format);
				return ms.ToArray();
			}
		}

		private static ImageCodecInfo ImageCodecFor(ImageFormat format)
		{
			foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
			{
				if (codec.FormatID == format.Guid)
				{
					return codec;
				}
			}
			return null;
		}

		/// <summary>
		/// 图像的二进制数据
		/// </summary>
		[XmlIgnore]
		public byte[] ImageData
		{
			get
			{
				return this.bsImageData;
			}
			set
			{
				this.bsImageData = value;
				this.myValue = null;
			}
		}

		/// <summary>
		/// 图像数据的 BASE64 字符串
		/// </summary>
		[XmlText]
		public string ImageDataBase64String
		{
			get
			{
				if (this.bsImageData == null || this.bsImageData.Length == 0)
				{
					return null;
				}
				return Convert.ToBase64String(this.bsImageData);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.ImageData = null;
				}
				else
				{
					this.ImageData = Convert.FromBase64String(value);
				}
			}
		}

		/// <summary>
		/// 是否有图像内容
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool HasContent
		{
			get
			{
				return (this.bsImageData != null && this.bsImageData.Length > 0) || this.myValue != null;
			}
		}

		private bool bolSafeLoadMode = false;

		/// <summary>
		/// 安全加载模式：数据不是有效图像时不抛出异常，图像为空
		/// </summary>
		[XmlIgnore]
		[DefaultValue(false)]
		public bool SafeLoadMode
		{
			get { return this.bolSafeLoadMode; }
			set { this.bolSafeLoadMode = value; }
		}

		public void z0zfk(bool safeLoadMode)
		{
			this.bolSafeLoadMode = safeLoadMode;
		}

		/// <summary>
		/// Sets SafeLoadMode (the HTML writer switches it off before it converts an image to PNG).
		/// </summary>
		public void z0ldk(bool safeLoadMode)
		{
			this.bolSafeLoadMode = safeLoadMode;
		}

		private float fHorizontalResolution = 0f;

		/// <summary>
		/// 水平分辨率，0 表示使用图像自身的分辨率
		/// </summary>
		[DefaultValue(0f)]
		public float HorizontalResolution
		{
			get { return this.fHorizontalResolution; }
			set { this.fHorizontalResolution = value; }
		}

		private float fVerticalResolution = 0f;

		/// <summary>
		/// 垂直分辨率，0 表示使用图像自身的分辨率
		/// </summary>
		[DefaultValue(0f)]
		public float VerticalResolution
		{
			get { return this.fVerticalResolution; }
			set { this.fVerticalResolution = value; }
		}

		public float z0zfk()
		{
			return this.fHorizontalResolution;
		}

		public float z0wdk()
		{
			return this.fVerticalResolution;
		}

		/// <summary>
		/// 图像宽度（像素），无图像时为 0
		/// </summary>
		public int GetWidth()
		{
			Image img = this.Value;
			return img == null ? 0 : img.Width;
		}

		/// <summary>
		/// 图像高度（像素），无图像时为 0
		/// </summary>
		public int GetHeight()
		{
			Image img = this.Value;
			return img == null ? 0 : img.Height;
		}

		public int z0rdk()
		{
			return this.GetWidth();
		}

		public int z0kdk()
		{
			return this.GetHeight();
		}

		/// <summary>
		/// 图像大小（像素）
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Size Size
		{
			get
			{
				return new Size(this.GetWidth(), this.GetHeight());
			}
		}

		/// <summary>
		/// 图像的原始数据，交给 PDF 输出等直接嵌入数据的地方
		/// </summary>
		public byte[] z0jdk()
		{
			if (this.bsImageData == null && this.myValue != null)
			{
				this.bsImageData = SaveImage(this.myValue);
			}
			return this.bsImageData;
		}

		/// <summary>
		/// Whether the other value holds the same image: the same image data byte for byte (an
		/// image held without its data is saved first; two values without an image are the same).
		/// </summary>
		public bool z0ldk(XImageValue other)
		{
			if (other == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			byte[] data = this.bsImageData ?? (this.myValue == null ? null : SaveImage(this.myValue));
			byte[] otherData = other.bsImageData ?? (other.myValue == null ? null : SaveImage(other.myValue));
			if (data == null || otherData == null)
			{
				return data == null && otherData == null;
			}
			if (data.Length != otherData.Length)
			{
				return false;
			}
			for (int index = 0; index < data.Length; index++)
			{
				if (data[index] != otherData[index])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// PNG 或 JPEG 格式的图像数据；其他格式转为 PNG
		/// </summary>
		public byte[] z0ldk()
		{
			Image img = this.Value;
			if (img == null)
			{
				return null;
			}
			if (img.RawFormat.Equals(ImageFormat.Png) || img.RawFormat.Equals(ImageFormat.Jpeg))
			{
				return this.z0jdk();
			}
			using (MemoryStream ms = new MemoryStream())
			{
				img.Save(ms, ImageFormat.Png);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// 图像对象是否可以修改像素（位图）
		/// </summary>
		public bool z0hdk()
		{
			return this.Value is Bitmap;
		}

		/// <summary>
		/// 图像数据是否能原样输出（已知编码的位图格式）；否则要从图像对象重新编码
		/// </summary>
		public bool z0fdk()
		{
			Image img = this.Value;
			if (img == null || this.bsImageData == null)
			{
				return false;
			}
			return img.RawFormat.Equals(ImageFormat.Png)
				|| img.RawFormat.Equals(ImageFormat.Jpeg)
				|| img.RawFormat.Equals(ImageFormat.Gif);
		}

		/// <summary>
		/// 将指定颜色设为透明
		/// </summary>
		public void MakeTransparent(Color color)
		{
			Bitmap bmp = this.Value as Bitmap;
			if (bmp == null)
			{
				return;
			}
			Bitmap copy = z0zfk(bmp);
			copy.MakeTransparent(color);
			this.Value = copy;
		}

		/// <summary>
		/// 以 data URL 形式表示的图像
		/// </summary>
		public string z0udk()
		{
			byte[] data = this.z0ldk();
			if (data == null)
			{
				return null;
			}
			string mime = this.Value.RawFormat.Equals(ImageFormat.Jpeg) ? "image/jpeg" : "image/png";
			return "data:" + mime + ";base64," + Convert.ToBase64String(data);
		}

		/// <summary>
		/// 将图像数据改存为指定格式；没有图像或已是该格式时不变
		/// </summary>
		public void ChangeImageFormat(ImageFormat format)
		{
			Image img = this.Value;
			if (img == null || img.RawFormat.Equals(format))
			{
				return;
			}
			using (MemoryStream ms = new MemoryStream())
			{
				img.Save(ms, format);
				this.ImageData = ms.ToArray();
			}
		}

		/// <summary>
		/// 保存图像
		/// </summary>
		public void Save(Stream stream, ImageFormat format)
		{
			Image img = this.Value;
			if (img != null)
			{
				img.Save(stream, format);
			}
		}

		/// <summary>
		/// 从文件或 URL 加载图像数据
		/// </summary>
		/// <returns>读取的字节数</returns>
		public int Load(string fileName)
		{
			byte[] data;
			if (fileName.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
				|| fileName.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
			{
				using (WebClient client = new WebClient())
				{
					data = client.DownloadData(fileName);
				}
			}
			else
			{
				data = File.ReadAllBytes(fileName);
			}
			this.ImageData = data;
			if (this.bolSafeLoadMode && this.Value == null)
			{
				this.ImageData = null;
				return 0;
			}
			return data.Length;
		}

		/// <summary>
		/// 从 BASE64 字符串加载；字符串可带 data URL 前缀
		/// </summary>
		public bool LoadBase64String(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				this.ImageData = null;
				return false;
			}
			int index = text.IndexOf(";base64,", StringComparison.Ordinal);
			if (index >= 0)
			{
				text = text.Substring(index + 8);
			}
			try
			{
				this.ImageData = Convert.FromBase64String(text.Trim());
			}
			catch (FormatException)
			{
				this.ImageData = null;
				return false;
			}
			return true;
		}

		/// <summary>
		/// A new image value holding the image drawn at the size given (a thumbnail); this value
		/// itself when it holds no image or the size is not positive.
		/// </summary>
		public XImageValue GetThumbnailImage(int width, int height)
		{
			Image image = this.Value;
			if (image == null || width <= 0 || height <= 0)
			{
				return this;
			}
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.DrawImage(image, 0, 0, width, height);
			}
			return new XImageValue(bmp);
		}

		public XImageValue Clone()
		{
			XImageValue img = (XImageValue)this.MemberwiseClone();
			img.myValue = null;
			if (this.bsImageData == null && this.myValue != null)
			{
				img.bsImageData = SaveImage(this.myValue);
			}
			return img;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		public void Dispose()
		{
			if (this.myValue != null)
			{
				this.myValue.Dispose();
				this.myValue = null;
			}
		}
	}
}
