using RenraNia.Printing;
using System.Xml.Serialization;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RenraNia.Writer.Data;
using RenraNia.Common;
using RenraNia.Security;
namespace zzz
{
#pragma warning disable IDE1006
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Each setting is written only when it differs from its default (100, 50, zero, A4, 1169
		/// by 827, false, or true where the test is "== false"), so a reader must assume the same
		/// defaults when a key is absent.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer  , RenraNia.Printing.XPageSettings settings )
		{
			if(settings.z0rsk() != 100)
			{
				writer.z0ldk( z0ZzZzvmk.z0hlj , settings.z0rsk() );
			}
			if(settings.z0fsk() != 100)
			{
				writer.z0ldk( z0ZzZzvmk.z0kak , settings.z0fsk() );
			}
			// These two values and the three page-index lists below are always written, default or
			// not.
			writer.z0ldk( z0ZzZzvmk.z0xsj , settings.z0nsk() );
			writer.z0ldk( z0ZzZzvmk.z0sgj , settings.z0zdk() );
			if(settings.z0gsk() != 100)
			{
				writer.z0ldk( z0ZzZzvmk.z0gik , settings.z0gsk() );
			}
			if(settings.z0ydk() != 100)
			{
				writer.z0ldk( z0ZzZzvmk.z0dbj , settings.z0ydk() );
			}
			if(settings.z0ysk() != 50)
			{
				writer.z0ldk( z0ZzZzvmk.z0wxk , settings.z0ysk() );
			}
			if(settings.z0tdk() != 50)
			{
				writer.z0ldk( z0ZzZzvmk.z0smk , settings.z0tdk() );
			}
			if( settings.DesignerPaperHeight != 0 )
			{
				writer.z0ldk( z0ZzZzvmk.z0drk , settings.DesignerPaperHeight );
			}
			if( settings.DesignerPaperWidth != 0 )
			{
				writer.z0ldk( z0ZzZzvmk.z0ltk , settings.DesignerPaperWidth );
			}
			if( settings.PaperHeight != 1169)
			{
				writer.z0ldk( z0ZzZzvmk.z0mjj , settings.PaperHeight );
			}
			if( settings.z0ask() != System.Drawing.Printing.PaperKind.A4 )
			{
				// The paper kind is stored as its enum name through the converter rather than as a
				// number.
				writer.z0ldk( z0ZzZzvmk.z0hvk , z0ZzZzgpj<System.Drawing.Printing.PaperKind>.z0ldk( settings.z0ask() ) , z0ZzZzvij.z0ylj.z0kdk );
			}
			if(settings.PaperWidth != 827)
			{
				writer.z0ldk( z0ZzZzvmk.z0pdj , settings.PaperWidth );
			}
			if(settings.z0udk())
			{
				writer.z0ldk( z0ZzZzvmk.z0pyk , settings.z0udk() );
			}
			if(settings.z0ksk() != null)
			{
				// Every nested block opened here must be closed by the matching call after it, or
				// later keys land inside the nested block.
				writer.z0jdk( z0ZzZzvmk.z0kyk );
				z0qdk( writer , settings.z0ksk());
				writer.z0hdk();
			}
			writer.z0ldk( z0ZzZzvmk.z0qhj , settings.PageIndexsForHideHeaderFooter );
			// The default is true, so only false is stored; the same applies to the other "==
			// false" checks.
			if( settings.AutoChoosePageSize == false )
			{
				writer.z0ldk( z0ZzZzvmk.z0kvj , settings.AutoChoosePageSize );
			}
			if( settings.z0psk()  )
			{
				writer.z0ldk( z0ZzZzvmk.z0cmj , settings.z0psk() );
			}
			if(settings.AutoPaperWidth)
			{
				writer.z0ldk( z0ZzZzvmk.z0wok , settings.AutoPaperWidth);
			}
			if( settings.z0kdk() != 1)
			{
				writer.z0ldk( z0ZzZzvmk.z0tyj , settings.z0kdk() );
			}
			if( settings.z0zfk() != null )
			{
				writer.z0jdk( z0ZzZzvmk.z0qwj );
				z0qdk( writer , settings.z0zfk() );
				writer.z0hdk();
			}
			if( settings.z0rdk() == false )
			{
				writer.z0ldk( z0ZzZzvmk.z0jqj , settings.z0rdk() );
			}
			if( settings.z0jdk())
			{
				writer.z0ldk( z0ZzZzvmk.z0rak , settings.z0jdk());
			}
			if(settings.z0zsk() != 0.0F)
			{
				writer.z0ldk( z0ZzZzvmk.z0vak , settings.z0zsk() );
			}
			if( settings.z0idk() != 0 )
			{
				// The integer is cast to the gutter enum and stored by name, so values outside
				// that enum depend on how the converter handles them.
				writer.z0ldk( z0ZzZzvmk.z0knj , z0ZzZzvmk.z0qdk(settings.z0idk()) , z0ZzZzvij.z0ylj.z0kdk );
			}
			if(settings.z0ndk() != false)
			{
				writer.z0ldk( z0ZzZzvmk.z0wsj , settings.z0ndk() );
			}
			if( settings.JointPrintNumber != 1)
			{
				writer.z0ldk( z0ZzZzvmk.z0pdk , settings.JointPrintNumber );
			}
			if( settings.z0fdk() != 0.0f )
			{
				writer.z0ldk( z0ZzZzvmk.z0sdj , settings.z0fdk() );
			}
			if(settings.OffsetY != 0.0F)
			{
				writer.z0ldk( z0ZzZzvmk.z0iak , settings.OffsetY );
			}
			if( settings.z0wdk() != null )
			{
				writer.z0jdk( z0ZzZzvmk.z0mhj );
				z0qdk( writer , settings.z0wdk() );
				writer.z0hdk();
			}
			writer.z0ldk( z0ZzZzvmk.z0pfj , settings.PageIndexsForPrintBackgroundImage );
			writer.z0ldk( z0ZzZzvmk.z0imj , settings.PageIndexsForShowBackgroundImage );
			if(settings.z0hdk())
			{
				writer.z0ldk( z0ZzZzvmk.z0csk , settings.z0hdk() );
			}
			if( settings.z0mdk() != 1.0f )
			{
				writer.z0ldk( z0ZzZzvmk.z0jvj , settings.z0mdk() );
			}
			if( settings.z0jsk() )
			{
				writer.z0ldk( z0ZzZzvmk.z0zbj , settings.z0jsk() );
			}
			if( settings.z0jak() != 0 )
			{
				writer.z0ldk( z0ZzZzvmk.z0mzk , z0ZzZzvmk.z0qdk(settings.z0jak()) , z0ZzZzvij.z0ylj.z0kdk );
			}
			if( settings.z0tsk() )
			{
				writer.z0ldk( z0ZzZzvmk.z0lnj , settings.z0tsk() );
			}
			if(settings.z0ldk() == false )
			{
				writer.z0ldk( z0ZzZzvmk.z0qik , settings.z0ldk() );
			}
			if(settings.SwapLeftRightMargin )
			{
				writer.z0ldk( z0ZzZzvmk.z0crk , settings.SwapLeftRightMargin );
			}
			if( settings.TerminalText != null )
			{
				writer.z0jdk( z0ZzZzvmk.z0hoj );
				z0qdk( writer , settings.TerminalText );
				writer.z0hdk();
			}
			if( settings.z0hak() != null )
			{
				writer.z0jdk( z0ZzZzvmk.z0zij );
				z0qdk( writer , settings.z0hak() );
				writer.z0hdk();
			}
		}


		/// <summary>
		/// 导入对象
		/// </summary>
		/// <param name="e">数据存储器对会对象</param>
		/// <param name="value">需要导入的对象</param>
		/// <returns>导入之后的对象</returns>
		internal static RenraNia.Drawing.XPenStyle z0qdk( z0ZzZznmk e , RenraNia.Drawing.XPenStyle value )
		{
			string name ;		
			// Reads tokens until the enum-end marker or the end of the stream; tokens other than
			// property names are skipped.
			while(e.z0cfk() && e.z0idk() != z0ZzZzfsk.EnumEnd )
			{
				if(e.z0idk() != z0ZzZzfsk.PropertyName )
				{
					continue;
				}
				name = (string)e.z0cdk();
				// If no value follows a name, the next loop test also fails and reading stops.
				if( e.z0cfk() == false )
				{
					continue;
				}
				if( name == (z0ZzZzvmk.z0sbj))
				{
					value.DashStyle = (DashStyle)e.z0kdk( z0ZzZzvmk.z0caj );
				}
				else if( name == (z0ZzZzvmk.z0bck))
				{
					value.StartCap = z0ZzZzgpj<LineCap>.z0zfk( e.z0adk() );
				}
				else if( name == (z0ZzZzvmk.z0zej))
				{
					value.Alignment = (PenAlignment)e.z0kdk( z0ZzZzvmk.z0dwk );
				}
				else if( name == (z0ZzZzvmk.z0goj))
				{
					value.LineJoin = (LineJoin)e.z0kdk( z0ZzZzvmk.z0cyk );
				}
				else if( name == (z0ZzZzvmk.z0tuj))
				{
					value.DashCap = z0ZzZzgpj<DashCap>.z0zfk( e.z0adk() );
				}
				else if( name == (z0ZzZzvmk.z0iqk))
				{
					value.MiterLimit = e.z0qdk();
				}
				else if( name == (z0ZzZzvmk.z0yvk))
				{
					value.EndCap = z0ZzZzgpj<LineCap>.z0zfk( e.z0adk() ) ;
				}
				else if(name == (z0ZzZzvmk.z0rck))
				{
					value.Color = e.z0kdk( z0cdk );
				}
				else if( name == (z0ZzZzvmk.z0pok))
				{
					value.Width = e.z0qdk();
				}
				else
				{
					// Unrecognised names go to the generic handler with the target object, so new
					// properties can still be read.
					e.z0kdk(value, name );
				}
			}
			// Returns the same instance that was passed in, filled in place.
			return value;
		}

		internal static RenraNia.Chart.PieLabelStyle z0qdk(z0ZzZznmk reader , RenraNia.Chart.PieLabelStyle style )
		{
			string name;
			while( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EnumEnd )
			{
				if(reader.z0idk() != z0ZzZzfsk.PropertyName )
				{
					continue;
				}
				name = (string)reader.z0cdk();
				if( reader.z0cfk() == false )
				{
					continue;
				}
				if( name  == (z0ZzZzvmk.z0zaj ))
				{
					style.EnumLableType = (RenraNia.Chart.PieLabelType)reader.z0kdk(z0ZzZzvmk.z0kpk );
				}
				else if(name == (z0ZzZzvmk.z0rxk))
				{
					// The font is read only when its value opens a nested block; any other token
					// leaves the font unchanged.
					if(reader.z0idk() == z0ZzZzfsk.EnumStart )
					{
						style.Font = z0qdk( reader , new XFontValue() );
					}
				}
				else if(name == (z0ZzZzvmk.z0rck))
				{
					style.Color = reader.z0kdk( z0cdk);
				}
				else if( name == ( z0ZzZzvmk.z0jnk))
				{
					style.DownleadLength = reader.z0gdk();
				}
				else if( name == ( z0ZzZzvmk.z0xrk))
				{
					style.DownleadWidth = reader.z0gdk();
				}
				else if( name == (z0ZzZzvmk.z0vyj))
				{
					style.BorderColor = reader.z0kdk( z0cdk );
				}
				else if( name == ( z0ZzZzvmk.z0bwj))
				{
					style.Visible = reader.z0edk();
				}
				else if( name == ( z0ZzZzvmk.z0nck))
				{
					style.BackColor = reader.z0kdk( z0hsk );
				}
				else
				{
					reader.z0kdk(style, name );
				}
			}
			return style ;
		}
	}
#pragma warning restore IDE1006
}
