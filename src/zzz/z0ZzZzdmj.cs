/*
 * Static helpers for diagnostics: they report whether the process runs under a debugger or a
 * design-time host, or on Windows .NET or Mono, and they turn objects, exceptions, collections and
 * assemblies into readable text. The static constructor sets the platform flags, and z0ldk(bool)
 * can override them. Each detection method caches its answer in a static field, so only the first
 * call (for z0hdk, the first call after ten seconds) does the real check. z0ldk(object) prints
 * each readable property through z0kdk(object), which hands collections to z0ldk(IEnumerable).
 * z0ldk(Assembly) passes serializable types to CheckClassDefine, which recurses through field
 * types and shares one list of types already seen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Web;
using System.Web.UI;

using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO;
using System.Management;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace zzz
{
    /// <summary>
	/// 调试和编辑模式管理器
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible( false )]
    public static class z0ZzZzdmj
	{
		/// <summary>
		/// Field initializers run before this body wherever they sit in the class, so the false
		/// defaults below do not overwrite what is set here. On a platform in neither group, such
		/// as MacOSX or Xbox, both flags stay false.
		/// </summary>
		static z0ZzZzdmj()
		{
			PlatformID platform = System.Environment.OSVersion.Platform;
			m_IsRunOnDotNetPlatform = platform == PlatformID.Win32NT
				|| platform == PlatformID.Win32S
				|| platform == PlatformID.Win32Windows
				|| platform == PlatformID.WinCE;
			m_IsRunOnMono = platform == PlatformID.Unix;
		}
		/// <summary>
		/// Tri-state cache for z0ldk(): -1 means not yet checked, 0 means no, 1 means yes.
		/// </summary>
		private static int m_DebuggerState = -1;
        private static bool m_IsRunOnDotNetPlatform = false ;
        private static bool m_IsRunOnMono = false ;
		public static bool z0ldk()
		{
			if ( m_DebuggerState == -1 )
			{
				// Set to 0 before the scan, so a scan that throws still counts as a finished check
				// with a false result, and later calls do not walk the stack again.
				m_DebuggerState = 0;
				try
				{
					StackTrace st = new StackTrace();
					StackFrame[] ss = st.GetFrames();
					// Only the 50 innermost frames are examined; a matching type deeper in the
					// stack is not found.
					int len = Math.Min( ss.Length , 50 );
					for ( int iCount = 0 ; iCount < len ; iCount++ )
					{
						StackFrame cf = ss[ iCount ];
						if ( cf != null )
						{
							System.Reflection.MethodBase m = cf.GetMethod();
							if ( m != null && m.DeclaringType != null )
							{
								string sName = m.DeclaringType.FullName;
								// A frame whose declaring type has exactly this full name sets the
								// flag to 1; the comparison is exact and case-sensitive.
								if ( sName == "WeifenLuo.WinFormsUI.Docking.FontList" )
								{
									m_DebuggerState = 1;
									break;
								}

							}
						}
					}
				}
				catch
				{
				}
			}
			return m_DebuggerState == 1;
		}

		/// <summary>
		/// 获得对象的调试信息
		/// </summary>
		/// <param name="instance">对象</param>
		/// <returns>调试信息</returns>
		public static string z0ldk( object instance )
		{
            if ( instance == null )
            {
                return "null" ;
            }
            // Output starts with the runtime type's full name on its own line, then either the
            // value itself or one line per readable property.
            StringBuilder resultText = new StringBuilder();
            Type t = instance.GetType();
            resultText.AppendLine( t.FullName ) ;
            // Primitives, enums, decimal, DateTime and string are printed with ToString and a
            // blank line, and their properties are not walked.
            if (
                 t.IsPrimitive 
                 || t.IsEnum
                 || instance is decimal
                    || instance is DateTime 
                    || instance is String )
            {
                resultText.AppendLine(instance.ToString() + "\r\n");

                return resultText.ToString();
            }
            try
            {
                // A byte array returns only its length, without the type-name line added above.
                if (instance is byte[])
                {
                    byte[] bytes = (byte[])instance;
                    return "byte[]Length=" + bytes.Length.ToString() + "";
                }
                // For a dictionary, each non-null key is appended as text before the property
                // lines.
                bool isDictionary = instance is System.Collections.IDictionary;
                if (isDictionary)
                {
                    // 输出字典的键
                    System.Collections.IDictionary dictionary = (System.Collections.IDictionary)instance;
                    foreach (object key in dictionary.Keys)
                    {
                        if (key != null)
                        {
                            resultText.Append(Convert.ToString(key));
                        }
                    }
                }

                // 输出一般属性
                System.Reflection.PropertyInfo[] aprops = t.GetProperties();
                // GetProperties returns only public properties. Each readable one is printed as
                // "Name=value", with the value formatted by z0kdk(object).
                foreach (System.Reflection.PropertyInfo prop in aprops)
                {

                    bool notPrintProp = (!prop.CanRead);
                    if (notPrintProp)
                    {
                        continue;
                    }
                    resultText.Append(prop.Name + "=");
                    // A getter that throws, for example an indexer that needs arguments, prints
                    // its exception message in place of a value, and the loop goes on to the next
                    // property.
                    try
                    {
                        object objValue = prop.GetValue(instance, null);
                        resultText.Append(z0kdk(objValue));
                    }
                    catch (Exception ext)
                    {
                        resultText.Append(ext.Message);
                    }
                    resultText.AppendLine();
                }

            }
            catch (Exception ex)
            {
                resultText.AppendLine(ex.Message);
            }
            return resultText.ToString();
		}


		/// <summary>
		/// 调试信息编辑模式标记控制变量
		/// </summary>
		private static int m_DebuggerState2 = -1 ;

		/// <summary>
		/// 如果当前是调试部属编辑模式则返回真
		/// </summary>
		/// <returns>true/false</returns>
		public static bool z0kdk()
		{
			if( m_DebuggerState2 == -1 )
			{
				// Caches whether the host executable path contains either substring, ignoring
				// case, which marks a design-time host process.
				string sName = System.Windows.Forms.Application.ExecutablePath ;
				bool bolret = (
					sName.IndexOf( "devenv.exe"
						, StringComparison.OrdinalIgnoreCase) >= 0
					|| sName.IndexOf( "vstudio"
						,StringComparison.OrdinalIgnoreCase) >= 0);
				if (bolret)
				{
					m_DebuggerState2 = 1;
				}
				else
				{
					m_DebuggerState2 = 0;
				}
			}
			return m_DebuggerState2 == 1;
		}


		/// <summary>
		/// 转换异常对象为字符串
		/// </summary>
		/// <param name="ext">异常对象</param>
		/// <returns></returns>
		public static string z0ldk( System.Exception ext )
		{
			// With no inner exception, only the message is returned. Otherwise the messages of the
			// whole chain, outermost first, are joined with CRLF. A null argument throws
			// NullReferenceException here.
			if( ext.InnerException == null )
			{
				return ext.Message ;
			}
			StringBuilder text = new StringBuilder() ;
			System.Exception ee = ext ;
			while( ee != null )
			{
				if( text.Length > 0 )
				{
					text.Append( "\r\n" ) ;
				}
				text.Append( ee.Message ) ;
				ee = ee.InnerException ;
			}
			return text.ToString() ;
		}


		/// <summary>
		/// 把对象集合转换为字符串
		/// </summary>
		/// <param name="items">对象集合</param>
		/// <returns>字符串</returns>
		public static string z0ldk( System.Collections.IEnumerable items )
		{
			if( items == null )
			{
				return "null" ;
			}
			StringBuilder buffer = new StringBuilder();
			// The enumerator is driven by hand so it can be disposed in the finally block even if
			// MoveNext or Convert throws.
			System.Collections.IEnumerator em = items.GetEnumerator();
			try
			{
				while( em.MoveNext() )
				{
					object obj = em.Current;
					// Items are separated by ";" and null items print as "null". For { 1, null,
					// "a" } the result is "1;null;a".
					if( buffer.Length > 0 )
					{
						buffer.Append(";");
					}
					if( obj == null )
					{
						buffer.Append("null");
					}
					else
					{
						buffer.Append( Convert.ToString( obj ));
					}
				}
			}
			finally
			{
				IDisposable disposable = em as IDisposable;
				if( disposable != null )
				{
					disposable.Dispose();
				}
			}
			return buffer.ToString();
		}


        /// <summary>
        /// 打印某个程序集中可以序列化的数据结构
        /// </summary>
        /// <param name="assem">程序集对象</param>
        /// <returns>信息</returns>
        public static string z0ldk( System.Reflection.Assembly assem )
        {
            if (assem == null)
            {
                throw new ArgumentNullException("assem");
            }
            // One list is shared by every CheckClassDefine call in this scan, so a field type
            // reported for one class is skipped for every later class.
            List<System.Type> containFields = new List<Type>();
            System.Text.StringBuilder resultText = new System.Text.StringBuilder();

			List<Type> ts = new List<Type>() ;
			// GetTypes can throw if some types in the assembly fail to load; that exception is not
			// caught here.
			ts.AddRange( assem.GetTypes() ) ;
			// 为了方便阅读把程序集中的类排序一下
			ts.Sort( new RenraNia.Design.DCTypeFullNameComparer() ) ;
            foreach( Type t in ts)
            {
                // 没有标记可序列化就跳过
                System.SerializableAttribute attrSerialize
                    = (System.SerializableAttribute)Attribute.GetCustomAttribute(t, typeof(System.SerializableAttribute), false);
                if (attrSerialize == null)
                {
                    continue;
                }
                CheckClassDefine(t, resultText, containFields);
            }

            return resultText.ToString();
        }


		/// <summary>
		/// 是否运行在Windows的.NET平台上
		/// </summary>
		[SpecialName]
		public static bool z0jdk()
		{
			return m_IsRunOnDotNetPlatform;
		}

		/// <summary>
		/// Cache for z0hdk: the tick of the last real check and the value it read.
		/// </summary>
		private static int m_LastDebuggerCheckTick = 0;
		private static bool m_IsDebuggerAttached = false;
		/// <summary>
		/// 应用程序是否被主动调试
		/// </summary>
		/// <returns>true/false</returns>
		public static bool z0hdk()
		{
			int currTick = System.Environment.TickCount;
			// Math.Abs of the difference lets a refresh still happen after TickCount wraps to
			// negative values. Example: last check at 12000, now 25000, delta 13000 > 10000, so
			// Debugger.IsAttached is read again; at 20000 the cached value is returned.
			int deltaTick = Math.Abs( currTick - m_LastDebuggerCheckTick );
			if( deltaTick > 10000)
			{
                m_IsDebuggerAttached =
                Debugger.IsAttached;
                m_LastDebuggerCheckTick = currTick;
			}
			return m_IsDebuggerAttached;
		}

        /// <summary>
        /// 把文本写入到文件中
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="content">文本</param>
        public static void z0ldk( string filename , string content )
        {
            // Empty content returns before the filename is checked, so a null filename with empty
            // content does not throw.
            if( content == null || content.Length == 0 )
            {
                return ;
            }
			if( filename == null || filename.Length == 0 )
			{
				throw new ArgumentNullException( "filename" );
			}
            // The file is opened in append mode and created if it does not exist; the text is
            // written as UTF-8.
            using ( StreamWriter sw = new StreamWriter(filename, true , Encoding.UTF8 ) )
            {
                sw.Write(content);
            }
        }


        /// <summary>
        /// 获得程序集CodeBase对应的本地文件路径
        /// </summary>
        /// <param name="assem">程序集</param>
        /// <returns>文件路径，无法获得则返回null</returns>
        public static string z0kdk( Assembly assem )
        {
            if (assem == null)
            {
                throw new ArgumentNullException("assem");
            }
            // CodeBase is a URI. Its LocalPath is returned only if it is an absolute path; a URI
            // that fails to parse, or a relative result, gives null.
            string url = assem.CodeBase;
            if (url != null && url.Length > 0)
            {
                try
                {
                    Uri myuri = new Uri(url);
                    string s = myuri.LocalPath;
                    if (System.IO.Path.IsPathRooted(s))
                    {
                        return s;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// 是否运行在Mono平台上
        /// </summary>
        [SpecialName]
        public static bool z0gdk()
        {
            return m_IsRunOnMono;
        }


        /// <summary>
        /// Shortens long text for logs. A 150-character string becomes its first 100 characters,
        /// then "...Length=150" and a CRLF. Null and strings up to 100 characters are returned
        /// unchanged.
        /// </summary>
        public static string z0ldk(string text)
        {
            if( text != null )
            {
                int ilen = text.Length ;
                if(ilen > 100 )
                {
                    text = text.Substring(0 , 100 ) + "...Length="  + ilen.ToString() + "\r\n";
                }
            }
            return text ;
        }


        /// <summary>
        /// 把对象列表通过属性名称转为字符串
        /// </summary>
        /// <param name="items">对象列表</param>
        /// <param name="propertyName">属性名称</param>
        /// <returns>字符串</returns>
        public static string z0ldk( System.Collections.IEnumerable items , string propertyName )
        {
            if (items == null)
            {
                return "null";
            }
            if (propertyName == null || propertyName.Length == 0)
            {
                // Without a property name, each item is formatted whole by z0ldk(IEnumerable).
                return z0ldk( items );
            }

            StringBuilder buffer = new StringBuilder();
            PropertyInfo prop = null;
            try
            {
                foreach( object obj in items )
                {
                    if (buffer.Length > 0)
                    {
                        buffer.Append( ";" );
                    }
                    if (obj == null)
                    {
                        buffer.Append("null");
                        continue;
                    }
                    // The property is looked up once, on the first non-null item, with a public,
                    // instance, case-insensitive search, and is reused for every later item.
                    if (prop == null)
                    {
                        prop = obj
                            .GetType()
                            .GetProperty( propertyName, BindingFlags.Public 
                            | BindingFlags.Instance | BindingFlags.IgnoreCase );
                        if (prop == null)
                        {
                            // If the first non-null item lacks the property, everything built so
                            // far is discarded and only this message is returned.
                            return "属性未知" + propertyName;
                        }
                    }
                    // An item of another type, or a getter that throws, raises an exception. The
                    // catch below appends its message to the partial result and ends the loop.
                    object value = prop.GetValue(obj, null);
                    if (value == null)
                    {
                        buffer.Append("null");
                    }
                    else
                    {
                        buffer.Append(Convert.ToString(value));
                    }
                }
            }
            catch (Exception ext)
            {
                buffer.Append( ext.Message );
            }
            return buffer.ToString();
        }


        /// <summary>
        /// 获得程序集所在的物理文件路径，如为null，则程序集是在内存中生成的
        /// </summary>
        /// <param name="assem">程序集</param>
        /// <returns>文件路径，如为null，则程序集是在内存中生成的</returns>
        public static string z0jdk(Assembly assem)
        {
            if (assem == null)
            {
                throw new ArgumentNullException("assem");
            }
            // Location is empty for an assembly loaded from bytes or built in memory, and that
            // case returns null.
            string url = assem.Location;
            if (url != null && url.Length > 0 && System.IO.Path.IsPathRooted(url))
            {
                return url;
            }
            return null;
        }

        /// <summary>
        /// 强行模拟.NET平台或Mono平台
        /// </summary>
        /// <param name="value">真则模拟Mono平台,否则模拟.NET平台</param>
        public static void z0ldk( bool value )
        {
            // After this call exactly one of the two flags is true, unlike after the static
            // constructor, which can leave both false.
            m_IsRunOnDotNetPlatform = !value;
            m_IsRunOnMono = value;
        }


        /// <summary>
        /// 把对象值转为字符串
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>字符串</returns>
        public static string z0kdk( object obj )
        {
            if ( obj != null )
            {
                // DBNull is tested first so database nulls print as "DBNull" rather than through
                // Convert.
                if ( System.DBNull.Value.Equals( obj ) )
                {
                    return "DBNull";
                }
                else if ( obj is string )
                {
                    // 把字符串截取合适的长度然后输出
                    string value  = (string)obj ;
                    int ilenth = value.Length ;
                    // Strings print with a leading "@". A 25-character string gives "@" plus its
                    // first 20 characters, then "...Lengh=25"; shorter strings are printed whole.
                    if (value.Length > 20)
                    {
                        value = value.Substring(0, 20);

                        return "@" + value + "...Lengh=" + ilenth.ToString() + "";
                    }
                    else
                    {                    	
                        return "@" + value + ""; 
                    }
                }
                else if( obj is byte[] )
                {
                    byte[] byteValue = (byte[])obj ;
                    return "byte[]Length=" + byteValue.Length.ToString() + "";
                }
                else if( obj is System.Collections.IEnumerable )
                {
                    return z0ldk( (System.Collections.IEnumerable)obj );
                }
                else
                {
                    return Convert.ToString( obj );
                }
            }
            else
            {
                return "null";	
            }
        }

		private static void CheckClassDefine( System.Type type , System.Text.StringBuilder resultText , System.Collections.Generic.List<System.Type> containFields )
        {
            // Event-argument types are named on one line, and their fields are not walked.
            if (typeof(System.EventArgs).IsAssignableFrom( type ) )
            {
                resultText.AppendLine("Event Args Type:" + type.FullName + "\r\n");
                return;
            }
            // Any type whose namespace starts with "System" is ignored, with no output.
            if (type.Namespace != null && type.Namespace.StartsWith("System"))
            {
                return;
            }
            // FlattenHierarchy affects only static members, so this walks only the non-public
            // instance fields of the type and its base classes; public fields are not listed.
            FieldInfo[] fields = type.GetFields( BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.Instance);
            foreach (FieldInfo field in fields)
            {
                // 标记了不序列化就跳过
                NonSerializedAttribute attrNoSerialize
                    = (NonSerializedAttribute)Attribute.GetCustomAttribute(field, typeof(System.NonSerializedAttribute), false);
                // Fields marked NonSerialized are skipped before their type is recorded as seen.
                if (attrNoSerialize != null)
                {
                    continue;
                }
                Type ft = field.FieldType;
                // Recording each field type before recursing keeps the walk from looping on types
                // that reference each other. The type is recorded before arrays are unwrapped, so
                // int[] and int are separate entries.
                if (containFields.Contains(ft))
                {
                    continue;
                }
                containFields.Add(ft);

                // An array field is judged by its element type, so a field of type Foo[] is
                // reported and recursed as Foo.
                if (ft.IsArray)
                {
                    ft = ft.GetElementType();
                    if (ft == null)
                    {
                        ft = field.FieldType;
                    }
                }
                // Primitive and enum fields need no further detail and produce no output.
                if (ft.IsPrimitive || ft.IsEnum)
                {
                    continue;
                }

                if ( ft.IsInterface )
                {
                    resultText.AppendLine( "Interface Field:" + type.FullName + "." + field.Name + "," +  ft.FullName + "" );
                    continue ;
                }
                resultText.AppendLine( "Field:" + type.FullName + "." + field.Name + "," + ft.FullName + "" );

                // String fields are reported but not walked, since string has no fields of
                // interest here.
                if (ft.Equals(typeof(string)))
                {
                    continue;
                }
                SerializableAttribute attrSerialize =
                    (SerializableAttribute)Attribute.GetCustomAttribute(ft, typeof(System.SerializableAttribute), false);
                // The walk goes into a field's type only if that type itself has [Serializable];
                // its fields are then reported under its own full name.
                if (attrSerialize != null)
                {
                    CheckClassDefine(ft, resultText, containFields);
                }
            }
        }
    }
}
