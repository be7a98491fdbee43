/*
 * Declares an abstract drawing surface whose concrete kind is chosen by a static factory, plus a
 * helper that pulls one named entry out of a zip stream. Callers assign Factory first. Create then
 * passes the output stream and the SVG flag to it, and throws NotSupportedException while Factory
 * is null. A concrete subclass must implement every abstract drawing, transform, clipping, state
 * and document-metadata member. ReadData uses no device state and needs only a readable stream.
 */
namespace zzz
{

	/// <summary>
	/// 图形设备接口
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Runtime.InteropServices.ComVisible( false )]
	public abstract class GraphicsDevice : System.IDisposable
	{
		/// <summary>
		/// 设置此属性以指定要创建的图形设备类型
		/// </summary>
		public static GraphicsDevice.DeviceFactory Factory;
		/// <summary>
		/// Like FillRoundRectangle, this takes a corner radius on top of the bounding box. How the
		/// radius shapes the corners is up to the subclass.
		/// </summary>
		public abstract void DrawRoundRectangle( System.Drawing.Pen pen , float x , float y , float width , float height , float radius );
		
		/// <summary>
		/// 获取内部图形类型
		/// </summary>
		public abstract object GetNativeGraphics();
		/// <summary>
		/// 绘制图像
		/// </summary>
		/// <param name="image">图像对象</param>
		/// <param name="x">X坐标</param>
		/// <param name="y">Y坐标</param>
		/// <param name="width">宽度</param>
		/// <param name="height">高度</param>
		/// <param name="rawData">图像的内部原始数据或null</param>
		public abstract void DrawImage( System.Drawing.Image image , float x , float y , float width , float height , byte[] rawData );
		
		/// <summary>
		/// 矩阵信息
		/// </summary>
		public abstract System.Drawing.Drawing2D.Matrix Transform { get; set; }
		/// <summary>
		/// 压入图形状态信息
		/// </summary>
		public abstract void Save();
		public abstract void ScaleTransform( float x , float y );
		public abstract void DrawLines( System.Drawing.Pen pen , System.Drawing.PointF[] points );
		
		/// <summary>
		/// 坐标系统类型
		/// </summary>
		public abstract System.Drawing.GraphicsUnit PageUnit { get; set; }
		public abstract void RotateTransform( float angle );
		/// <summary>
		/// This overload lets the caller choose, through MatrixOrder, whether the offset is
		/// prepended or appended to the current matrix.
		/// </summary>
		public abstract void TranslateTransform( float x , float y , System.Drawing.Drawing2D.MatrixOrder order );
		/// <summary>
		/// The properties dictionary carries extra name/value pairs beyond the fixed title, author,
		/// subject, keyword and time fields.
		/// </summary>
		public abstract void SetDocumentInfo( string title , string author , string subject , string keywords , System.DateTime creationTime , System.DateTime modificationTime , System.Collections.Generic.Dictionary<string , string> properties );
		
		/// <summary>
		/// 弹出图形状态信息
		/// </summary>
		public abstract void Restore();
		public abstract void FillRoundRectangle( System.Drawing.Brush brush , float x , float y , float width , float height , float radius );
		public abstract void SetPageScale( float x , float y );
		public abstract void DrawRectangle( System.Drawing.Pen pen , float x , float y , float width , float height );
		/// <summary>
		/// The state arrives as a plain object, so each subclass defines which type it expects.
		/// </summary>
		public abstract void ApplyState( object state );
		/// <summary>
		/// 移动坐标系统
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public abstract void TranslateTransform( float x , float y );
		/// <summary>
		/// 设置裁剪区域.
		/// </summary>
		/// <param name="rect">矩形</param>
		public abstract void SetClip( System.Drawing.RectangleF rect );
		/// <summary>
		/// Declared abstract so that each device decides what it releases when it satisfies
		/// IDisposable.
		/// </summary>
		public abstract void Dispose();
		/// <summary>
		/// Text is described by font name, size and style instead of a Font object. The layout box
		/// and StringFormat are passed through unchanged.
		/// </summary>
		public abstract void DrawString( string text , string fontName , float fontSize , System.Drawing.FontStyle style , System.Drawing.Color color , System.Drawing.RectangleF bounds , System.Drawing.StringFormat format );
		public abstract void FillRectangle( System.Drawing.Brush brush , float x , float y , float width , float height );
		public abstract void AddResource( string name , byte[] data );
		public abstract void DrawLine( System.Drawing.Pen pen , float x1 , float y1 , float x2 , float y2 );
		/// <summary>
		/// 从数据流中读取或转换数据.
		/// </summary>
		/// <param name="stream">数据流</param>
		/// <param name="formatName">格式名称</param>
		/// <returns>数据或null</returns>
		public static byte[] ReadData( System.IO.Stream stream , string formatName )
		{
			// The using block disposes the zip reader on every exit path, including the null
			// return when the entries run out.
			using ( ICSharpCode.SharpZipLib.Zip.ZipInputStream reader = new ICSharpCode.SharpZipLib.Zip.ZipInputStream( stream ) )
			{
				while ( true )
				{
					// Each call moves to the next entry header. A null result means the archive
					// has no more entries.
					ICSharpCode.SharpZipLib.Zip.ZipEntry entry = reader.GetNextEntry();
					if ( entry == null )
						return null;
					// All four tests must pass. An entry named formatName that is not a file,
					// cannot be decompressed or reports zero length is skipped and the scan goes
					// on, so the first entry that qualifies wins.
					if ( entry.Name == formatName && entry.CanDecompress && entry.IsFile && reader.Length > 0L )
					{
						// The whole entry is read, over as many Read calls as needed, into a
						// buffer of reader.Length bytes.
						byte[] data = new byte[reader.Length];
						int offset = 0;
						while ( offset < data.Length )
						{
							int count = reader.Read( data , offset , data.Length - offset );
							// The loop stops as soon as Read reports no bytes, so a short entry
							// cannot make it loop forever.
							if ( count <= 0 )
								break;
							offset += count;
						}
						// The reader is closed before the return, and the using block then
						// disposes it again on the way out.
						reader.Close();
						return data;
					}
				}
			}
		}
		/// <summary>
		/// 创建图形设备
		/// </summary>
		/// <param name="stream">输出流</param>
		/// <param name="forSVG">是否创建SVG设备</param>
		/// <returns>返回图形设备类对象</returns>
		public static GraphicsDevice Create( System.IO.Stream stream , bool forSVG )
		{
			// Factory is a plain public static field, so it must be assigned before the first
			// Create call.
			if ( Factory == null )
			{
				throw new System.NotSupportedException( z0ZzZzoxg.z0ksk );
			}
			return Factory( stream , forSVG );
		}

		/// <summary>
		/// Protected so that only subclasses construct a device directly. Other callers go through
		/// Create.
		/// </summary>
		protected GraphicsDevice()
		{
		}

		/// <summary>
		/// This is the signature Factory must match. It receives the output stream and whether an
		/// SVG device is wanted, and returns the device to use.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public delegate GraphicsDevice DeviceFactory( System.IO.Stream stream , bool forSVG );
	}
}
