/*
 * StringList keeps an ordered list of distinct strings that can be parsed from delimited text and
 * written back to it. Add, Contains and Remove all go through IndexOf, so the CaseSensociate flag
 * decides what counts as a duplicate. ImageHelper encodes and decodes images as
 * "$base64$"-prefixed text and maps extensions to image formats and MIME types. Its static
 * dictionaries are filled once in the static constructor and shared by all callers. Nothing in the
 * class removes entries from its image caches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.IO;
namespace zzz
{
    /// <summary>
    /// 字符串列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class StringList : IEnumerable
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StringList()
        { }
        /// <summary>
        /// Uses a comma as the splitter and no prefix or suffix characters.
        /// </summary>
        public StringList( string value )
        {
            this.ParseText( value , ',' , '\0' , '\0' );
        }
        public StringList( string value , char splitter )
        {
            this.ParseText( value , splitter , '\0' , '\0' );
        }
        /// <summary>
        /// 是否区分大小写
        /// </summary>
        private bool ByCase = true;
        /// <summary>
        /// 是否区分大小写
        /// </summary>
        public bool CaseSensociate
        {
            // CaseSensociate only affects later lookups; items already in the list are not checked
            // again when it changes.
            get
            {
                return this.ByCase;
            }
            set
            {
                this.ByCase = value;
            }
        }

        /// <summary>
        /// 字符串列表
        /// </summary>
        private readonly List<string> m_Items = new List<string>();
        /// <summary>
        /// 获得索引号处的字符串
        /// </summary>
        public string this[ int index ]
        {
            // Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
            get
            {
                return this.m_Items[ index ];
            }
        }

        /// <summary>
        /// 分析文本值
        /// </summary>
        /// <param name="value">文本值</param>
        /// <param name="Splitter">分隔字符</param>
        /// <param name="StringPrefix">字符串前缀符号</param>
        /// <param name="StringLine">字符串后缀符号</param>
        public void ParseText( string value , char Splitter , char StringPrefix , char StringLine )
        {
            // Any exception clears the list, so a failed parse leaves it empty rather than half
            // filled.
            try
            {
                this.m_Items.Clear();

                // Null or empty text leaves the list empty, because Clear has already run.
                if( value == null || value.Length == 0 )
                {
                    return;
                }

                // Example: " a ,'b', ,a" with splitter ',' and quote as both prefix and suffix
                // gives pieces "a", "'b'", "" and "a" after trimming; the quotes are stripped from
                // b, the empty piece is skipped, and the second "a" is dropped by Add, leaving [a,
                // b].
                string[] arr = ( value ).Split( Splitter );
                for( int iCount = 0 ; iCount < arr.Length ; iCount ++ )
                {
                    string v = arr[ iCount ].Trim();
                    if( v.Length > 0 )
                    {
                        // '\0' means no prefix; at most one prefix character and one suffix
                        // character are removed, each independently of the other.
                        bool isStartString = StringPrefix > '\0' && v[ 0 ] == StringPrefix;
                        if( isStartString )
                        {
                            v = v.Substring( 1 );
                        }
                        bool isEndString = StringLine > '\0' && v.Length > 0 && v[ v.Length - 1 ] == StringLine;
                        if( isEndString )
                        {
                            v = v.Substring( 0 , v.Length - 1 );
                        }
                        // A piece made only of the prefix or suffix character, such as "'", ends
                        // up empty here and is skipped.
                        if( v.Length > 0 )
                        {
                            this.Add( v );
                        }
                    }
                }
            }
            catch
            {
                this.m_Items.Clear();
            }
        }
        /// <summary>
        /// 获得文本值
        /// </summary>
        /// <param name="Splitter">分隔字符</param>
        /// <param name="StringPrefix">字符串前缀符号</param>
        /// <param name="StringLine">字符串后缀符号</param>
        /// <returns>获得的文本</returns>
        public string ToString( char Splitter , char StringPrefix , char StringLine )
        {
            System.Text.StringBuilder text = new StringBuilder();
            for( int iCount = 0 ; iCount < m_Items.Count ; iCount ++ )
            {
                // The splitter is written only once text exists, so it falls between items.
                // Example: items a and b with ';' and '"' give "a";"b". ParseText with the same
                // characters rebuilds the list unless an item contains the splitter.
                if( Splitter > '\0' && text.Length > 0 )
                {
                    text.Append( Splitter );
                }
                if( StringPrefix > '\0' )
                {
                    text.Append( StringPrefix );
                }
                text.Append( m_Items[ iCount ] );
                if( StringLine > '\0' )
                {
                    text.Append( StringLine );
                }
            }
            string txt = text.ToString();
            return txt;
        }
        public string ToString( char Splitter )
        {
            return this.ToString( Splitter , '\0' , '\0' );
        }
        public override string ToString()
        {
            return this.ToString( ',' , '\0' , '\0' );
        }
        /// <summary>
        /// 查找值列表
        /// </summary>
        /// <param name="Item">项目</param>
        public int IndexOf( string Item )
        {
            // Null or empty input never matches, so Add("") appends another empty item on every
            // call and Remove("") removes nothing.
            if( Item == null || Item.Length == 0 )
            {
                return -1;
            }
            for( int iCount = 0 ; iCount < m_Items.Count ; iCount ++ )
            {
                // String.Compare's third argument is ignoreCase, so CaseSensociate = true (the
                // default) makes this match case-sensitively.
                bool dbCh = String.Compare( m_Items[ iCount ] , Item , !this.CaseSensociate ) == 0;
                if( dbCh == true )
                {
                    return iCount;
                }
            }
            return -1;
        }

        public bool Contains( string item )
        {
            return IndexOf( item ) >= 0;
        }
        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="Item">项目</param>
        /// <returns>位置</returns>
        public int Add( string Item )
        {
            // An item that is already present under the current case rule is not added again; its
            // existing index is returned.
            int iIndex = this.IndexOf( Item );
            if( iIndex >= 0 )
                return iIndex;
            this.m_Items.Add( Item );
            return this.m_Items.Count - 1;
        }
        /// <summary>
        /// 移去项目
        /// </summary>
        /// <param name="item">项目</param>
        public void Remove( string item )
        {
            int index = IndexOf( item );
            if( index >= 0 )
            {
                // Only the first match is removed.
                this.m_Items.RemoveAt( index );
            }
        }
        /// <summary>
        /// 获得项目数量
        /// </summary>
        public int Count
        {
            get
            {
                return this.m_Items.Count;
            }
        }

        /// <summary>
        /// The live list is returned, so changes made through it bypass Add's duplicate check.
        /// </summary>
        public List<string> InnerList
        {
            get
            {
                return this.m_Items;
            }
        }
        /// <summary>
        /// Walks backwards so that RemoveAt does not shift items that have not been checked yet.
        /// </summary>
        public void RemoveEmptyItems()
        {
            for( int iCount = this.m_Items.Count - 1 ; iCount >= 0 ; iCount -- )
            {
                string v = this.m_Items[ iCount ];
                if( v == null || v.Length == 0 )
                    this.m_Items.RemoveAt( iCount );
            }
        }

        /// <summary>
        /// 将列表中重复的字符串移去
        /// </summary>
        public void RemoveDupItems( bool bCaseSensociate )
        {
            // Keeps the first occurrence of each string in order and ignores the CaseSensociate
            // property. Example: [A, a, B, A] becomes [A, a, B] with true and [A, B] with false.
            List<string> _Items = new List<string>();
            if( bCaseSensociate == true )
            {
                // List.Contains uses ordinary string equality, so this branch is case-sensitive.
                foreach( string str in this.m_Items )
                {
                    if( _Items.Contains( str ) == false )
                    {
                        _Items.Add( str );
                    }
                }
            }
            else
            {
                foreach( string str in this.m_Items )
                {
                    bool bz = false;
                    foreach( string str1 in _Items )
                    {
                        if( String.Compare( str1 , str , true ) == 0 )
                        {
                            bz = true;
                            break;
                        }
                    }
                    if( bz == false )
                    {
                        _Items.Add( str );
                    }
                }
            }
            this.m_Items.Clear();
            this.m_Items.AddRange( _Items );
        }

        /// <summary>
        /// Enumerates the live list; changing the list during a foreach throws
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            if( this.InnerList == null )
                return null;
            return this.InnerList.GetEnumerator();
        }
    }

    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public static class ImageHelper
    {
        /// <summary>
        /// A byte[] key is compared by reference, which is why StringToImage scans the keys by
        /// content instead of calling ContainsKey.
        /// </summary>
        readonly static System.Collections.Generic.Dictionary<byte[] , System.Drawing.Image> _ImageCache;
        readonly static Dictionary<string , System.Drawing.Imaging.ImageFormat> _Formats;

        /// <summary>
        /// 把图像数据编码为字符串
        /// </summary>
        public static string ImageDataToString( byte[] data )
        {
            // Null or empty data gives null instead of a bare prefix.
            if( data == null || data.Length == 0 )
            {
                return null;
            }
            // StringToImage removes this "$base64$" prefix before decoding.
            string rs = "$base64$" + System.Convert.ToBase64String( data );
            return rs;
        }

        readonly static Dictionary<string , string> _MimeTypes;
        readonly static Dictionary<string , System.Drawing.Image> _FileImages;

        /// <summary>
        /// 读取指定路径的图片文件
        /// </summary>
        public static System.Drawing.Image LoadImageFile( string imageFile )
        {
            // Cached by the exact path string, so two spellings of the same file load it twice; a
            // missing file or an empty path gives null.
            if( imageFile != null && imageFile.Length > 0 && System.IO.File.Exists( imageFile ) )
            {
                if( _FileImages.ContainsKey( imageFile ) )
                {
                    return _FileImages[ imageFile ];
                }
                // Image.FromFile keeps the file locked until the image is disposed, and the cached
                // image stays alive.
                System.Drawing.Image image = System.Drawing.Image.FromFile( imageFile );
                // Every caller with this path gets the same instance, so disposing it affects all
                // of them.
                _FileImages[ imageFile ] = image;
                return image;
            }
            return null;
        }
        static ImageHelper()
        {
            _FileImages = new Dictionary<string , System.Drawing.Image>();
            _MimeTypes = null;
            _Formats = null;
            _ImageCache = new Dictionary<byte[] , System.Drawing.Image>();

            #region 图片格式类型字典
            // Keys are lower-case extensions with a leading dot, the same shape GetImageFormat
            // builds. Two keys map to Jpeg, so GetExtension returns whichever of them enumeration
            // reaches first.
            _Formats = new Dictionary<string , System.Drawing.Imaging.ImageFormat>();
            _Formats[ ".bmp" ] = System.Drawing.Imaging.ImageFormat.Bmp;
            _Formats[ z0ZzZzqzg.z0lsk ] = System.Drawing.Imaging.ImageFormat.Emf;
            _Formats[ z0ZzZzczg.z0kqk ] = System.Drawing.Imaging.ImageFormat.Exif;
            _Formats[ ".gif" ] = System.Drawing.Imaging.ImageFormat.Gif;
            _Formats[ ".ico" ] = System.Drawing.Imaging.ImageFormat.Icon;
            _Formats[ ".png" ] = System.Drawing.Imaging.ImageFormat.Png;
            _Formats[ z0ZzZzqlf.z0tak ] = System.Drawing.Imaging.ImageFormat.Tiff;
            _Formats[ ".wmf" ] = System.Drawing.Imaging.ImageFormat.Wmf;
            _Formats[ z0ZzZzygf.z0isk ] = System.Drawing.Imaging.ImageFormat.Jpeg;
            _Formats[ z0ZzZzegf.z0esk ] = System.Drawing.Imaging.ImageFormat.Jpeg;
            #endregion
            #region 图片名称类型字典
            // Keyed by the same dotted extensions, so GetMimeType can chain from GetExtension.
            _MimeTypes = new Dictionary<string , string>();
            _MimeTypes[ ".bmp" ] = "image/bmp";
            _MimeTypes[ ".gif" ] = "image/gif";
            _MimeTypes[ z0ZzZzegf.z0esk ] = z0ZzZzjlf.z0bsk;
            _MimeTypes[ z0ZzZzygf.z0isk ] = z0ZzZzaxg.z0adk;
            _MimeTypes[ z0ZzZzpjf.z0rdk ] = "image/tif";
            _MimeTypes[ z0ZzZzqlf.z0tak ] = "image/tif";
            _MimeTypes[ z0ZzZzgdf.z0fsk ] = z0ZzZznhf.z0kdk;
            _MimeTypes[ ".png" ] = "image/png";
            #endregion
        }

        /// <summary>
        /// 获得图片格式对应的MIME类型
        /// </summary>
        public static string GetMimeType( System.Drawing.Imaging.ImageFormat format )
        {
            // Goes from format to extension to MIME type. Example: ImageFormat.Png gives ".png"
            // and then "image/png"; a format missing from either table gives "image/unknown".
            string imageType = GetExtension( format );
            if( imageType != null )
            {
                if( _MimeTypes.ContainsKey( imageType ) )
                {
                    return _MimeTypes[ imageType ];
                }
            }
            return "image/unknown";
        }

        /// <summary>
        /// 获得与扩展名匹配的MIME类型
        /// </summary>
        public static string GetMimeTypeByExtension( string extName )
        {
            foreach( string fileExt in _MimeTypes.Keys )
            {
                // Case-insensitive, but the dot is required: ".PNG" finds "image/png", while "PNG"
                // gives null.
                if( string.Compare( fileExt , extName , true ) == 0 )
                {
                    return _MimeTypes[ fileExt ];
                }
            }
            return null;
        }
        /// <summary>
        /// 获得与ImageFormat匹配的扩展名
        /// </summary>
        public static string GetExtension( System.Drawing.Imaging.ImageFormat format )
        {
            if( format == null )
            {
                return null;
            }
            foreach( string s in _Formats.Keys )
            {
                // Guids are compared because equal formats can be separate ImageFormat instances,
                // as with an image's RawFormat.
                if( _Formats[ s ].Guid == format.Guid )
                {
                    return s;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得与扩展名匹配的ImageFormat
        /// </summary>
        public static System.Drawing.Imaging.ImageFormat GetImageFormat( string extName )
        {
            if( extName == null )
            {
                return null;
            }
            // Accepts a file name, a path or a bare extension. Example: "photo.PNG" becomes "PNG",
            // then ".png", then Png; "png" becomes ".png" too.
            int iLastIndex = extName.LastIndexOf( '.' );
            if( iLastIndex >= 0 )
            {
                extName = extName.Substring( iLastIndex + 1 );
            }
            extName = "." + extName.Trim().ToLower();
            if( _Formats.ContainsKey( extName ) )
            {
                return _Formats[ extName ];
            }
            return null;
        }

        /// <summary>
        /// 把字符串解码为图像对象
        /// </summary>
        /// <param name="memoryString">字符串</param>
        /// <returns>图像</returns>
        public static System.Drawing.Image StringToImage( string memoryString )
        {
            // Null or empty text gives null; text that is not valid Base64 after the marker makes
            // FromBase64String throw FormatException.
            if( memoryString == null || memoryString.Length == 0 )
                return null;
            // A leading "$base64$" marker is removed; the rest must be Base64, otherwise
            // FormatException is thrown.
            if( memoryString.StartsWith( "$base64$" , StringComparison.Ordinal ) )
            {
                memoryString = memoryString.Substring( "$base64$".Length );
            }
            byte[] btArr = Convert.FromBase64String( memoryString );

            // Linear scan that checks length first, then each byte, so the cost grows with the
            // number of cached images.
            foreach( byte[] key in _ImageCache.Keys )
            {
                if( btArr.Length == key.Length )
                {
                    bool dbChange = true;
                    for( int iCount1 = 0 ; iCount1 < btArr.Length ; iCount1 ++ )
                    {
                        if( btArr[ iCount1 ] != key[ iCount1 ] )
                        {
                            dbChange = false;
                            break;
                        }
                    }
                    if( dbChange == true )
                    {
                        return _ImageCache[ key ];
                    }
                }
            }

            // The stream stays open because an image made from a stream needs that stream for its
            // lifetime.
            System.IO.MemoryStream ms = new System.IO.MemoryStream( btArr );
            System.Drawing.Image image = System.Drawing.Image.FromStream( ms );

            // Stored under the new array, so the same data later returns this same shared
            // instance.
            _ImageCache[ btArr ] = image;
            return image;
        }

        /// <summary>
        /// 把图像编码为字符串
        /// </summary>
        public static string ImageToString( System.Drawing.Image image )
        {
            if( image == null )
            {
                return null;
            }
            else
            {
                System.IO.MemoryStream fms = new System.IO.MemoryStream();
                using( fms )
                {
                    // The output is always JPEG, whatever the source format, so transparency is
                    // not kept; the result can be read back by StringToImage.
                    image.Save( fms , System.Drawing.Imaging.ImageFormat.Jpeg );
                    string str = "$base64$" +  System.Convert.ToBase64String( fms.ToArray() );
                    return str;
                }
            }
        }
    }
}
