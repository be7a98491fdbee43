#pragma warning disable 1591

namespace zzz
{
	using System;
	using System.IO;
	
	using RenraNia.Common;
	using RenraNia.Drawing;
	using RenraNia.Writer;
	using RenraNia.Writer.Dom;
	using RenraNia.Writer.Commands;
	using RenraNia.Writer.Controls ;
	using RenraNia.Writer.Data ;
	using RenraNia.Writer.RTF;
	using RenraNia.Writer.SyntaxParser.DocumentObjectModel ;
	using RenraNia.Writer.Serialize;
	using RenraNia.Writer.SyntaxParser;
	using RenraNia.Writer.Security;
	using RenraNia.Printing;
	using RenraNia.Writer.Dom.Undo;
	using RenraNia.Writer.Style;


		

	
	public partial class WebWriterJsonSerializer
	{
		
		#region 静态函数
		/// <summary>
		/// 从Xml读取器创建文档信息对象
		/// </summary>
		/// <param name="p0">源XML读取器</param>
		/// <returns>文档信息对象</returns>
		public static RenraNia.Writer.Dom.DocumentInfo z0ldk( 
			z0ZzZzhsk p0
			 )
		{
			if( p0 == null )
			{
				throw new System.ArgumentNullException( "p0.DocumentElement" );
			}
			// An object is built only when the reader call succeeds and stops on a start tag.
			// Otherwise null is returned rather than an empty object.
			if( p0.z0cfk() && p0.z0idk ()== z0ZzZzfsk.StartObject )
			{
				DocumentInfo ret = new DocumentInfo();
				z0zfk( p0 , ret );
				return ret ;
			}
			return null ;
		}

		/// <summary>
		/// 转换为Xml字符串
		/// </summary>
		/// <param name="p0">用于序列化的属性值</param>
		/// <param name="p1">是否写入Writer命名空间声明</param>
		/// <param name="p2">是否充写入其他字节的空间声明</param>
		/// <returns>转换所得的Xml字符串</returns>
		public static string z0zfk(
			RenraNia.Writer.Dom.XAttributeList p0 , 	
			bool p1 = true,
			bool p2 = true)
		{
			// A null list gives null rather than an exception.
			if( p0 == null )
			{
				return null ;
			}
			z0ZzZzvij x = new z0ZzZzvij();
			// p1 controls the Writer namespace declaration, and p2 is passed on for the other
			// declarations.
			x.z0qdk = p1 ;
			z0zfk( x , p0 , p2 );
			return x.ToString();
		}


		/// <summary>
		/// 从Xml字符串中反序列化出文档配置信息
		/// </summary>
		/// <param name="p0">Xml字符串</param>
		/// <returns>文档配置信息</returns>
		public static RenraNia.Writer.DocumentOptions z0zfk(string p0)
		{
			// Text that does not begin as JSON returns null before any reader is created, so
			// the parser never sees it.
			if( z0ldk( p0 ) == false )
			{
				return null ;
			}
			z0ZzZzhsk reader = new z0ZzZzhsk( new System.IO.StringReader( p0 ));
			return z0ydk( reader );
		}

		/// <summary>
		/// 将文档配置信息对象转为Xml字符串
		/// </summary>
		/// <param name="p0">文档配置信息</param>
		/// <param name="p1">是否写入Writer命名空间声明</param>
		/// <param name="p2">是否写入其他命名空间声明</param>
		/// <returns>转换所得的Xml字符串</returns>
		public static string z0zfk( 
			RenraNia.Writer.DocumentOptions p0 ,
			bool p1 = true ,
			bool p2 = true )
		{
			if( p0 == null )
			{
				return null ;
			}
			z0ZzZzvij writer = new z0ZzZzvij();
			writer.z0qdk = p1 ;
			z0zfk( writer , p0 , p2 );
			return writer.ToString();
		}

		/// <summary>
		/// 从文档XML对象中获得文档布局对象
		/// </summary>
		/// <param name="p0">源XML读取器</param>
		/// <returns>文档布局对象</returns>
		public static MergeDocumentFileArgs z0kdk( 
			z0ZzZzhsk p0 )
		{
			if( p0 == null )
			{
				throw new System.ArgumentNullException( "reader" );
			}
			if( p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.StartObject )
			{
				MergeDocumentFileArgs ret = new MergeDocumentFileArgs();
				z0zfk( p0 , ret );
				return ret ;
			}
			return null ;
		}
	

		/// <summary>
		/// 判定指定的字符串是不是本类读取器能读的JSON文本数据
		/// </summary>
		/// <param name="p0">要判定的字符串</param>
		/// <returns>是否为JSON文本数据</returns>
		private static bool z0ldk( string p0 )
		{
			if( p0 != null && p0.Length > 0 )
			{
				string xml = p0 ;
				for( int iCount2 = 0 ; iCount2 < xml.Length ; iCount2++ )
				{
					char ch = xml[ iCount2 ];
					if( (char.IsWhiteSpace( ch ) == false) )
					{
						// The first non-whitespace character decides: the readers here read JSON,
						// so '{' or '[' counts and anything else does not. For example, "  {}"
						// gives true and "abc" gives false. An empty or all-whitespace string also
						// gives false.
						return ch == '{' || ch == '[' ;
					}
				}
			}
			return false ;
		}

		/// <summary>
		/// 从XML读取器中读取服务页面执行信息对象
		/// </summary>
		/// <param name="p0">源XML读取器</param>
		/// <returns>读取所得的对象</returns>
		public static RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions z0jdk(
			z0ZzZzhsk p0 )
		{
			if( p0 == null )
			{
				throw new System.ArgumentNullException( "p0" );
			}
			if( p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.StartObject )
			{
				RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions ret= new RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions();
				z0zfk( p0 , ret );
				return ret ;
			}
			return null ; 
		}
		#endregion



		public	static void z0zfk( z0ZzZzvij p0 , 
			RenraNia.Writer.Dom.XAttributeList p1,
			bool p2 = true )
		{
			// Unlike the string overload, a null list throws here. It is checked before the
			// writer.
			if( p1 == null )
			{
				throw new System.ArgumentNullException( "al" );
			}
			if( p0 == null )
			{
				throw new System.ArgumentNullException( "writer" );
			}
			// These calls bracket every attribute write and run once per list. If an attribute
			// write throws, the closing call is skipped.
			p0.z0hw();
			RenraNia.Common.DCList<RenraNia.Writer.Dom.XAttribute>.z0rkj enumerator = p1.z0vsk();
			try
			{
				while( enumerator.MoveNext() )
				{
					RenraNia.Writer.Dom.XAttribute de = enumerator.Current;
					z0zfk( p0 , de , p2 );
				}
			}
			finally
			{
				// Runs even when an attribute write throws.
				enumerator.Dispose();
			}
			p0.z0zq();
		
	}
		
	}


}
