/*
 * Static helpers for the writer component. Configuration tables are read from XML files beside the
 * executing assembly, page lists such as "1,3-5" are parsed, and XML serialization names are
 * checked by reflection. Color-tagged text is rendered either as HTML or straight to the console,
 * using a stack of colors per call. A sub-document element is built from content plus client
 * option values, and watermark options are parsed. The class shares a log path with a cap on
 * failed writes, a lazily created connection string manager, and a lock-guarded flag so web server
 * log setup runs once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
	/// <summary>
	/// 工具类
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public static class WriterControlUtils
	{
		#region 私有变量... ...
		/// <summary>
		/// 日志文件名字
		/// </summary>
		private static string _LogFileName = typeof( WriterControlUtils ).Assembly.Location + "WriterControlException.log";
		/// <summary>
		/// 错误次数
		/// </summary>
		private static int _LogErrorCount = 0;
		#endregion

		#region 私有方法... ...
		#region internal static DataTable GetXmlConfigTable()
		/// <summary>
		/// 创建配置信息表，并从程序运行目录的配置文件中读取内容
		/// </summary>
		/// <returns>配置信息表</returns>
		internal static DataTable GetXmlConfigTable()
		{
			// Builds an in-memory table of three string columns, then fills it from the
			// configuration file next to the executing assembly when that file exists.
			DataTable Table;
			Table = new DataTable ();
			DataColumn[] ralnezo;
			// Create new DataColumn, set DataType and ColumnName and add to DataTable.
			{
				Table.Columns.Add ( ConfigCls.Key , typeof ( string ) );
				Table.Columns.Add ( ConfigCls.Value , typeof( string ) );
				Table.Columns.Add ( ConfigCls.Type , typeof( string ) );
			}
			// Create an array for DataColumn objects.
			{
				ralnezo = new DataColumn[] { Table.Columns [ ConfigCls.Key ] };
			}// Set the PrimaryKey property.
			// Because Key is the primary key, Rows.Add throws if two entries share a key or a key
			// is missing, since primary key columns reject duplicates and nulls.
			Table.PrimaryKey = ralnezo;

			// 2015年1月20日 增加可以从程序运行目录的  DCConfiguration.xml 读取字符串的结构
			{
				// The file is looked up beside the executing assembly, not in the current working
				// directory.
				string tempPath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location );
				string tf = System.IO.Path.Combine( tempPath , RenraNia.Common.DataCommon.c_S_DCConfigurationFileName );
				// If the file is missing, the table is returned with its columns but no rows.
				if ( System.IO.File.Exists( tf ) )
				{
					XmlDocument doc = new XmlDocument();
					string xml = System.IO.File.ReadAllText( tf );
					doc.LoadXml( xml );
					// Each child of the root becomes one row, and each grandchild's element name
					// selects a column. A grandchild whose name is not one of the three columns,
					// including a comment node, makes the row indexer throw.
					foreach ( XmlNode node in doc.DocumentElement.ChildNodes )
					{
						DataRow dr = Table.NewRow();
						foreach ( XmlNode node1 in node.ChildNodes )
						{
							string fn = node1.Name.ToString();
							string fv = node1.InnerText == null ? string.Empty : node1.InnerText.ToString();
							dr[fn] = fv;
						}
						Table.Rows.Add( dr );
					}
				}
			}

			Table.TableName = "configuration";
			return Table;
		}
		#endregion
		#region public static string CheckNET20SP2( bool throwException )
		/// <summary>
		/// 检查是否安装了.net 2.0 sp2
		/// </summary>
		/// <param name="throwException">如果没有安装是否抛出例外提示消息</param>
		/// <returns>总是返回null</returns>
		public static string CheckNET20SP2( bool throwException )
		{
			// Runs the full check and drops its result, so the return value is null whether or not
			// the check passes. With throwException true, a failure surfaces as the exception from
			// CheckRuntime.
			CheckRuntime( throwException , true );
			return null;
		}
		#endregion
		#region public static bool CheckRuntime( bool throwException , bool checkAll )
		/// <summary>
		/// 检查运行环境
		/// </summary>
		/// <param name="throwException">检查失败时是否抛出异常</param>
		/// <param name="checkAll">检查选项</param>
		/// <returns>检查是否通过</returns>
		public static bool CheckRuntime( bool throwException , bool checkAll )
		{
			// The check is whether RuntimeChecker.Test accepts a six-byte buffer. Any exception it
			// throws counts as a failed check.
			try
			{
				byte[] testData = new byte[ 6 ];
				RuntimeChecker.Test( testData );
				return true;
			}
			catch ( System.Exception ext )
			{
				if ( throwException )
				{
					// The new exception carries only the original message, a line break and the
					// framework description text.
					throw new System.Exception( ext.Message + " \r\n" + RuntimeInfo.GetFrameworkDescription() );
				}
				return false;
			}
		}
		#endregion
		#region public static object FixEnumValue(object enumValue)
		/// <summary>
		/// 获得格式化的枚举值。
		/// </summary>
		/// <param name="enumValue">值。</param>
		/// <returns>格式化的枚举值</returns>
		public static object FixEnumValue( object enumValue )
		{
			return ValueHelper.FixEnumValue( enumValue );
		}
		#endregion
		#region public static string ReplaceString(string inputString,string srcKeyWord,string replaceKeyWord)
		/// <summary>
		/// 将字符串中第一次出现的关键字替换为新的内容
		/// </summary>
		/// <param name="inputString">原始字符串</param>
		/// <param name="srcKeyWord">要替换的关键字</param>
		/// <param name="replaceKeyWord">新的内容，为null则删除关键字</param>
		/// <returns>替换后的字符串</returns>
		public static string ReplaceString(
			string inputString,
			string srcKeyWord,
			string replaceKeyWord )
		{
			// Input is returned unchanged when it is null, when the keyword is null or empty, or
			// when the keyword is longer than the input.
			if ( inputString == null 
				|| srcKeyWord == null 
				|| inputString.Length < srcKeyWord.Length 
				|| srcKeyWord.Length == 0 )
			{
				return inputString;
			}
			int iT1 = srcKeyWord.Length ;
			int iNewLength = replaceKeyWord == null ? 0 : replaceKeyWord.Length;
			// Only the first occurrence is replaced. IndexOf(string) uses the current culture's
			// comparison rules.
			int index = inputString.IndexOf( srcKeyWord );
			if ( index < 0 )
			{
				// 没有找到子字符串，直接返回
				return inputString;
			}
			// 创建新的字符串
			char[] buffer = new char[ inputString.Length - iT1 + iNewLength ];
			inputString.CopyTo( 0 , buffer , 0 , index );
			// A null or empty replacement copies nothing here, so the keyword is simply removed.
			if ( iNewLength > 0 )
			{
				replaceKeyWord.CopyTo( 0 , buffer , index , iNewLength );
			}
			inputString.CopyTo( index + iT1 , buffer , index + iNewLength , inputString.Length - index - iT1 );
			return new string( buffer );
		}
		#endregion
		#region internal static List<int> GetIntList( string listString )

		/// <summary>
		/// 获得数值列表
		/// </summary>
		/// <param name="listString">字符串,格式是1,3-5,7,8-9之类</param>
		/// <returns>解析到的数值列表</returns>
		internal static List<int> GetIntList(string listString)
		{
			// Each comma-separated item is either one number or a range "a-b". Items that do not
			// parse are skipped. Duplicates are dropped while first-seen order is kept. A null
			// argument throws at Split.
			List<int> list = new List<int>();
			var start = int.MinValue;
			var end = int.MinValue;
			// 1-10页 8-9页
			string[] ss = listString.Split(',');
			foreach ( string s in ss )
			{
				string[] v = s.Split('-');
				if ( v.Length == 2 && int.TryParse( v[0] , out start )
					&& int.TryParse( v[1] , out end ))
				{
					// A descending range steps by -1, so "5-3" gives 5, 4, 3. When start equals
					// end the step is -1 and the loop runs once.
					var iStep = start < end ? 1 : -1;
					while ( ( iStep == 1 && start <= end ) || ( iStep == -1 && start >= end ) )
					{
						if ( list.Contains( start ) == false )
						{
							list.Add( start );
						}
						start += iStep;
					}
				}
				else if ( v.Length == 1 && int.TryParse( v[0] , out start ) 
					&& list.Contains( start ) == false )
				{
					list.Add( start );
				}
			}
			// An empty result is reported as null, not as an empty list.
			if ( list.Count == 0 )
				return null;
			else
				return list;
		}
		#endregion
		#region public static string GetTypesString( IEnumerable<Type> types )
		/// <summary>
		/// 对一组类型汇总后生成字符串
		/// </summary>
		/// <param name="types">一组类型</param>
		/// <returns>生成的字符串</returns>
		public static string GetTypesString( IEnumerable<Type> types )
		{
			// One checked-type list is shared across every root type, so a type reachable from
			// several roots is examined only once. The output holds one offending name per line,
			// sorted; null means nothing was found or the input was null.
			if ( types != null )
			{
				List<string> names = new List<string>();
				List<Type> ts = new List<Type>();
				foreach ( Type t in types )
				{
					CheckTypeNames( t , names , ts , 0 );
				}
				if ( names.Count > 0 )
				{
					// The sort uses the default culture-sensitive string comparison.
					names.Sort();
					StringBuilder sb = new StringBuilder();
					foreach ( var v in names )
					{
						sb.AppendLine( v );
					}
					string s = sb.ToString();
					return s;
				}
				else
					return null;
			}
			else
				return null;
		}
		/// <summary>
		/// 检查类型及其成员的XML名称是否合法
		/// </summary>
		private static void CheckTypeNames(
			Type type , 
			List<string> errors , 
			List<Type> checkedTypes, 
			int depth )
		{
			// 避免递归导致死循环
			if ( type.IsPrimitive 
				|| type == typeof( object ) )
			{
				return;
			}
			// Abstract types return before their XmlInclude types and members are walked, so
			// anything reachable only through an abstract type is never checked.
			if ( type.IsAbstract )
			{
				return;
			}
			// checkedTypes is both the visited set and the recursion guard. A type that refers
			// back to itself, directly or through members, stops here on the second visit.
			if ( checkedTypes.Contains( type ))
			{
				return;
			}
			// The type is recorded before any recursion, which is what ends the cycles described
			// above.
			checkedTypes.Add( type );
			// 注册这个类型特殊的类型
			Attribute[] attrs = System.Attribute.GetCustomAttributes(
				type ,
				typeof( XmlIncludeAttribute ) , false );
			// Types named by XmlInclude on this type are walked as if they were members.
			if ( attrs != null && attrs.Length > 0 )
			{
				foreach ( XmlIncludeAttribute a in attrs )
				{
					CheckTypeNames( a.Type , errors , checkedTypes , depth + 1 );
				}
			}
			// 获得类型定义
			XmlTypeAttribute typeAttr = System.Attribute.GetCustomAttribute( type ,
				typeof( XmlTypeAttribute ) , false ) as XmlTypeAttribute;
			// The XML name is the XmlType TypeName when it is non-empty, otherwise the CLR name. A
			// generic type such as List`1 keeps its backtick, which XmlReader.IsName rejects, so
			// such types are reported.
			string sXmlTypeName = null;
			if ( typeAttr != null )
			{
				sXmlTypeName = typeAttr.TypeName;
			}
			if ( sXmlTypeName == null || sXmlTypeName.Length == 0 )
			{
				sXmlTypeName = type.Name;
			}
			// 某些匿名类型将没有名字
			if ( ( sXmlTypeName == null 
				|| System.Xml.XmlReader.IsName( sXmlTypeName ) == false ) )
			{
				// 类型不是正常的名字
				errors.Add( type.FullName );
			}

			// 如果是枚举类型，那么就解析它的枚举值列表
			if ( type.IsEnum )
			{
				// For enums, the public static fields are the enum members. Their raw names are
				// checked, and the method returns without walking anything else.
				System.Reflection.FieldInfo[] fs = type.GetFields(
					System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.Static );
				for ( int iCount4 = 0 ; iCount4 < fs.Length ; iCount4 ++ )
				{
					FieldInfo f = fs[iCount4];
					if ( System.Xml.XmlReader.IsName( f.Name ) == false )
					{
						errors.Add( type.FullName + "." + f.Name );
					}
				}
				return;
			}

			// 收集属性集合
			List<MemberInfo> mlist = new List<MemberInfo>();
			{
				// Only public instance properties with both a getter and a setter are collected,
				// along with every public instance field.
				PropertyInfo[] pis = type.GetProperties(
					System.Reflection.BindingFlags.Instance
					| System.Reflection.BindingFlags.Public );
				for ( int iCount1 = 0 ; iCount1 < pis.Length ; iCount1 ++ )
				{
					PropertyInfo p = pis[iCount1];
					if ( p.IsSpecialName == false )
					{
						if ( p.CanRead && p.CanWrite )
						{
							mlist.Add( p );
						}
					}
				}
				FieldInfo[] FieldArray2
					= type.GetFields(
						System.Reflection.BindingFlags.Instance
						| System.Reflection.BindingFlags.Public );
				for ( int iCount2 = 0 ; iCount2 < FieldArray2.Length ; iCount2 ++ )
				{
					FieldInfo f = FieldArray2[iCount2];
					if ( f.IsSpecialName == false )
					{
						mlist.Add( f );
					}
				}
			}
			// 使用反射技术对每个成员变量进行解析
			foreach ( MemberInfo member in mlist )
			{
				// 如果用 Editor Browsable 特性指明不需要分析
				if ( System.Attribute.GetCustomAttribute(
					member , typeof( System.ComponentModel.EditorBrowsableAttribute )  , false ) != null )
				{
					// Any EditorBrowsable attribute excludes the member, whatever browsable state
					// it carries.
					continue;
				}
				// 成员变量的名字
				string sMemberName = null ;
				// 获得 XmlAttribute 特性标志
				XmlAttributeAttribute
					attrAttr = System.Attribute.GetCustomAttribute( member ,
						typeof( XmlAttributeAttribute ) , false )
					as XmlAttributeAttribute;
				// An XmlAttribute name takes priority. XmlElement is consulted only when
				// XmlAttribute is absent, and the member's own name is used when neither gives a
				// non-empty name.
				bool bXmlAttrAttr = attrAttr != null;
				// 检查成员的元素名称
				if ( bXmlAttrAttr )
				{
					sMemberName = attrAttr.AttributeName;
				}
				else
				{
					XmlElementAttribute
						eleAttr = System.Attribute.GetCustomAttribute(
							member , typeof( XmlElementAttribute ) , false )
								as XmlElementAttribute;
					if ( eleAttr != null )
					{
						sMemberName = eleAttr.ElementName;
					}
				}
				if ( sMemberName == null || sMemberName.Length == 0 )
				{
					sMemberName = member.Name;
				}
				// 来到这里，开始验证成员变量的名字的合法性
				if ( System.Xml.XmlReader.IsName( sMemberName ) == false )
				{
					// 名字不正确
					errors.Add( ( member is PropertyInfo ? "属性名字" : "字段名字" )
						+ type.FullName + "." + member.Name );
				}

				// 判断是否是不进行解析的类型
				Type propertyDataType = null;
				// The member's declared type decides whether and where to recurse next.
				if ( member is PropertyInfo )
				{
					propertyDataType = ( (PropertyInfo)member ).PropertyType;
				}
				else
				{
					propertyDataType = ( (FieldInfo)member ).FieldType;
				}
				// 如果是内建类型，或者 byte[] 数组类型
				if ( propertyDataType.IsPrimitive 
					|| propertyDataType == typeof( byte[] )
					|| propertyDataType == typeof( string )
					|| propertyDataType == typeof( object ) )
				{
					// Primitive types, byte arrays, strings and object are not descended into.
					continue;
				}
				Attribute[] itemAttrs = System.Attribute.GetCustomAttributes(
					member , typeof( XmlArrayItemAttribute ) , false );
				// When XmlArrayItem attributes exist, they replace walking the member's own type.
				// Each item with an invalid element name or no Type is reported as member name,
				// separator and element name; otherwise its Type is walked.
				if ( itemAttrs != null && itemAttrs.Length > 0 )
				{
					// 检查列表元素的名称和类型
					foreach ( XmlArrayItemAttribute itemAttr in itemAttrs )
					{
						if ( System.Xml.XmlReader.IsName( itemAttr.ElementName ) == false 
							|| itemAttr.Type == null )
						{
							errors.Add( type.FullName + "." + member.Name 
								+ WriterStrings.ArrayItemSeparator + itemAttr.ElementName );
						}
						else if ( checkedTypes.Contains( itemAttr.Type ) == false )
						{
							CheckTypeNames( itemAttr.Type , errors , checkedTypes , depth + 1 );
						}
					}
				}
				else if ( checkedTypes.Contains( propertyDataType ) == false )
				{
					// 获得集合中的数据类型
					Type colliectionItemType = RenraNia.Design.DesignUtils.GetCollectionItemType( propertyDataType , true );
					// When the collection helper yields an item type, that item type is walked
					// instead of the collection type itself.
					if ( colliectionItemType != null )
					{
						// 对集合的数据成员类型进行解析
						CheckTypeNames(
							colliectionItemType ,
							errors ,
							checkedTypes ,
							depth + 1 );
					}
					else
					{
						// 对属性对象的数据类型进行解析
						CheckTypeNames(
							propertyDataType ,
							errors ,
							checkedTypes ,
							depth + 1 );
					}
				}
			}
		}
		#endregion
		#region internal static DataTable LoadXmlDocumentParameterSchema()
		/// <summary>
		/// Follows the same pattern as GetXmlConfigTable, but with Name and Value columns read from
		/// DocumentParameters.xml beside the executing assembly. The same rules apply to duplicate
		/// keys and unknown child names.
		/// </summary>
		internal static DataTable LoadXmlDocumentParameterSchema( )
		{
			DataTable Table;
			Table = new DataTable ();
			DataColumn[] ralnezo;
			// Create new DataColumn, set DataType and ColumnName and add to DataTable.
			{
				Table.Columns.Add ( "Name" , typeof ( string ) );
				Table.Columns.Add ( "Value" , typeof( string ) );
			}
			// Create an array for DataColumn objects.
			{
				ralnezo = new DataColumn[] { Table.Columns [ "Name" ] };
			}// Set the PrimaryKey property.
			// Name is the primary key, so two parameters with the same name make Rows.Add throw.
			Table.PrimaryKey = ralnezo;
			{
				string tempPath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location );
				string tf = System.IO.Path.Combine( tempPath , "DocumentParameters.xml" );
				if ( System.IO.File.Exists( tf ) )
				{
					XmlDocument doc = new XmlDocument();
					string xml = System.IO.File.ReadAllText( tf );
					doc.LoadXml( xml );
					foreach ( XmlNode node in doc.DocumentElement.ChildNodes )
					{
						DataRow dr = Table.NewRow();
						foreach ( XmlNode node1 in node.ChildNodes )
						{
							string fn = node1.Name;
							string fv = node1.InnerText == null  ? string.Empty : node1.InnerText.ToString();
							dr[fn] = fv;
						}
						Table.Rows.Add( dr );
					}
				}
			}

			Table.TableName = "DocumentParameters";
			return Table;
		}
		#endregion
		#region public static Color BalanceColor( Color c1 )
		/// <summary>
		/// 获得一个平衡的颜色版本，用于解决低分辨率系统下的文字阅读问题
		/// </summary>
		/// <param name="c1">原始颜色</param>
		/// <returns>平衡后的版本</returns>
		public static System.Drawing.Color BalanceColor( System.Drawing.Color c1 )
		{
			// Moves the color halfway toward its lightened luminosity. Example: gray 128,128,128
			// has luminosity 120 and lightened target 180, so the result has luminosity 150 and
			// converts to 159,159,159.
			return new HslColor( c1 ).Lighten( 0.5f );
		}
		#endregion
		#region public static string SaveToAxContentBase64String( XTextDocument document )
		/// <summary>
		/// 将文档对象的内容保存为字符串格式，AxContent 属性也是采用此格式
		/// </summary>
		/// <param name="document">文档对象</param>
		/// <returns>保存的字符串</returns>
		[System.ComponentModel.Browsable(false)]
		public static string SaveToAxContentBase64String( XTextDocument document )
		{
			// A null document is rejected before any serialization starts.
			if ( document == null )
			{
				throw new ArgumentNullException( "document" );
			}
			// The steps run in order: binary save, then compression, then Base64. Reading the
			// string back means reversing them: Base64 decode, decompress, then load the binary.
			byte[] buffer = document.SaveToBinary( null );
			buffer = DCUtility.CompressData( buffer );
			return Convert.ToBase64String( buffer );
		}
		#endregion
		#region public static XmlDocument GetHtmlDocument( string html , bool isFile )
		/// <summary>
		/// 根据HTML文本创建XML框架对象
		/// </summary>
		/// <param name="html">HTML文本</param>
		/// <param name="isFile">指示是否是文件</param>
		/// <returns>XML框架对象</returns>
		public static XmlDocument GetHtmlDocument(
			string html,
			bool isFile )
		{
			// Loading happens in the converter, and the parsed result is read from its
			// HTMLDocument property.
			DorriTraControlHTMLConvertor convertor = new DorriTraControlHTMLConvertor();
			convertor.LoadHTMLProc( html , isFile );
			return convertor.HTMLDocument;
		}

		#endregion
		#region public static string PrintExceptionString(string sourceString)
		/// <summary>
		/// 打印异常消息字符串
		/// </summary>
		/// <param name="sourceString">原始字符串</param>
		public static string PrintExceptionString( string sourceString )
		{
			// The text is placed between start and end marker lines, each on its own line.
			return WriterStrings.ExceptionStart + Environment.NewLine + sourceString + Environment.NewLine + WriterStrings.ExceptionEnd;
		}
		#endregion
		#endregion
		#region public static DCConnectionStringManager ConnectionStringManager...
		/// <summary>
		/// DorriTra专用的数据连接字符串管理器
		/// </summary>
		public static DCConnectionStringManager ConnectionStringManager
		{
			get
			{
				// The manager is created on first read and the same instance is returned
				// afterwards.
				if ( _ConnectionStringManager == null )
				{
					_ConnectionStringManager = new DCConnectionStringManager();
				}
				return _ConnectionStringManager;
			}
		}

		private static DCConnectionStringManager _ConnectionStringManager = null;

		#endregion

		#region internal static void CheckWebServerHandlers( RenraNia.WebServerHost host )
		/// <summary>
		/// Volatile so the unlocked first check sees a value set by another thread. Together with
		/// the second check inside the lock, setup runs at most once per process.
		/// </summary>
		private static volatile bool _WebServerChecked = false;
		/// <summary>
		/// 检查Web服务器配置
		/// </summary>
		/// <param name="host">Web服务器宿主</param>
		internal static void CheckWebServerHandlers( RenraNia.WebServerHost host )
		{
			// A null host does nothing and leaves the flag unset, so a later call with a host
			// still performs setup.
			if ( host != null )
			{
				// 检查是否已经初始化过
				if ( _WebServerChecked == false )
				{
					Type zs = typeof( WriterControlUtils );
					bool lockTaken = false;
					try
					{
						// The lock object is the Type object of this class. lockTaken ensures Exit
						// runs only if Enter actually took the lock.
						System.Threading.Monitor.Enter( zs , ref lockTaken );
						// A caller that waited on the lock finds the flag already set and skips
						// the work.
						if ( _WebServerChecked == false )
						{
							// The flag is set before the work, so if the path handling below
							// fails, later calls do not retry it.
							_WebServerChecked = true;
							WebServerLogWriter.Default.Enabled = true;
							WebServerLogWriter.Default.AutoFlush = true;
							string path = null;
							try
							{
								// Without a configured web site, App_Data is mapped through the
								// host. Otherwise it is combined with the site's application path.
								if ( DCWebServerLog.WebSite == null )
								{
									path = host.ServerMapPath( "App_Data" );
								}
								else
								{
									path = System.IO.Path.Combine( DCWebServerLog.WebSite.AppPath , "App_Data" );
								}
								if ( path != null )
								{
									// A missing App_Data folder is created before its access is
									// checked.
									bool flag = System.IO.Directory.Exists( path ) == false;
									if ( flag )
									{
										System.IO.Directory.CreateDirectory( path );
									}
									// The log file gets a daily name, "DCLog" plus an eight-digit
									// year-month-day stamp and ".txt". It is used only when the
									// directory access check passes.
									if ( DCUtility.CheckDirectoryAccess( path ) )
									{
										string logFileName = System.IO.Path.Combine( path , "DCLog" + System.DateTime.Now.ToString( "yyyyMMdd" ) + ".txt" );
										// Accessibility is switched off while the message is set,
										// and back on before the file name is assigned.
										WebServerLogWriter.Default.IsAccessable = false;
										WebServerLogWriter.Default.Message = "DCLog:" + logFileName;
										WebServerLogWriter.Default.IsAccessable = true;
										WebServerLogWriter.Default.LogFileName = logFileName;
									}
								}
							}
							catch ( System.Exception exception )
							{
								// On any failure the writer is marked inaccessible, and the error
								// text records the path, which may still be null, plus the
								// exception message.
								WebServerLogWriter.Default.IsAccessable = false;
								WebServerLogWriter.Default.ErrorMessage = path + " \r\n" + exception.Message;
							}
						}
					}
					finally
					{
						if ( lockTaken ) System.Threading.Monitor.Exit( zs );
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// 在后台线程中删除运行目录下的核心程序集文件
		/// </summary>
		internal static void RemoveCoreAssemblyFiles( )
		{
			// Runs only when cleanup is enabled, and does the deletion on a separate thread, so
			// the caller returns at once.
			if ( XTextDocument.IsCoreAssemblyCleanupEnabled() )
			{
				ThreadHelper.StartThread( (string)null , () =>
				{
					try
					{
						// Both the current directory and the assembly's directory are tried. If
						// they are the same folder, the second pass finds the files already gone.
						List<string> dirs = new List<string>();
						dirs.Add( System.Environment.CurrentDirectory );
						// The assembly's folder is added only when its location is non-empty and
						// points to an existing file.
						string location = DCUtility.GetAssemblyLocation( typeof( WriterControlUtils ).Assembly );
						if ( location != null && location.Length > 0 && System.IO.File.Exists( location ) )
						{
							dirs.Add( System.IO.Path.GetDirectoryName( location ) );
						}
						foreach ( string dir in dirs )
						{
							if ( System.IO.Directory.Exists( dir ) )
							{
								// Each directory has its own try block, so a failure in one still
								// lets the other be cleaned. Every error is swallowed.
								try
								{
									string fileName = System.IO.Path.Combine( dir , "RenraNia.Writer.Core.dll" );
									if ( System.IO.File.Exists( fileName ) )
									{
										// Attributes are reset to Normal first so that a read-only
										// file can still be deleted.
										System.IO.File.SetAttributes( fileName , System.IO.FileAttributes.Normal );
										System.IO.File.Delete( fileName );
									}
									fileName = System.IO.Path.Combine( dir , "RenraNia.Writer.Core.pdb" );
									if ( System.IO.File.Exists( fileName ) )
									{
										System.IO.File.SetAttributes( fileName , System.IO.FileAttributes.Normal );
										System.IO.File.Delete( fileName );
									}
								}
								catch ( System.Exception )
								{
								}
							}
						}
					}
					catch ( System.Exception )
					{
					}
				} );
			}
		}

		internal static void InitializeTrace()
		{
		}

		#region public static string ConsoleTextToHtml( string text )
		/// <summary>
		/// 将带有颜色标记的控制台文本转换为HTML
		/// </summary>
		/// <param name="text">带有颜色标记的文本</param>
		/// <returns>HTML字符串</returns>
		public static string ConsoleTextToHtml( string text )
		{
			// Null or empty text is returned as is.
			if ( text == null || text.Length == 0 )
			{
				return text;
			}
			StringBuilder html = new StringBuilder();
			// The code treats items at odd indexes as tag bodies found between the color tag
			// delimiters, and items at even indexes as plain text.
			string[] items = RenraNia.Common.VariableString.AnalyseVariableString( text , WriterStrings.ColorTagStart , WriterStrings.ColorTagEnd );
			ConsoleColorState state = new ConsoleColorState();
			// An outer span opens with the default colors, written as ConsoleColor enum names. It
			// is closed by the final span end after the loop.
			html.AppendLine( WriterStrings.HtmlBackColorStart + state.GetBackColor().ToString() 
				+ WriterStrings.HtmlForeColorPart + state.GetForeColor().ToString() + WriterStrings.HtmlTagEnd );
			// Set after any tag is written. The next line break inside text then emits no HTML
			// line break, and the flag is cleared, so only that one break is suppressed.
			bool tagWritten = false;
			for ( int iCount = 0 ; iCount < items.Length ; iCount++ )
			{
				string item = items[ iCount ];
				if ( iCount % 2 == 1 )
				{
					// End tags only close a span here. The color stack is not popped, so nesting
					// is left to the HTML spans.
					if ( item == WriterStrings.EndBackColorTag 
						|| item == WriterStrings.EndForeColorTag )
					{
						html.Append( WriterStrings.HtmlSpanEnd );
						tagWritten = true;
						continue;
					}
					if ( item.StartsWith( WriterStrings.BackColorTagPrefix ) )
					{
						// The color name is taken from offset 6, the length this code assumes for
						// the back-color prefix. This offset must change if that prefix constant
						// changes length.
						state.PushBackColor( item.Substring( 6 ) );
						html.Append( WriterStrings.HtmlBackColorStart + state.GetBackColor().ToString() + WriterStrings.HtmlTagEnd );
						tagWritten = true;
						continue;
					}
					if ( item.StartsWith( WriterStrings.ForeColorTagPrefix ) )
					{
						// Offset 10 is the assumed length of the fore-color prefix, and it must
						// track that constant in the same way.
						state.PushForeColor( item.Substring( 10 ) );
						html.Append( WriterStrings.HtmlForeColorStart + state.GetForeColor().ToString() + WriterStrings.HtmlTagEnd );
						tagWritten = true;
						continue;
					}
					// 不认识的标记，原样输出
					item = WriterStrings.ColorTagStart + item + WriterStrings.ColorTagEnd;
				}
				// Text is split with StringReader, so a trailing newline yields no extra line. The
				// first line of each item never gets a break before it, so "x\ny" becomes x, a
				// line break, then y.
				if ( item.Length > 0 )
				{
					StringReader reader = new StringReader( item );
					bool firstLine = true;
					string line = reader.ReadLine();
					while ( line != null )
					{
						if ( firstLine == false )
						{
							if ( tagWritten == false )
							{
								html.AppendLine( WriterStrings.HtmlLineBreak );
							}
							tagWritten = false;
						}
						// Each line is HTML-encoded, which also covers unknown tags re-wrapped in
						// their delimiters.
						html.Append( HttpUtility.HtmlEncode( line ) );
						firstLine = false;
						line = reader.ReadLine();
					}
					reader.Close();
				}
			}
			html.AppendLine( WriterStrings.HtmlSpanEnd );
			return html.ToString();
		}
		#endregion

		#region public static void WriteConsoleText( string text )
		/// <summary>
		/// 将带有颜色标记的文本输出到控制台
		/// </summary>
		/// <param name="text">带有颜色标记的文本</param>
		public static void WriteConsoleText( string text )
		{
			// Uses the same tokenizing as ConsoleTextToHtml. Here end tags pop the matching stack
			// and reapply the color now on top, so nested tags restore their outer color.
			if ( text == null || text.Length == 0 )
			{
				return;
			}
			string[] items = RenraNia.Common.VariableString.AnalyseVariableString( text , WriterStrings.ColorTagStart , WriterStrings.ColorTagEnd );
			ConsoleColorState state = new ConsoleColorState();
			for ( int iCount = 0 ; iCount < items.Length ; iCount++ )
			{
				string item = items[ iCount ];
				if ( iCount % 2 == 1 )
				{
					if ( item == WriterStrings.EndBackColorTag )
					{
						state.PopBackColor();
						ConsoleProxy.Instance.BackgroundColor = state.GetBackColor();
						continue;
					}
					if ( item == WriterStrings.EndForeColorTag )
					{
						state.PopForeColor();
						ConsoleProxy.Instance.ForegroundColor = state.GetForeColor();
						continue;
					}
					// Uses the same fixed offsets 6 and 10 as ConsoleTextToHtml for the color
					// names.
					if ( item.StartsWith( WriterStrings.BackColorTagPrefix ) )
					{
						state.PushBackColor( item.Substring( 6 ) );
						ConsoleProxy.Instance.BackgroundColor = state.GetBackColor();
						continue;
					}
					if ( item.StartsWith( WriterStrings.ForeColorTagPrefix ) )
					{
						state.PushForeColor( item.Substring( 10 ) );
						ConsoleProxy.Instance.ForegroundColor = state.GetForeColor();
						continue;
					}
					// 不认识的标记，原样输出
					item = WriterStrings.ColorTagStart + item + WriterStrings.ColorTagEnd;
				}
				if ( item.Length > 0 )
				{
					// Plain text, and unknown tags re-wrapped in their delimiters, are written
					// unchanged with the current colors.
					ConsoleProxy.Instance.Write( item );
				}
			}
			// The console is reset to the defaults captured when ConsoleColorState was first used,
			// not to the colors in effect at the start of this call.
			ConsoleProxy.Instance.BackgroundColor = ConsoleColorState.DefaultBackColor;
			ConsoleProxy.Instance.ForegroundColor = ConsoleColorState.DefaultForeColor;
		}
		#endregion

		#region public static byte[] GetImageData( XTextImageElement element , int imageIndex )
		/// <summary>
		/// 获得图片元素的图片数据
		/// </summary>
		/// <param name="element">图片元素</param>
		/// <param name="imageIndex">图片序号</param>
		/// <returns>图片数据</returns>
		public static byte[] GetImageData( XTextImageElement element , int imageIndex )
		{
			// No data is returned for an image with a non-transparent TransparentColor or for a
			// linked image.
			if ( element.TransparentColor.A != 0 )
			{
				return null;
			}
			if ( element.IsLinkImage )
			{
				return null;
			}
			XImageValue img = null;
			// The image list entry at imageIndex is preferred. The element's main Image is used
			// only when the list is empty or returns no item.
			if ( element.ImageList != null && element.ImageList.Count > 0 )
			{
				img = element.ImageList.GetItem( imageIndex );
			}
			if ( img == null )
			{
				img = element.Image;
			}
			// Null is returned when no image was found or the image has no content.
			if ( img != null && img.HasContent )
			{
				return img.ImageData;
			}
			return null;
		}
		#endregion

		#region internal static int UpdateDocumentValues( XTextDocument document , bool refreshView , ... )
		/// <summary>
		/// 更新文档中的数据
		/// </summary>
		/// <param name="document">文档对象</param>
		/// <param name="refreshView">有数据修改时是否刷新文档视图</param>
		/// <param name="options">更新选项</param>
		/// <returns>修改的数据个数</returns>
		internal static int UpdateDocumentValues(
			XTextDocument document ,
			bool refreshView = false ,
			DocumentValueUpdater.UpdateOptions options = null )
		{
			// A null document throws before anything is changed.
			if ( document == null )
			{
				throw new ArgumentNullException( WriterStrings.DocumentParameterName );
			}
			// The document is marked modified before the updater check, so it is flagged even when
			// there is no updater or nothing changes.
			document.ContentStates.Modified = true;
			if ( document.ValueUpdater == null )
			{
				return 0;
			}
			// The updater's count decides the result. The view is rebuilt only when at least one
			// value changed and the caller asked for a refresh.
			int result = document.ValueUpdater.UpdateValues( options );
			if ( result > 0 && refreshView )
			{
				// The refresh runs in this order: content version, then content elements, then
				// layout, then pages.
				document.ContentStates.Modified = true;
				( (XTextContainerElement)document ).UpdateContentVersion( true );
				document.UpdateContentElements( true , false );
				document.ExecuteLayout();
				document.RefreshPages();
			}
			return result;
		}
		#endregion

		#region internal static void MoveSubDocumentsToBody( XTextDocument document )
		/// <summary>
		/// 将不在正文中的子文档元素移动到正文中
		/// </summary>
		/// <param name="document">文档对象</param>
		internal static void MoveSubDocumentsToBody( XTextDocument document )
		{
			// Each pass re-queries every sub-document and moves the first one not directly under
			// the body, then starts over. A nested sub-document climbs one container level per
			// pass until its parent is the body, and the loop ends once no such element remains.
			while ( true )
			{
				if ( document == null )
				{
					return;
				}
				XTextElementList subDocuments = document.GetElementsByType( typeof( XTextSubDocumentElement ) );
				if ( subDocuments.Count == 0 )
				{
					return;
				}
				XTextSubDocumentElement subDocument = null;
				foreach ( XTextSubDocumentElement item in subDocuments )
				{
					if ( item.Parent is XTextDocumentBodyElement )
					{
						continue;
					}
					subDocument = item;
					break;
				}
				if ( subDocument == null )
				{
					return;
				}
				XTextContainerElement parent = subDocument.Parent;
				// Footer sub-documents go to the end of the body, and header sub-documents go
				// before the body's first element. Any other sub-document is placed right after
				// its container, inside the container's own parent.
				if ( parent is XTextDocumentFooterElement )
				{
					// 页脚中的子文档追加到正文末尾
					document.Body.Elements.Add( subDocument );
				}
				else if ( parent is XTextDocumentHeaderElement )
				{
					// 页眉中的子文档插入到正文开头
					document.Body.Elements.InsertBefore( document.Body.Elements.GetFirstElement() , subDocument );
				}
				else
				{
					parent.Parent.Elements.InsertAfter( parent , subDocument );
				}
				// The element is added to its new list before it is removed from the old one.
				parent.Elements.Remove( subDocument );
			}
		}
		#endregion

		#region internal static XTextSubDocumentElement CreateSubDocumentElement( ... )
		/// <summary>
		/// 根据文档内容和客户端提交的选项创建子文档元素
		/// </summary>
		/// <param name="content">文档内容</param>
		/// <param name="format">文档格式</param>
		/// <param name="ownerDocument">所属文档</param>
		/// <param name="options">客户端提交的选项</param>
		/// <param name="isBase64">文档内容是否为BASE64字符串</param>
		/// <param name="viewClientWidth">目标视图宽度，大于0时按比例调整表格列宽</param>
		/// <returns>创建的子文档元素</returns>
		internal static XTextSubDocumentElement CreateSubDocumentElement(
			string content ,
			string format ,
			XTextDocument ownerDocument ,
			WebDataObject options ,
			bool isBase64 ,
			float viewClientWidth = 0f )
		{
			// The content is loaded into a separate working document. Options are then applied by
			// key, and the document is imported into the element near the end. Any step that edits
			// the working document, such as form values, parameters, table widths or trace commit,
			// must stay before ImportDocument.
			XTextSubDocumentElement element = new XTextSubDocumentElement();
			// Without an owner, a new empty document becomes the owner.
			element.OwnerDocument = ownerDocument != null ? ownerDocument : new XTextDocument();
			element.CompressOwnerLineSpacing = true;
			string contentString = null;
			XTextDocument document = new XTextDocument();
			XAttributeList attributes = new XAttributeList();
			// Empty content leaves the working document empty, and its format is not consulted.
			if ( content != null && content.Length > 0 )
			{
				if ( isBase64 )
				{
					document.LoadFromBase64String( content , format );
				}
				else
				{
					document.LoadFromString( content , format );
				}
			}
			// A null options object becomes an empty one, so every lookup below yields null and
			// the defaults apply.
			WebDataObject values = options != null ? options : new WebDataObject();
			// Boolean options are true only when their lowercased text equals TrueValue. Any other
			// value, or a missing one, counts as false.
			element.IsLocked = values[ WriterStrings.Locked ] != null 
				&& values[ WriterStrings.Locked ].ToString().ToLower() == WriterStrings.TrueValue;
			// NoPageBreak sets PageBreakType to 0. Otherwise the element keeps the value it
			// already has.
			element.PageBreakType = ( values[ WriterStrings.NoPageBreak ] != null 
				&& values[ WriterStrings.NoPageBreak ].ToString().ToLower() == WriterStrings.TrueValue ) 
				? 0 : ( (XTextContainerElement)element ).PageBreakType;
			// Empty strings are stored as null for FileName, ToolTip and Title.
			element.FileName = values[ WriterStrings.FileName ] != null && !string.IsNullOrEmpty( values[ WriterStrings.FileName ].ToString() ) 
				? values[ WriterStrings.FileName ].ToString() : null;
			element.ToolTip = values[ WriterStrings.ToolTip ] != null && !string.IsNullOrEmpty( values[ WriterStrings.ToolTip ].ToString() ) 
				? values[ WriterStrings.ToolTip ].ToString() : null;
			element.Title = values[ WriterStrings.Title ] != null && !string.IsNullOrEmpty( values[ WriterStrings.Title ].ToString() ) 
				? values[ WriterStrings.Title ].ToString() : null;
			bool hasExtendData = values[ WriterStrings.ExtendData ] != null 
				&& !string.IsNullOrEmpty( values[ WriterStrings.ExtendData ].ToString() );
			if ( hasExtendData )
			{
				// A Tag that is not an XAttributeList is replaced, and any earlier non-list Tag is
				// discarded.
				if ( !( ( (XTextContainerElement)element ).Tag is XAttributeList ) )
				{
					element.Tag = new XAttributeList();
				}
				XAttributeList extendAttributes = ( (XTextContainerElement)element ).Tag as XAttributeList;
				string extendText = values[ WriterStrings.ExtendData ].ToString();
				// The extend text is stored as Base64 of its UTF-8 bytes, so "ab" becomes "YWI=".
				byte[] bs = Encoding.UTF8.GetBytes( extendText );
				extendAttributes.SetValue( WriterStrings.ExtendDataName , Convert.ToBase64String( bs ) );
			}
			// EnablePermission is tri-state here. Only true or false text sets it, and any other
			// text leaves the element's value unchanged.
			if ( values[ WriterStrings.EnablePermission ] != null )
			{
				string permission = values[ WriterStrings.EnablePermission ].ToString().ToLower();
				if ( permission == WriterStrings.TrueValue )
				{
					element.EnablePermission = DCBooleanValue.True;
				}
				else if ( permission == WriterStrings.FalseValue )
				{
					element.EnablePermission = DCBooleanValue.False;
				}
			}
			// 自定义属性
			bool hasAttributes = values[ WriterStrings.Attributes ] != null 
				&& !string.IsNullOrEmpty( values[ WriterStrings.Attributes ].ToString() );
			// Custom attributes are read only when the option is itself a WebDataObject. They are
			// collected here and applied after the import at the end.
			if ( hasAttributes )
			{
				WebDataObject attrValues = values[ WriterStrings.Attributes ] as WebDataObject;
				if ( attrValues != null )
				{
					for ( int iCount = 0 ; iCount < attrValues.Count ; iCount++ )
					{
						WebDataProperty item = attrValues.GetItem( iCount ) as WebDataProperty;
						if ( item != null )
						{
							attributes.Add( new XAttribute( item.Name , item.Value.ToString() ) );
						}
					}
				}
			}
			// 表单数据
			bool hasFormValues = values[ WriterStrings.FormValues ] != null 
				&& !string.IsNullOrEmpty( values[ WriterStrings.FormValues ].ToString() );
			// Each form entry's name is an element id. When no element has that id, or the first
			// match is a checkbox that is also first by name, the value goes through SetFormValue.
			// Another checkbox match only sets EditorChecked. Otherwise every element with the id
			// gets the value as text.
			if ( hasFormValues )
			{
				WebDataObject formValues = values[ WriterStrings.FormValues ] as WebDataObject;
				if ( formValues != null )
				{
					for ( int iCount = 0 ; iCount < formValues.Count ; iCount++ )
					{
						WebDataProperty item = formValues.GetItem( iCount ) as WebDataProperty;
						if ( item == null )
						{
							continue;
						}
						string id = item.Name;
						string value = item.Value.ToString();
						XTextElementList elements = document.GetElementsById( id );
						XTextElement firstElement = null;
						if ( elements != null && elements.Count > 0 )
						{
							firstElement = elements[ 0 ];
						}
						XTextElementList namedElements = document.GetElementsByName( id );
						if ( firstElement == null 
							|| ( firstElement is XTextCheckBoxElementBase 
								&& namedElements != null 
								&& namedElements.Count > 0 
								&& namedElements[ 0 ] == firstElement ) )
						{
							document.SetFormValue( id , value );
						}
						else if ( firstElement is XTextCheckBoxElementBase )
						{
							XTextCheckBoxElementBase checkBox = firstElement as XTextCheckBoxElementBase;
							checkBox.EditorChecked = value.ToLower() == WriterStrings.TrueValue;
						}
						else
						{
							foreach ( XTextElement e in elements )
							{
								// Containers take the value through SetInnerText, and other
								// elements through the document's SetElementText.
								if ( e is XTextContainerElement )
								{
									( (XTextContainerElement)e ).SetInnerText( value );
								}
								else
								{
									document.SetElementText( e , value );
								}
							}
						}
					}
				}
			}
			// 文档参数
			if ( values[ WriterStrings.DocumentParameters ] != null 
				&& !string.IsNullOrEmpty( values[ WriterStrings.DocumentParameters ].ToString() ) )
			{
				// The fragment is wrapped in fixed start and end markup so it parses as one
				// document. Clearing XmlResolver stops external resources from being fetched, and
				// parse errors just skip this option.
				string xml = values[ WriterStrings.DocumentParameters ].ToString();
				xml = WriterStrings.ParametersXmlStart + xml + WriterStrings.ParametersXmlEnd;
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.XmlResolver = null;
				try
				{
					xmlDoc.LoadXml( xml );
				}
				catch ( System.Exception )
				{
					xmlDoc = null;
				}
				if ( xmlDoc != null )
				{
					XmlNode rootNode = xmlDoc.FirstChild;
					// A root with no child nodes becomes one parameter named after the root.
					// Otherwise each child node becomes a parameter, with its outer XML as the
					// value. Afterwards the data source values are written into the document.
					if ( !rootNode.HasChildNodes )
					{
						document.SetDocumentParameterValueXml( rootNode.LocalName , rootNode.InnerText );
					}
					else
					{
						foreach ( XmlNode node in rootNode.ChildNodes )
						{
							document.SetDocumentParameterValueXml( node.LocalName , node.OuterXml );
						}
					}
					document.WriteDataFromDataSourceToDocument();
				}
			}
			if ( values[ WriterStrings.StyleIndex ] != null 
				&& !string.IsNullOrEmpty( values[ WriterStrings.StyleIndex ].ToString() ) )
			{
				string styleText = values[ WriterStrings.StyleIndex ].ToString();
				// int.Parse throws on non-integer text. Only indexes 0 to 7 are applied, and
				// others are ignored.
				int styleIndex = int.Parse( styleText );
				if ( styleIndex >= 0 && styleIndex <= 7 )
				{
					element.Style.SetStyleIndex( styleIndex );
				}
			}
			bool saveContent = values[ WriterStrings.SaveContent ] != null 
				&& values[ WriterStrings.SaveContent ].ToString().ToLower() == WriterStrings.TrueValue;
			if ( saveContent )
			{
				// The content is saved in the element's format at this point. It includes the form
				// and parameter edits above but not the table width changes or trace commit below.
				contentString = DocumentContentSaver.SaveToString( document , element.ContentFormat , true , (string)null );
				if ( !( ( (XTextContainerElement)element ).Tag is XAttributeList ) )
				{
					element.Tag = new XAttributeList();
				}
				XAttributeList contentAttributes = ( (XTextContainerElement)element ).Tag as XAttributeList;
				contentAttributes.SetValue( WriterStrings.ContentAttributeName , contentString );
			}
			bool autoFitTableWidth = values[ WriterStrings.AutoFitTableWidth ] != null 
				&& values[ WriterStrings.AutoFitTableWidth ].ToString().ToLower() == WriterStrings.TrueValue;
			if ( autoFitTableWidth )
			{
				// The inner view is refreshed first so that table ViewWidth values are current.
				document.RefreshInnerView( false );
				XTextElementList tables = document.GetElementsByType( typeof( XTextTableElement ) );
				foreach ( XTextTableElement table in tables )
				{
					if ( table.ViewWidth > document.PageSettings.ViewClientWidth )
					{
						// Example: with a client width of 600 and a table of 800, rate is 0.75, so
						// a 200-wide column becomes 150. Tables that already fit are left alone.
						float rate = document.PageSettings.ViewClientWidth / table.ViewWidth;
						foreach ( XTextTableColumnElement column in table.Columns )
						{
							column.Width = column.Width * rate;
						}
						table.EditorRefreshView();
					}
				}
				if ( viewClientWidth > 0f && document.PageSettings.ViewClientWidth != viewClientWidth )
				{
					// All tables are then rescaled to the requested view width. With a target of
					// 300 on a 600-wide page, rate is 0.5, so the 150 column becomes 75. No view
					// refresh follows this second scaling.
					float rate = viewClientWidth / document.PageSettings.ViewClientWidth;
					foreach ( XTextTableElement table in tables )
					{
						foreach ( XTextTableColumnElement column in table.Columns )
						{
							column.Width = column.Width * rate;
						}
					}
				}
			}
			if ( values[ WriterStrings.CommitUserTrace ] != null )
			{
				string commit = values[ WriterStrings.CommitUserTrace ].ToString().ToLower();
				if ( commit == WriterStrings.TrueValue )
				{
					document.CommitUserTrace();
				}
			}
			// FileName is captured before the import and reassigned after it, so the element keeps
			// the value taken from the options.
			string fileName = element.FileName;
			element.ImportDocument( document );
			element.FileName = fileName;
			// Attributes are set after the import, on the element that now holds the imported
			// content.
			if ( attributes.Count > 0 )
			{
				foreach ( XAttribute attr in attributes )
				{
					element.SetAttribute( attr.Name , attr.Value );
				}
			}
			return element;
		}
		#endregion

		#region internal static string GetSafeFileName( string fileName , XTextDocument document )
		/// <summary>
		/// 获得可以用作文件名的字符串
		/// </summary>
		/// <param name="fileName">原始字符串</param>
		/// <param name="document">文档对象</param>
		/// <returns>返回新的字符串</returns>
		internal static string GetSafeFileName(
			string fileName,
			XTextDocument document )
		{
			// The name falls back in order: the argument, the document's FileName, its title, then
			// its reference name.
			string sTemp = fileName;
			if ( ( sTemp == null || sTemp.Length == 0 ) && document != null )
			{
				sTemp = document.FileName;
				if ( sTemp == null || sTemp.Length == 0 )
				{
					sTemp = document.Info.Title;
				}
				if ( sTemp == null || sTemp.Length == 0 )
				{
					sTemp = ( (XTextElement)document ).GetReferenceName();
				}
			}
			if ( sTemp != null && sTemp.Length > 0 )
			{
				// 去掉路径字符
				int iPosi = sTemp.LastIndexOfAny( new char[] { '/' , '\\' } );
				if ( iPosi >= 0 )
				{
					sTemp = sTemp.Substring( iPosi + 1 );
				}
				// 去掉扩展名
				iPosi = sTemp.LastIndexOf( '.' );
				// The extension is cut only when the dot is past the first character, so ".config"
				// stays whole. "My Report.v2.xml" becomes "My Report.v2", and then spaces become
				// underscores.
				if ( iPosi > 0 )
				{
					sTemp = sTemp.Substring( 0 , iPosi );
				}
				// 将不合格的字符替换成_字符
				sTemp = DCUtility.FixString( sTemp , '_' );
				// 将所有空格替换为下划线
				sTemp = sTemp.Replace( ' ' , '_' );
			}
			if ( sTemp == null || sTemp.Length == 0 )
			{
				// If nothing usable remains, the current date in a year-month-day Chinese format
				// is used.
				sTemp = System.DateTime.Now.ToString( "yyyy年MM月dd日" );
			}
			return sTemp;
		}
		#endregion

		#region internal static RenraNia.Drawing.WatermarkInfo ParseWatermarkValues(WebDataObject input)
		/// <summary>
		/// 解析HTML提交的水印值
		/// </summary>
		/// <param name="input">提交的原始水印数据</param>
		/// <returns>返回解析到的水印信息</returns>
		internal static WatermarkInfo ParseWatermarkValues( WebDataObject input )
		{
			// A null input returns null rather than an empty watermark.
			if ( input != null )
			{
				int Alpha = int.MinValue;
				float TextAngle = float.NaN;
				string WatermarkType = input[ WriterStrings.WatermarkType ] == null ? null : input[ WriterStrings.WatermarkType ].ToString();
				WatermarkInfo wi = new WatermarkInfo();
				// Only these three strings reach Enum.Parse, and each must be a WatermarkType
				// member name or Parse throws. Any other value, or a missing one, gives None.
				if ( WatermarkType == WriterStrings.WatermarkNone
					|| WatermarkType == WriterStrings.WatermarkText 
					|| WatermarkType == WriterStrings.FillBrushType )
				{
					wi.Type = (RenraNia.Drawing.WatermarkType)Enum.Parse( typeof( RenraNia.Drawing.WatermarkType ) , WatermarkType );
				}
				else
				{
					wi.Type = RenraNia.Drawing.WatermarkType.None;
				}
				// Brush type, colors and text are copied as raw strings, with null when absent.
				wi.FillBrushType = input[ WriterStrings.FillBrushType ] == null ? null : input[ WriterStrings.FillBrushType ].ToString();
				//插入画笔色彩属性
				wi.ColorValue = input[ WriterStrings.WatermarkColor ] == null ? null : input[ WriterStrings.WatermarkColor ].ToString();
				//插入背景画笔色彩属性
				wi.BackColorValue = input[ WriterStrings.WatermarkBackColor ] == null ? null : input[ WriterStrings.WatermarkBackColor ].ToString();
				wi.TextInfo.Text = input[ WriterStrings.WatermarkTextValue ] == null ? null : input[ WriterStrings.WatermarkTextValue ].ToString();
				string sTempUseWatermarkAlpha = input[ WriterStrings.UseWatermarkAlpha ] == null ? null : input[ WriterStrings.UseWatermarkAlpha ].ToString();
				// Matching is case-insensitive. Text that is neither true nor false leaves
				// UseAlphaProperty at its default.
				if ( string.Compare( sTempUseWatermarkAlpha , WriterStrings.TrueValue , true ) == 0 )
				{
					wi.UseAlphaProperty = true;
				}
				else if ( string.Compare( sTempUseWatermarkAlpha , WriterStrings.FalseValue , true ) == 0 )
				{
					wi.UseAlphaProperty = false;
				}
				string sTempAlpha = input[ WriterStrings.WatermarkAlpha ] == null ? null : input[ WriterStrings.WatermarkAlpha ].ToString();
				// TryParse returns false for null or bad text, so the alpha default stays.
				if ( int.TryParse( sTempAlpha , out Alpha ) )
				{
					wi.Alpha = Alpha;
				}
				string sW = input[ WriterStrings.WatermarkTextAngle ] == null ? null : input[ WriterStrings.WatermarkTextAngle ].ToString();
				if ( float.TryParse( sW , out TextAngle ) )
				{
					wi.TextAngle = TextAngle;
				}
				string sTempTextDensity = input[ WriterStrings.WatermarkDensity ] == null ? null : input[ WriterStrings.WatermarkDensity ].ToString();
				// The angle local is reused as the out target for density. The angle has already
				// been stored by then.
				if ( float.TryParse( sTempTextDensity , out TextAngle ) )
				{
					wi.DensityForRepeat = TextAngle;
				}
				string sTempImageData = input[ WriterStrings.WatermarkImageData ] == null ? null : input[ WriterStrings.WatermarkImageData ].ToString();
				bool bHasImageData = ( sTempImageData != null && sTempImageData.Length > 0 );
				// Image data is kept only when it is a non-empty Base64 string.
				if ( bHasImageData )
				{
					//插入图象数据
					wi.Image = new XImageValue();
					wi.Image.ImageDataBase64String = sTempImageData;
				}
				return wi;
			}
			else
			{
				return null;
			}
		}

		#endregion

		#region public static void Print2TempLog(string title , string message)
		/// <summary>
		/// 将诊断信息输出到日志文件
		/// </summary>
		/// <param name="title">标题</param>
		/// <param name="message">信息</param>
		public static void Print2TempLog(
			string title ,
			string message )
		{
			// 2014年12月24日 增加错误次数限制，防止磁盘空间爆满的问题。
			if ( _LogErrorCount <= 5 )
			{
				// Each entry is a blank line, then a timestamp and title line, then the message.
				// Successful writes never touch the counter, so only failures use up the limit.
				StringBuilder text = new StringBuilder();
				text.AppendLine( "\r\n" + DateTime.Now.ToString() + " " + title );
				text.AppendLine( message );
				try
				{
					System.IO.File.AppendAllText(
						_LogFileName ,
						text.ToString() ,
						System.Text.Encoding.UTF8 );
				}
				catch ( System.Exception exp )
				{
					// A failed write is reported on the console and counted toward the limit.
					ConsoleProxy.Instance.WriteLine( exp.Message );
					_LogErrorCount ++ ;
				}
			}
		}
		#endregion

		#region internal static string CreateDocumentLibraryReferenceString( XTextObjectElement element , bool checkParent )
		/// <summary>
		/// 创建某个文本对应的类库引用字符串
		/// </summary>
		/// <param name="element">文档元素</param>
		/// <param name="checkParent">是否使用父级引用</param>
		/// <returns>生成的类库引用字符串</returns>
		internal static string CreateDocumentLibraryReferenceString(
			XTextObjectElement element,
			bool checkParent = false )
		{
			// 其实返回的是类库的名称
			string sRef = checkParent ? element.GetParentReferenceName() : ( (XTextElement)element ).GetReferenceName();

			// 检查库文件是否有多个使用过，如果是则增加路径信息
			XTextElementList XLibrarys = element.OwnerDocument.GetElementsByType( typeof( XTextDocumentLibraryElement ) );
			// With fewer than two library elements in the owner document, the plain reference name
			// is enough.
			if ( XLibrarys.Count < 2 )
			{
				return sRef;
			}

			// Elements outside any sub-document also keep the plain name.
			XTextSubDocumentElement subDoc = element.GetOwnerParent( typeof( XTextSubDocumentElement ) , false ) as XTextSubDocumentElement;
			if ( subDoc == null )
			{
				return sRef;
			}
			string parentRef = ( (XTextElement)subDoc ).GetReferenceName() != null ? ( (XTextElement)subDoc ).GetReferenceName() : string.Empty;
			// Example: library "LibA" inside sub-document "Sub1" gives "LibA|Sub1". A sub-document
			// with no reference name gives "LibA|".
			return sRef + "|" + parentRef;
		}
		#endregion

		#region public static System.Xml.XmlDocument CreateXmlDocumentFromHtmlBinary(byte[] bs,string enc)
		/// <summary>
		/// 根据HTML的二进制数据创建XML文档对象
		/// </summary>
		/// <param name="bs">二进制数据</param>
		/// <param name="enc">文本编码，如果为null则按照缺省值</param>
		/// <returns>返回XML文档对象</returns>
		public static XmlDocument CreateXmlDocumentFromHtmlBinary( byte[] bs , string enc )
		{
			// The converter parses the bytes when it is constructed, so the result can be read
			// straight away.
			DorriTraControlHTMLConvertor convertor = new DorriTraControlHTMLConvertor( bs , enc );
			return convertor.HTMLDocument;
		}

		#endregion

		/// <summary>
		/// HSL 颜色
		/// </summary>
		private struct HslColor
		{
			/// <summary>
			/// HLS values use a 0 to 240 scale and RGB uses 0 to 255. A gray gets hue 160 and
			/// saturation 0. The two adjustments are per-mille values passed to NewLuma: Lighten
			/// aims 500/1000 of the way toward 241, and Shade starts at 667/1000 of the current
			/// luminosity.
			/// </summary>
			private const int ShadeAdjustment = -333;
			private const int LightenAdjustment = 500;
			private const int HLSMax = 240;
			private const int RGBMax = 255;
			private const int Undefined = 160;

			private int _Hue;
			private int _Saturation;
			private int _Luminosity;
			private bool _IsSystemColorsControl;

			public int Luminosity
			{
				get
				{
					return _Luminosity;
				}
			}

			public HslColor( System.Drawing.Color color )
			{
				// Only a color whose KnownColor is Control takes the system-color paths. A plain
				// RGB color with the same components has no KnownColor and does not.
				_IsSystemColorsControl = color.ToKnownColor() == System.Drawing.SystemColors.Control.ToKnownColor();
				int red = color.R;
				int green = color.G;
				int blue = color.B;

				int maxRGB = Math.Max( Math.Max( red , green ) , blue );
				int minRGB = Math.Min( Math.Min( red , green ) , blue );
				int sum = maxRGB + minRGB;

				// Luminosity is (max + min) scaled to 240 with rounding. White gives (510 × 240 +
				// 255) / 510 = 240, and black gives 0.
				_Luminosity = ( sum * HLSMax + RGBMax ) / ( RGBMax * 2 );

				int d = maxRGB - minRGB;
				// Equal components mean a gray, so saturation is 0 and hue is fixed.
				if ( d == 0 )
				{
					_Saturation = 0;
					_Hue = Undefined;
				}
				else
				{
					// saturation
					if ( _Luminosity <= HLSMax / 2 )
					{
						// Saturation divides by sum in the darker half and by 510 - sum in the
						// lighter half. d cannot be zero here, so neither divisor is zero.
						_Saturation = ( d * HLSMax + sum / 2 ) / sum;
					}
					else
					{
						_Saturation = ( d * HLSMax + ( RGBMax * 2 - sum ) / 2 ) / ( RGBMax * 2 - sum );
					}
					// hue
					int redDelta = ( ( maxRGB - red ) * ( HLSMax / 6 ) + d / 2 ) / d;
					int greenDelta = ( ( maxRGB - green ) * ( HLSMax / 6 ) + d / 2 ) / d;
					int blueDelta = ( ( maxRGB - blue ) * ( HLSMax / 6 ) + d / 2 ) / d;

					// Find out which is the maximum color and calculate the Hue
					if ( red == maxRGB )
					{
						_Hue = blueDelta - greenDelta;
					}
					else if ( green == maxRGB )
					{
						_Hue = HLSMax / 3 + redDelta - blueDelta;
					}
					else
					{
						_Hue = ( 2 * HLSMax ) / 3 + greenDelta - redDelta;
					}
					// The hue is wrapped back into the range 0 to 240.
					if ( _Hue < 0 )
					{
						_Hue += HLSMax;
					}
					if ( _Hue > HLSMax )
					{
						_Hue -= HLSMax;
					}
				}
			}

			/// <summary>
			/// 按指定比例加深颜色
			/// </summary>
			public System.Drawing.Color Shade( float dec )
			{
				// For the Control color, dec interpolates between ControlDark at 0 and
				// ControlDarkDark at 1. Other colors run from 667/1000 of their luminosity at 0
				// down to black at 1. With luminosity 120, the start is 80 and dec 0.5 gives 40.
				if ( _IsSystemColorsControl )
				{
					if ( dec == 0f )
						return System.Drawing.SystemColors.ControlDark;
					else if ( dec == 1f )
						return System.Drawing.SystemColors.ControlDarkDark;
					else
					{
						System.Drawing.Color color = System.Drawing.SystemColors.ControlDark;
						System.Drawing.Color colorTo = System.Drawing.SystemColors.ControlDarkDark;

						int redDelta = color.R - colorTo.R;
						int greenDelta = color.G - colorTo.G;
						int blueDelta = color.B - colorTo.B;

						return System.Drawing.Color.FromArgb(
							(byte)( color.R - (byte)( redDelta * dec ) ),
							(byte)( color.G - (byte)( greenDelta * dec ) ),
							(byte)( color.B - (byte)( blueDelta * dec ) ) );
					}
				}
				else
				{
					int oneLum = 0;
					int zeroLum = NewLuma( ShadeAdjustment , true );
					return ColorFromHLS( _Hue , zeroLum - (int)( ( zeroLum - oneLum ) * dec ) , _Saturation );
				}
			}

			/// <summary>
			/// Equality compares hue, saturation, luminosity and the system-color flag.
			/// </summary>
			public override bool Equals( object o )
			{
				if ( !( o is HslColor ) )
				{
					return false;
				}
				HslColor color = (HslColor)o;
				return _Hue == color._Hue
					&& _Saturation == color._Saturation
					&& _Luminosity == color._Luminosity
					&& _IsSystemColorsControl == color._IsSystemColorsControl;
			}

			public static bool operator ==( HslColor obj1 , HslColor obj2 )
			{
				return obj1.Equals( obj2 );
			}

			public static bool operator !=( HslColor obj1 , HslColor obj2 )
			{
				return !obj1.Equals( obj2 );
			}

			public override int GetHashCode()
			{
				// The shifted fields overlap in bits, but equal fields always give equal hashes,
				// which is all Equals needs.
				return _Hue << 6 | _Saturation << 2 | _Luminosity;
			}

			/// <summary>
			/// 按指定比例加亮颜色
			/// </summary>
			public System.Drawing.Color Lighten( float dec )
			{
				// For the Control color, dec interpolates between ControlLight and
				// ControlLightLight. Other colors move from their own luminosity toward
				// NewLuma(500) by the fraction dec.
				if ( _IsSystemColorsControl )
				{
					if ( dec == 0f )
						return System.Drawing.SystemColors.ControlLight;
					else if ( dec == 1f )
						return System.Drawing.SystemColors.ControlLightLight;
					else
					{
						System.Drawing.Color color = System.Drawing.SystemColors.ControlLight;
						System.Drawing.Color colorTo = System.Drawing.SystemColors.ControlLightLight;

						int redDelta = color.R - colorTo.R;
						int greenDelta = color.G - colorTo.G;
						int blueDelta = color.B - colorTo.B;

						return System.Drawing.Color.FromArgb(
							(byte)( color.R - (byte)( redDelta * dec ) ),
							(byte)( color.G - (byte)( greenDelta * dec ) ),
							(byte)( color.B - (byte)( blueDelta * dec ) ) );
					}
				}
				else
				{
					int zeroLum = _Luminosity;
					int oneLum = NewLuma( LightenAdjustment , true );
					return ColorFromHLS( _Hue , zeroLum + (int)( ( oneLum - zeroLum ) * dec ) , _Saturation );
				}
			}

			private int NewLuma( int n , bool scale )
			{
				return NewLuma( _Luminosity , n , scale );
			}

			/// <summary>
			/// n is per-mille. In scaled mode, a positive n moves luminosity n/1000 of the way
			/// toward 241, and a negative n multiplies it by (1000 + n)/1000. With luminosity 240
			/// and n = 500 the result is 240, so it stays in range. Both callers here pass scale
			/// true.
			/// </summary>
			private int NewLuma( int luminosity , int n , bool scale )
			{
				if ( n == 0 )
				{
					return luminosity;
				}
				if ( scale )
				{
					if ( n > 0 )
					{
						return (int)( ( luminosity * ( 1000 - n ) + ( HLSMax + 1L ) * n ) / 1000L );
					}
					else
					{
						return luminosity * ( n + 1000 ) / 1000;
					}
				}
				// Unscaled mode adds n × 240 / 1000 and clamps the result to 0 to 240.
				int newLum = luminosity;
				newLum += (int)( n * (long)HLSMax / 1000L );
				if ( newLum < 0 )
				{
					newLum = 0;
				}
				if ( newLum > HLSMax )
				{
					newLum = HLSMax;
				}
				return newLum;
			}

			private System.Drawing.Color ColorFromHLS( int hue , int luminosity , int saturation )
			{
				byte red;
				byte green;
				byte blue;
				// A gray maps luminosity straight to RGB: 150 becomes 150 × 255 / 240 = 159.
				if ( saturation == 0 )
				{
					byte value = (byte)( luminosity * RGBMax / HLSMax );
					red = value;
					green = value;
					blue = value;
				}
				else
				{
					// magic2 and magic1 are the upper and lower channel levels on the 0 to 240
					// scale. Each channel samples HueToRGB a third of the circle apart and is then
					// rounded back to 0 to 255.
					int magic2 = luminosity > ( HLSMax / 2 ) 
						? luminosity + saturation - ( ( luminosity * saturation + ( HLSMax / 2 ) ) / HLSMax ) 
						: ( luminosity * ( HLSMax + saturation ) + ( HLSMax / 2 ) ) / HLSMax;
					int magic1 = 2 * luminosity - magic2;

					red = (byte)( ( HueToRGB( magic1 , magic2 , hue + ( HLSMax / 3 ) ) * RGBMax + ( HLSMax / 2 ) ) / HLSMax );
					green = (byte)( ( HueToRGB( magic1 , magic2 , hue ) * RGBMax + ( HLSMax / 2 ) ) / HLSMax );
					blue = (byte)( ( HueToRGB( magic1 , magic2 , hue - ( HLSMax / 3 ) ) * RGBMax + ( HLSMax / 2 ) ) / HLSMax );
				}
				return System.Drawing.Color.FromArgb( red , green , blue );
			}

			/// <summary>
			/// After wrapping the hue, the result ramps from n1 to n2 over the first sixth, holds
			/// n2 up to half, ramps back to n1 by two thirds, and stays at n1 after that, so it
			/// always lies between n1 and n2.
			/// </summary>
			private int HueToRGB( int n1 , int n2 , int hue )
			{
				if ( hue < 0 )
				{
					hue += HLSMax;
				}
				if ( hue > HLSMax )
				{
					hue -= HLSMax;
				}
				if ( hue < HLSMax / 6 )
				{
					return n1 + ( ( n2 - n1 ) * hue + ( HLSMax / 12 ) ) / ( HLSMax / 6 );
				}
				else if ( hue < HLSMax / 2 )
				{
					return n2;
				}
				else if ( hue < ( HLSMax * 2 ) / 3 )
				{
					return n1 + ( ( n2 - n1 ) * ( ( ( HLSMax * 2 ) / 3 ) - hue ) + ( HLSMax / 12 ) ) / ( HLSMax / 6 );
				}
				else
				{
					return n1;
				}
			}
		}

		/// <summary>
		/// 控制台颜色状态
		/// </summary>
		private class ConsoleColorState
		{
			/// <summary>
			/// These lists act as stacks, with the last entry being the current color.
			/// </summary>
			private List<ConsoleColor> _ForeColors;
			private List<ConsoleColor> _BackColors;

			/// <summary>
			/// The defaults are read from the console once, when the class is first used, and are
			/// shared by every later call.
			/// </summary>
			public static ConsoleColor DefaultBackColor = ConsoleProxy.Instance.BackgroundColor;
			public static ConsoleColor DefaultForeColor = ConsoleProxy.Instance.ForegroundColor;

			public ConsoleColorState()
			{
				_BackColors = new List<ConsoleColor>();
				_ForeColors = new List<ConsoleColor>();
			}

			/// <summary>
			/// Returns the top of the stack, or the default when the stack is empty.
			/// </summary>
			public ConsoleColor GetBackColor()
			{
				if ( _BackColors.Count > 0 )
				{
					return _BackColors[ _BackColors.Count - 1 ];
				}
				else
				{
					return DefaultBackColor;
				}
			}

			public ConsoleColor GetForeColor()
			{
				if ( _ForeColors.Count > 0 )
				{
					return _ForeColors[ _ForeColors.Count - 1 ];
				}
				else
				{
					return DefaultForeColor;
				}
			}

			/// <summary>
			/// Popping an empty stack does nothing, so an unmatched end tag is harmless.
			/// </summary>
			public void PopForeColor()
			{
				if ( _ForeColors.Count > 0 )
				{
					_ForeColors.RemoveAt( _ForeColors.Count - 1 );
				}
			}

			public void PopBackColor()
			{
				if ( _BackColors.Count > 0 )
				{
					_BackColors.RemoveAt( _BackColors.Count - 1 );
				}
			}

			/// <summary>
			/// Parsing ignores case and also accepts numeric text. An empty or unrecognized name
			/// still pushes the default, so every start tag pushes exactly one entry and stays
			/// paired with its end tag's pop.
			/// </summary>
			public void PushForeColor( string colorName )
			{
				if ( colorName != null && colorName.Length > 0 )
				{
					try
					{
						ConsoleColor color = (ConsoleColor)Enum.Parse( typeof( ConsoleColor ) , colorName , true );
						_ForeColors.Add( color );
						return;
					}
					catch ( System.Exception )
					{
					}
				}
				_ForeColors.Add( DefaultForeColor );
			}

			public void PushBackColor( string colorName )
			{
				if ( colorName != null && colorName.Length > 0 )
				{
					try
					{
						ConsoleColor color = (ConsoleColor)Enum.Parse( typeof( ConsoleColor ) , colorName , true );
						_BackColors.Add( color );
						return;
					}
					catch ( System.Exception )
					{
					}
				}
				_BackColors.Add( DefaultBackColor );
			}
		}
	}
}
