/*
 * Draws a white PNG of the requested size with centred text and writes it as the response. The
 * size comes from the query value under CommandName, written as "width,height".
 */
using System;
using System.IO;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.Controls.Web;
namespace zzz
{
	internal class PreviewImageCommand : WebServerCommand
	{
		public override bool z0xp()
		{
			return true ;
		}

		public PreviewImageCommand()
		{
		}

		/// <summary>
		/// 命令名称
		/// </summary>
		private static readonly String CommandName = z0ZzZzczg.z0hsk ;

		public override Boolean z0cp( z0ZzZzyhj p0 )
		{
			return this.z0zfk( p0.z0jdk() , CommandName ) ;
		}

		public override String z0zp()
		{
			return CommandName ;
		}

		public override void z0km( z0ZzZzyhj p0 )
		{
			String sizeText = p0.z0jdk().RequestQueryString( CommandName ) ;
			Int32 width = 100 , // 宽度
				height = 100 ; // 高度
			if( String.IsNullOrEmpty( sizeText ) == false )
			{
				String[] items = sizeText.Split( new Char[] { ',' } ) ;
				// A single part such as "200" keeps both defaults; extra parts, as in "200,50,9",
				// are ignored.
				if( items.Length >= 2 )
				{
					// Parsing stops at the first failure, so "300,x" gives a 300 by 100 image.
					try
					{
						width = Convert.ToInt32( items[ 0 ] ) ;
						height = Convert.ToInt32( items[ 1 ] ) ;
					}
					catch
					{
					}
				}
			}
			// Zero or negative sizes become 1, so "-5,0" yields a 1 by 1 image.
			if( width <= 0 )
			{
				width = 1 ;
			}
			if( height <= 0 )
			{
				height = 1 ;
			}
			// 生成图片对象
			using( Bitmap bmp = new Bitmap( width , height ) )
			{
				using( Graphics g = Graphics.FromImage( bmp ) )
				{
					// 绘制背景
					g.Clear( Color.White ) ;
					// 输出文字
					using( z0ZzZzqvj format = new z0ZzZzqvj() )
					{
						format.z0zfk_caldavel20250110151206( StringAlignment.Center ) ;
						format.z0ldk( StringAlignment.Center ) ;
						string text = z0ZzZzemk.z0lwk() ;
						// The layout rectangle covers the whole bitmap, and both alignments set
						// above centre the text in it.
						g.DrawString( text , XFontValue.z0isk , z0ZzZzdvj.z0adk() , new RectangleF( 0 , 0 , width , height ) , format.z0jdk() ) ;
					}
				}
				// 生成二进制图像
				MemoryStream ms = new MemoryStream() ;
				bmp.Save( ms , System.Drawing.Imaging.ImageFormat.Png ) ;
				ms.Close() ;
				// MemoryStream.ToArray still returns the bytes after Close.
				Byte[] bs = ms.ToArray() ;
				p0.z0jdk().SetResponseContentType( z0ZzZzhlf.z0lak ) ;
				p0.z0jdk().ResponseWriteBinary( bs ) ;
			}
		}
	}
}
