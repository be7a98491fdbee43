/*
 * Finds TrueType font files (single fonts and collections) on disk, loads them as FontFile
 * objects, and maps character ranges to font names for the writer. The static constructor builds a
 * list of candidate directories. GetFontList scans those directories, reuses cached family/style
 * records for files it already knows, and parses only the others. It keeps the sorted key-to-path
 * map in _FontList and installs a font-name validator on XFontValue. FindFontFile and LoadFontFile
 * query that map; on Windows, LoadFontFile first asks GDI until InitFonts sets FontFilesInited,
 * and it keeps loaded fonts in _FontFiles under a lock. ClearFontList drops the map so the next
 * query rescans.
 */
#define DEBUG

namespace zzz
{
 
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
 
using RenraNia.Writer.Data;

using RenraNia.Common;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
 
using System;

	/// <summary>
	/// 字体管理器
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class FontManager
		:AbstractFontManager
	{
		#region static members------静态成员------

		/// <summary>
		/// 字体集合数据表的标记
		/// </summary>
		private const uint TrueTypeCollectionTableTag = 0x66637474;

		/// <summary>
		/// 字体文件夹清单
		/// </summary>
		private static readonly List<string> _FontDirectories = new List<string>();

		/// <summary>
		/// 字体文件夹清单
		/// </summary>
		public static List<string> FontDirectories
		{
			get
			{
				// Returns the live list, so callers can add directories; additions only matter for
				// a scan that has not happened yet or that follows ClearFontList.
				return _FontDirectories;
			}
		}

		/// <summary>
		/// 是否初始化过字体清单
		/// </summary>
		public static bool FontFilesInited = false;

		/// <summary>
		/// 日志记录器
		/// </summary>
		public static DocumentLogger Logger = null;

		/// <summary>
		/// 是否可以通过GDI获得系统字体
		/// </summary>
		private static readonly bool _CanUseGdiFont = RuntimePlatform.IsWindows();

		/// <summary>
		/// 字体资料缓存的键名
		/// </summary>
		private static readonly string _FontInfosCacheKey = CacheKeys.FontInfos;

		/// <summary>
		/// 已经加载的字体文件对象
		/// </summary>
		private static readonly Dictionary<FontKey , FontFile> _FontFiles = new Dictionary<FontKey, FontFile>();

		/// <summary>
		/// 字符范围使用的字体
		/// </summary>
		private static readonly List<CharRangeFont> _CharRangeFonts = new List<CharRangeFont>();
 
		/// <summary>
		/// 获得字体文件列表
		/// </summary>
		/// <returns></returns>
		private static  SortedDictionary<FontKey,string> GetFontList()
		{
			// A finished scan is reused until ClearFontList sets _FontList back to null.
			SortedDictionary<FontKey,string> fontList = _FontList;
			if( fontList != null )
			{
				return fontList;
			}
			// 直接从缓存中读取字体资料数据
			List<FontInfo> cachedInfos 
				= CacheMap.GetItem<List<FontInfo>>( _FontInfosCacheKey , 0f , false );
			// With no cache entry every font file found below is parsed from disk.
			if( cachedInfos == null )
			{
				cachedInfos = new List<FontInfo>();
			}
			fontList = new SortedDictionary<FontKey,string>();
			List<string> paths = new List<string>();
			Dictionary<string,string> fontFileNames = new Dictionary<string,string>();
 
			// Skips null, empty, missing and repeated directories; repeats are compared by exact
			// string, so differing case or a trailing separator counts as a new directory.
			foreach( string path in _FontDirectories )
			{
				if( path == null || path.Length == 0 )
					continue;
				if( System.IO.Directory.Exists( path ) == false )
					continue;
				if( paths.Contains( path ) )
					continue;
				paths.Add( path );
			}
 
			foreach( string path in paths )
			{
				string[] fontFiles = Directory.GetFiles( path );
				foreach( string file in fontFiles )
				{
					// Despite its name, ext holds the whole lower-cased file name, and it is used
					// as the key, so "Arial.TTF" found in two directories collapses to the one
					// scanned last.
					string ext = Path.GetFileName( file ).ToLower().Trim();
					bool f2 = ext.EndsWith( FontReader.TrueTypeFileExtension ) 
						|| ext.EndsWith( FontReader.TrueTypeCollectionFileExtension );
					// Sizes are recorded for every matching file, including ones later served from
					// the cache, so the report can show them.
					if( f2 )
					{
						// 以文件名为键记录字体文件路径
						fontFileNames[ ext ] = file;
						// 记录字体文件大小
						fontSize[ file ] = (int)(new FileInfo( file ).Length);
					}
				}
			}
			// Captured before matched entries are removed below, so it can be compared with
			// newList to detect stale cache entries.
			int cachedCount = cachedInfos.Count;
 
			bool cacheChanged = false;
			// 过滤出来可操作的字体
			List<FontInfo> newList = new List<FontInfo>();
 
			foreach( KeyValuePair<string,string> item in fontFileNames )
			{
				bool found = false;
				// Walks backwards so RemoveAt does not skip items; a collection file owns several
				// FontInfo entries and all of them move to newList.
				for( int index = cachedInfos.Count - 1 ; index >= 0 ; index-- )
				{
					FontInfo info = cachedInfos[ index ];
					if( info.FileName == item.Value )
					{
						fontList[ new FontKey( info.FontFamilyName , info.FontStyle ) ] = info.FileName;
						newList.Add( info );
						cachedInfos.RemoveAt( index );
						found = true;
					}
				}
				// Cached files are not reopened; cache entries for files no longer on disk stay in
				// cachedInfos and so drop out of newList.
				if( found )
				{
					continue;
				}
				// 加入字体文件
				if( item.Key.EndsWith( FontReader.TrueTypeCollectionFileExtension ) )
				{
					// Every valid font in a collection is checked, and a key is added for each
					// name record with name ID 1 (family) and platform 3 (Windows) in the OpenType
					// name table.
					byte[] fontDataBytes = File.ReadAllBytes( item.Value );
					fontSize[ item.Value ] = fontDataBytes.Length;
					FontFile[] ttcFonts = TrueTypeCollection.ReadFonts( fontDataBytes );
					foreach( FontFile ff in ttcFonts )
					{
						if( CheckFontFile( ff , item.Value ) )
						{
							ff.FileName = item.Value;
							foreach( NameRecord record in ff.GetInfo().NameRecords )
							{
								if( record.GetNameID() == 1 
									&& record.GetPlatformID() == 3 
									&& string.IsNullOrEmpty( record.GetText() ) == false )
								{
									// A later file with the same family and style overwrites the
									// earlier path.
									fontList[ new FontKey( record.GetText() , ff.GetInfo().Style ) ] = item.Value;
									FontInfo info = new FontInfo();
									info.FontFamilyName = record.GetText();
									info.FontStyle = ff.GetInfo().Style;
									info.FileName = item.Value;
									info.FileSize = fontDataBytes.Length;
									newList.Add( info );
									cacheChanged = true;
								}
							}
						}
					}
				}
				else if( item.Key.EndsWith( FontReader.TrueTypeFileExtension ) )
				{
					byte[] fontDataBytes = File.ReadAllBytes( item.Value );
					fontSize[ item.Value ] = fontDataBytes.Length;
					FontFile fontFile = new FontFile( fontDataBytes );
					if( CheckFontFile( fontFile , item.Value ) )
					{
						fontFile.FileName = item.Value;
						foreach( NameRecord record in fontFile.GetInfo().NameRecords )
						{
							if( record.GetNameID() == 1 
								&& record.GetPlatformID() == 3 
								&& string.IsNullOrEmpty( record.GetText() ) == false )
							{
								fontList[ new FontKey( record.GetText() , fontFile.GetInfo().Style ) ] = item.Value;
								FontInfo info = new FontInfo();
								info.FontFamilyName = record.GetText();
								info.FontStyle = fontFile.GetInfo().Style;
								info.FileName = item.Value;
								info.FileSize = fontDataBytes.Length;
								newList.Add( info );
								cacheChanged = true;
							}
						}
					}
				}
			}
			// Saves when entries vanished or new files were parsed; for example, 10 cached entries
			// with one font file deleted gives 9 in newList, so the cache is rewritten.
			if( newList.Count != cachedCount || cacheChanged )
			{
				// 保存字体资料缓存
				CacheMap.SetItem( _FontInfosCacheKey , newList , false );
			}
			// Keyed by family name only, so a family counts as available whatever styles it has.
			fontNames = new Dictionary<string,object>(); // 缓存可用的字体名称
			foreach( FontKey key in fontList.Keys )
			{
				fontNames[ key.Name ] = null;
			}
			// The delegate reads the static field at call time and maps any unknown name to
			// XFontValue.DefaultFontName.
			XFontValue.FontNameValidator = delegate( string name )
			{
				if( fontNames.ContainsKey( name ) )
				{
					return name;
				}
				else
				{
					return XFontValue.DefaultFontName;
				}
			};
			// Assigned only at the end, so an exception during the scan leaves _FontList null and
			// the next call scans again.
			_FontList = fontList;
			return fontList;
		}

		/// <summary>
		/// 初始化字体
		/// </summary>
		public static void InitFonts()
		{
			// InitDefaultFontManager may already scan through HaveFont when font checks are on;
			// the flag is set before the scan so LoadFontFile stops using GDI.
			InitDefaultFontManager();
			FontFilesInited = true;

			SortedDictionary<FontKey,string>.KeyCollection keys = FontManager.GetFontList().Keys;

			if( keys.Count == 0 )
			{
				// _InitFontsFileName stays null when the assembly file name could not be found.
				DocumentLogger.GetDefault().LogMessage( string.Format( Res.FontManager_FontDirIsEmpty , _InitFontsFileName ) );
			}
			else
			{
				foreach( FontKey key in keys )
				{
					FontNameList.AddFontName( key.Name );
				}
				// Builds the report from the map already cached by the call above.
				string fontsInfoString = ReportAllFontInfomations();
				ConsoleWriter.Default.SetColor( ConsoleColor.Magenta );
				ConsoleWriter.Default.WriteLine( fontsInfoString );
				ConsoleWriter.Default.WriteLine();
			}
		}

		/// <summary>
		/// 程序所在目录下的字体目录
		/// </summary>
		private static readonly string _InitFontsFileName = null;

		/// <summary>
		/// 判断字体文件是否有效
		/// </summary>
		/// <param name="fontFile">字体文件对象</param>
		/// <param name="fileName">字体文件名</param>
		/// <returns>是否有效</returns>
		private static bool CheckFontFile( FontFile fontFile , string fileName )
		{
			// A font is usable only if it has name records and a glyph table; failures are logged
			// when a Logger is set.
			bool result = fontFile != null
				&& fontFile.GetInfo() != null
				&& fontFile.GetInfo().NameRecords != null
				&& fontFile.GetInfo().NameRecords.Count > 0
				&& fontFile.GetGlyphTable() != null;
			if( result == false && Logger != null )
			{
				Logger.LogWarning( string.Format( Res.FontManager_InvalidFontFile , fileName ) );
			}
			return result;
		}

		/// <summary>
		/// 静态构造函数
		/// </summary>
		static FontManager()
		{
			// The folder above the system folder, plus an InitFonts subfolder, is the first
			// candidate.
			string systemPath = Environment.GetFolderPath( Environment.SpecialFolder.System );
			if( string.IsNullOrEmpty( systemPath ) == false )
			{
				string windowsPath = Path.GetDirectoryName( systemPath );
				if( string.IsNullOrEmpty( windowsPath ) == false )
				{
					_FontDirectories.Add( Path.Combine( windowsPath , XmlForWriterFileFilter.InitFonts ) );
				}
			}
			// The assembly directory is found in two ways; duplicates are harmless because
			// GetFontList drops repeats.
			string fileName = ReflectionUtility.GetAssemblyFileName( typeof( FontManager ).Assembly );
			if( string.IsNullOrEmpty( fileName ) == false && File.Exists( fileName ) )
			{
				string dir = Path.GetDirectoryName( fileName );
				// Added even when null or empty; GetFontList skips such entries.
				_FontDirectories.Add( dir );
				if( string.IsNullOrEmpty( dir ) == false )
				{
					_InitFontsFileName = Path.Combine( dir , XmlForWriterFileFilter.InitFonts );
					_FontDirectories.Add( _InitFontsFileName );
				}
			}
			fileName = typeof( FontManager ).Assembly.Location;
			if( string.IsNullOrEmpty( fileName ) == false && File.Exists( fileName ) )
			{
				string dir = Path.GetDirectoryName( fileName );
				_FontDirectories.Add( dir );
				if( string.IsNullOrEmpty( dir ) == false )
				{
					_FontDirectories.Add( Path.Combine( dir , XmlForWriterFileFilter.InitFonts ) );
				}
			}
			if( RuntimePlatform.EnableFontConfigFile() )
			{
				// 装入配置文件中的字体目录
				string configFileName = AppConfigFiles.FontConfigFileName;
				// Any failure reading the config file is ignored, and directories added before the
				// failure are kept.
				try
				{
					if( File.Exists( configFileName ) )
					{
						XmlDocument doc = new XmlDocument();
						// No resolver means the loader does not fetch external DTDs or entities.
						doc.XmlResolver = null;
						doc.Load( configFileName );
						foreach( XmlNode item in doc.DocumentElement.ChildNodes )
						{
							if( item.Name == FontConfigNames.FontDirectory )
							{
								string dir = item.InnerText;
								if( Directory.Exists( dir ) )
								{
									_FontDirectories.Add( dir );
								}
							}
						}
					}
				}
				catch( Exception )
				{
				}
			}
			// Lets FontDataProvider read font bytes through GDI.
			FontDataProvider.ReadFontDataHandler = new FontDataProvider.ReadFontDataDelegate( ReadFontData );
		}

		public static void Init_netFramework()
		{
		}

		/// <summary>
		/// 判断字体文件是否可用
		/// </summary>
		/// <param name="fontName">字体名称</param>
		/// <returns>是否可用</returns>
		public static bool HaveFont( string fontName )
		{
			// Checks only the Regular style, for which FindFontFile has no fallback.
			return FindFontFile( fontName , FontStyle.Regular ) != null;
		}

		/// <summary>
		/// 获得所有字体的详细情况
		/// </summary>
		public static string ReportAllFontInfomations()
		{
			StringBuilder buff = new StringBuilder();
			SortedDictionary<FontKey , string> fonts = GetFontList();
			buff.AppendLine( Res.FontManager_FilesCount + fonts.Count.ToString() + Res.Counts );
			foreach( KeyValuePair<FontKey , string> item in fonts )
			{
				int fileSize = 0;
 
				// Files whose size was never recorded report 0 bytes.
				fontSize.TryGetValue( item.Value , out fileSize );
 
				// Name padded to 25 and name plus style to 40 characters keeps the columns
				// aligned.
				buff.AppendLine(
					Number.FillStringLeft( 
						Number.FillStringLeft( item.Key.Name , 25 , ' ' ) 
						+ ReportStrings.StyleSeparator + item.Key.Style.ToString() , 40 , ' ' ) 
					+ FontManagerStrings.Separator
					+ Number.FillStringLeft( Number.FormatNumber( (long)fileSize ) , 8 , ' ' ) 
					+ FileSizeStrings.BytesSuffix + item.Value );
			}
			return buff.ToString();
		}
	
		/// <summary>
		/// 字体文件清单
		/// </summary>
		private static SortedDictionary<FontKey , string> _FontList = null;

		/// <summary>
		/// 可用的字体名称
		/// </summary>
		private static Dictionary<string , object> fontNames = null;

		/// <summary>
		/// 字体文件大小
		/// </summary>
		private static readonly Dictionary<string , int> fontSize = new Dictionary<string, int>();

		/// <summary>
		/// 通过GDI读取指定字体的字体文件数据
		/// </summary>
		/// <param name="font">字体对象，读取后会被释放</param>
		/// <returns>字体数据，读取失败则返回空引用</returns>
		public static byte[] ReadFontData( Font font )
		{
			// A 1x1 bitmap supplies a device context so the font can be selected and GetFontData
			// can read its raw bytes.
			if( font == null )
				throw new ArgumentNullException( ParameterNames.Font );
			using( Bitmap bmp = new Bitmap( 1 , 1 ) )
			{
				using( Graphics g = Graphics.FromImage( bmp ) )
				{
					IntPtr hdc = g.GetHdc();
					try
					{
						try
						{
							IntPtr hFont = font.ToHfont();
							IntPtr oldFont = NativeMethods.SelectObject( hdc , hFont );
							try
							{
								// A call with a null buffer returns the needed size, or GDI_ERROR
								// (uint.MaxValue) when the collection table is absent.
								uint size = NativeMethods.GetFontData( hdc , TrueTypeCollectionTableTag , 0u , null , 0u );
								if( size != uint.MaxValue )
								{
									// 字体集合文件
									byte[] data = new byte[ size ];
									size = NativeMethods.GetFontData( hdc , TrueTypeCollectionTableTag , 0u , data , size );
									if( size == data.Length )
									{
										return data;
									}
								}
								else
								{
									// Table 0 asks GDI for the whole font file from its start,
									// used when the font is not part of a collection.
									size = NativeMethods.GetFontData( hdc , 0u , 0u , null , 0u );
									if( size != uint.MaxValue )
									{
										byte[] data = new byte[ size ];
										size = NativeMethods.GetFontData( hdc , 0u , 0u , data , size );
										if( size == data.Length )
										{
											return data;
										}
									}
								}
							}
							finally
							{
								// The previous object is selected back before hFont is deleted,
								// since GDI objects should not be deleted while selected.
								NativeMethods.SelectObject( hdc , oldFont );
								NativeMethods.DeleteObject( hFont );
							}
						}
						catch
						{
						}
					}
					finally
					{
						g.ReleaseHdc( hdc );
						// The font is disposed on every path, so the caller gives up ownership;
						// any failure above yields null.
						font.Dispose();
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 通过GDI加载指定字体的字体文件对象
		/// </summary>
		/// <param name="font">字体对象，加载后会被释放</param>
		/// <returns>字体文件对象，加载失败则返回空引用</returns>
		private static FontFile LoadFontFileFromGdi( Font font )
		{
			if( font == null )
				throw new ArgumentNullException( ParameterNames.Font );
			FontFile result = null;
			using( Bitmap bmp = new Bitmap( 1 , 1 ) )
			{
				using( Graphics g = Graphics.FromImage( bmp ) )
				{
					IntPtr hdc = g.GetHdc();
					try
					{
						try
						{
							IntPtr hFont = font.ToHfont();
							IntPtr oldFont = NativeMethods.SelectObject( hdc , hFont );
							try
							{
								uint size = NativeMethods.GetFontData( hdc , TrueTypeCollectionTableTag , 0u , null , 0u );
								if( size != uint.MaxValue )
								{
									// 字体集合文件
									byte[] data = new byte[ size ];
									size = NativeMethods.GetFontData( hdc , TrueTypeCollectionTableTag , 0u , data , size );
									// Within a collection the face is picked by its US English
									// (LCID 1033) family name.
									result = size == data.Length ? TrueTypeCollection.ReadFont( data , font.FontFamily.GetName( 1033 ) ) : null;
								}
								else
								{
									size = NativeMethods.GetFontData( hdc , 0u , 0u , null , 0u );
									if( size == uint.MaxValue )
									{
										// The finally blocks still run, restoring the DC,
										// releasing it and disposing the font.
										return null;
									}
									byte[] data = new byte[ size ];
									size = NativeMethods.GetFontData( hdc , 0u , 0u , data , size );
									result = size == data.Length ? new FontFile( FontFile.GetDefaultSettings() , data ) : null;
								}
							}
							finally
							{
								NativeMethods.SelectObject( hdc , oldFont );
								NativeMethods.DeleteObject( hFont );
							}
						}
						catch
						{
							result = null;
						}
					}
					finally
					{
						g.ReleaseHdc( hdc );
						font.Dispose();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 加载指定字体名称和样式的字体文件对象
		/// </summary>
		/// <param name="fontName">字体名称</param>
		/// <param name="style">字体样式</param>
		/// <param name="cache">是否缓存加载的字体文件对象</param>
		/// <returns>字体文件对象</returns>
		private static FontFile LoadFontFile( string fontName , FontStyle style , bool cache )
		{
			// The lock covers the whole load, so concurrent requests for the same key load the
			// file once.
			if( string.IsNullOrEmpty( fontName ) )
				throw new ArgumentNullException( FontManagerStrings.FontName );
			FontKey key = new FontKey( fontName , style );
			FontFile result = null;
			lock( _FontFiles )
			{
				// A stored null also hits here, so a failed lookup made with cache true is not
				// retried.
				if( _FontFiles.TryGetValue( key , out result ) )
				{
					return result;
				}
				// GDI is consulted only on Windows and only before InitFonts has run.
				if( _CanUseGdiFont && FontFilesInited == false )
				{
					try
					{
						Font font = new Font( XFontValue.GetSystemFontName( fontName , false ) , 10f , style );
						// GDI substitutes another family for unknown names; comparing names
						// case-insensitively rejects such substitutes.
						if( string.Compare( font.Name , fontName , true ) == 0 )
						{
							result = LoadFontFileFromGdi( font );
							if( cache )
							{
								RegisterFontFile( result );
							}
						}
						font.Dispose();
					}
					catch( Exception )
					{
						// On a failure, null (or any partial result) is stored so the key is not
						// tried again through GDI.
						if( cache )
						{
							_FontFiles[ key ] = result;
						}
					}
					if( result != null )
					{
						return result;
					}
				}
				// Falls back to the directory scan, which also resolves a bold request to a
				// Regular file.
				string fileName = FindFontFile( fontName , style );
				if( fileName != null )
				{
					Console.WriteLine( FontLoadMessages.LoadFont + fontName + FileMessages.FromFile + fileName );
					Debug.WriteLine( FontLoadMessages.LoadFont + fontName + FileMessages.FromFile + fileName );
					try
					{
						// For a single font, an invalid file gives null rather than a half-read
						// object.
						if( fileName.EndsWith( FontReader.TrueTypeFileExtension , StringComparison.OrdinalIgnoreCase ) )
						{
							byte[] fontDataBytes = File.ReadAllBytes( fileName );
							fontSize[ fileName ] = fontDataBytes.Length;
							result = new FontFile( fontDataBytes );
							if( CheckFontFile( result , fileName ) )
							{
								result.FileName = fileName;
								if( cache )
								{
									RegisterFontFile( result );
								}
							}
							else
							{
								result = null;
							}
						}
						else if( fileName.EndsWith( FontReader.TrueTypeCollectionFileExtension , StringComparison.OrdinalIgnoreCase ) )
						{
							byte[] fontDataBytes = File.ReadAllBytes( fileName );
							fontSize[ fileName ] = fontDataBytes.Length;
							FontFile[] ttcFonts = TrueTypeCollection.ReadFonts( fontDataBytes );
							// All valid faces are registered under their family names, so siblings
							// in the same collection load later without rereading the file.
							if( cache )
							{
								foreach( FontFile ff in ttcFonts )
								{
									if( CheckFontFile( ff , fileName ) )
									{
										RegisterFontFile( ff );
									}
								}
							}
							// 先查找名称和样式都匹配的字体
							foreach( FontFile ff in ttcFonts )
							{
								if( CheckFontFile( ff , fileName ) )
								{
									if( ( ff.GetInfo().ContainsName( fontName ) || ff.GetInfo().FamilyName == fontName )
										&& ff.GetInfo().Style == style )
									{
										ff.FileName = fileName;
										result = ff;
										break;
									}
								}
							}
							// Falls back to a name-only match; asking for Bold in a collection
							// holding only a Regular face returns that Regular face.
							if( result == null )
							{
								// 再查找名称匹配的字体
								foreach( FontFile ff in ttcFonts )
								{
									if( CheckFontFile( ff , fileName ) )
									{
										if( ff.GetInfo().ContainsName( fontName ) || ff.GetInfo().FamilyName == fontName )
										{
											ff.FileName = fileName;
											result = ff;
											break;
										}
									}
								}
							}
						}
					}
					catch( Exception ext )
					{
						Console.WriteLine( ext.ToString() );
						Debug.WriteLine( ext.ToString() );
					}
				}
				// The result is stored under the requested key even when null or when another
				// style matched.
				if( cache )
				{
					_FontFiles[ key ] = result;
				}
			}
			return result;
		}

		/// <summary>
		/// 登记字体文件对象
		/// </summary>
		/// <param name="fontFile">字体文件对象</param>
		private static void RegisterFontFile( FontFile fontFile )
		{
			// Marks the font as shared and registers it under every Windows family-name record;
			// unlike GetFontList it does not skip empty names.
			fontFile.IsCached = true;
			foreach( NameRecord record in fontFile.GetInfo().NameRecords )
			{
				if( record.GetNameID() == 1 && record.GetPlatformID() == 3 )
				{
					_FontFiles[ new FontKey( record.GetText() , fontFile.GetInfo().Style ) ] = fontFile;
				}
			}
		}

		/// <summary>
		/// 初始化默认的字体管理器
		/// </summary>
		internal static void InitDefaultFontManager()
		{
			// Replaces any earlier instance; the range list is static, so rerunning updates the
			// same two entries instead of adding copies.
			AbstractFontManager.Instance = new FontManager();
			// Added first so Tibetan characters match it before the wide range below, unless font
			// checks reject the name.
			AbstractFontManager.Instance.SetFontForCharRange( '\u0F00' , '\u0FFF' , TibetanFontNames.Default );
			AbstractFontManager.Instance.SetFontForCharRange( ' ' , '\uFFE6' , CommonFontNames.Default );
		}

		/// <summary>
		/// 清空字体清单
		/// </summary>
		public static void ClearFontList()
		{
			// The next GetFontList call rescans the directories and installs a new validator.
			XFontValue.FontNameValidator = null;
			_FontList = null;
			fontNames = null;
		}

		/// <summary>
		/// 根据指定的字体名称和字体样式获得字体文件的存储路径
		/// </summary>
		/// <param name="fontName">字体名称</param>
		/// <param name="style">字体样式</param>
		/// <returns>字体文件存储路径</returns>
		public static string FindFontFile( string fontName , System.Drawing.FontStyle style )
		{
			// Tries the exact name and style, then Regular; for example, ("X", Bold) with only
			// ("X", Regular) listed returns the Regular path, and a file deleted since the scan
			// yields null.
			if( string.IsNullOrEmpty( fontName ) )
				throw new ArgumentNullException( FontManagerStrings.FontName );
			SortedDictionary<FontKey , string> fonts = GetFontList();
			FontKey key1 = new FontKey( fontName , style );
			string fileName2 = null;
			if( fonts.TryGetValue( key1 , out fileName2 ) )
			{
				if( File.Exists( fileName2 ) )
					return fileName2;
			}
			if( style == FontStyle.Regular )
				return null;
			FontKey normalKey = new FontKey( fontName , FontStyle.Regular );
			if( fonts.TryGetValue( normalKey , out fileName2 ) )
			{
				if( File.Exists( fileName2 ) )
					return fileName2;
			}
			return null;
		}

		#endregion
		
		#region Implement members------实现成员------

		/// <summary>
		/// 设置字符范围使用的字体
		/// </summary>
		/// <param name="startChar">起始字符</param>
		/// <param name="endChar">结束字符</param>
		/// <param name="fontName">字体名称</param>
		/// <returns>是否设置成功</returns>
		public override bool SetFontForCharRange( char startChar , char endChar , string fontName )
		{
			// When font checks are enabled, an unknown font is refused and false is returned.
			if( string.IsNullOrEmpty( fontName ) )
				throw new ArgumentNullException( FontManagerStrings.FontName );
			if( WriterAppSettings.CheckFontExists )
			{
				if( HaveFont( fontName ) == false )
				{
					return false;
				}
			}
			// Only an entry with the same two bounds is updated; overlapping ranges with other
			// bounds are added as new entries.
			foreach( CharRangeFont item in _CharRangeFonts )
			{
				if( item.StartChar == startChar && item.EndChar == endChar )
				{
					item.FontName = fontName;
					return true;
				}
			}
			CharRangeFont newItem = new CharRangeFont();
			newItem.StartChar = startChar;
			newItem.EndChar = endChar;
			newItem.FontName = fontName;
			_CharRangeFonts.Add( newItem );
			return true;
		}

		/// <summary>
		/// 获得字符使用的字体名称
		/// </summary>
		/// <param name="c">字符</param>
		/// <returns>字体名称，未设置则返回空引用</returns>
		public override string GetFontForChar( char c )
		{
			// Ranges are searched in insertion order, so the first one containing the character
			// wins.
			foreach( CharRangeFont item in _CharRangeFonts )
			{
				if( item.Contains( c ) )
				{
					return item.FontName;
				}
			}
			return null;
		}

		#endregion

		public FontManager()
		{
		}

		/// <summary>
		/// 字符范围使用的字体
		/// </summary>
		private class CharRangeFont
		{
			public List<string> FontNames = new List<string>();
			public string FontName = null;
			public char StartChar = '\0';
			public char EndChar = '\0';

			/// <summary>
			/// Both bounds are inclusive.
			/// </summary>
			public bool Contains( char c )
			{
				return c >= StartChar && c <= EndChar;
			}
		}

		/// <summary>
		/// 字体键值
		/// </summary>
		[Serializable]
		private class FontKey : IComparable<FontKey>
		{
			public FontKey( string name , FontStyle style )
			{
				Name = name;
				Style = style;
				// The hash mixes the name hash with the style value; a null name throws here.
				_HashCode = name.GetHashCode() + (int)style;
			}

			public readonly FontStyle Style;

			private readonly int _HashCode;

			public readonly string Name;

			public override int GetHashCode()
			{
				return _HashCode;
			}

			public override string ToString()
			{
				return Name + "#" + Style.ToString();
			}

			/// <summary>
			/// SortedDictionary orders keys by ordinal name, then by numeric style, so all styles
			/// of a family sit together in the report.
			/// </summary>
			public int CompareTo( FontKey other )
			{
				int result = string.Compare( Name , other.Name , StringComparison.Ordinal );
				if( result == 0 )
				{
					result = (int)Style - (int)other.Style;
				}
				return result;
			}

			/// <summary>
			/// Equality uses the same name and style that feed the hash, so equal keys hash alike.
			/// </summary>
			public override bool Equals( object obj )
			{
				if( obj == this )
				{
					return true;
				}
				FontKey key = (FontKey)obj;
				return Name == key.Name && Style == key.Style;
			}
		}

		/// <summary>
		/// 缓存的字体资料
		/// </summary>
		[Serializable]
		private class FontInfo
		{
			/// <summary>
			/// One entry per family-name record and style in a file; it is serializable so CacheMap
			/// can keep the list between scans.
			/// </summary>
			public int FileSize = 0;
			public string FileName = null;
			public string FontFamilyName = null;
			public FontStyle FontStyle = FontStyle.Regular;

			public override string ToString()
			{
				return FontFamilyName + " " + FontStyle.ToString() + " " + FileName;
			}
		}
	}
}
