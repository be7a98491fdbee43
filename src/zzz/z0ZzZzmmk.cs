/*
 * Reads and writes an XTextDocument as text, through the shared instance returned by z0zfk. On the
 * write path, z0ko picks an encoding with GetContentEncoding, pre-sizes the target buffer and
 * wraps the stream in a StreamWriter. z0jo then checks access, turns property auto-creation off,
 * hands the writer to DocumentJsonSerializer.z0qdk and flushes. On the read path, Deserialize
 * decodes the whole stream into a string and passes it to z0ho. z0ho clears the document, parses
 * with the XTextElementList flag raised, and then adjusts the document's info and state. Each
 * thread keeps its own z0ldk handler, and z0ho resets the current thread's copy.
 */
using System;
using System.Data;
using System.Text;
using System.IO;

using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;

namespace zzz
{
    /// <summary>
    /// 文档内部格式 XML 序列化器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class z0ZzZzmmk : z0ZzZzfsj
    {
        #region private static readonly string FileExtensionString = z0ZzZzrff.z0fsk;
        /// <summary>
        /// 序列化器文件扩展名
        /// </summary>
        private static readonly string FileExtensionString = z0ZzZzrff.z0fsk;
        #endregion

        #region public override string FileExtension
        /// <summary>
        /// 序列化器文件扩展名
        /// </summary>
        public override string FileExtension
        {
            get
            {
                return z0ZzZzmmk.FileExtensionString;
            }
        }
        #endregion

        /// <summary>
        /// Created once when the type initializes. The constructor is public too, so other
        /// instances can still be made.
        /// </summary>
        private static readonly z0ZzZzmmk _Instance = new z0ZzZzmmk( );

        /// <summary>
        /// Name returns this value, and both z0jo and z0ho pass it to the access check.
        /// </summary>
        private static readonly string NameString = z0ZzZzqkf.z0tak;

        /// <summary>
        /// Being thread-static, each thread has its own handler, and every thread starts with null.
        /// </summary>
        [ThreadStatic]
        public static EventHandler z0ldk = null;

        /// <summary>
        /// 序列化器的全局实例
        /// </summary>
        public static z0ZzZzmmk z0zfk( )
        {
            return _Instance;
        }

        #region public override string Name
        /// <summary>
        /// 序列化器名称
        /// </summary>
        public override string Name
        {
            get
            {
                return z0ZzZzmmk.NameString;
            }
        }
        #endregion

        public override int z0lc( )
        {
            return 2;
        }

        #region public override bool z0jo( TextWriter p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="p0">文本输出对象</param>
        /// <param name="p1">文档对象</param>
        /// <param name="p2">序列化选项</param>
        /// <returns>操作是否成功</returns>
        public override bool z0jo(TextWriter p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        {
            // This runs before the access check, so it happens even when the method then returns
            // false.
            z0ZzZzzdj.z0hdk( );
            // Writing checks with code 5, and reading checks with code 1. On refusal nothing is
            // written and nothing is flushed.
            if (!z0ZzZzzaj.z0zfk(p1.WriterControl, 5, this.Name))
            {
                return false;
            }

            // Keeps the caller's setting so the finally block can put it back.
            bool bool_0 = p1.Options.z0gdk( ).AutoCreateInstanceInProperty;
            // Property auto-creation is off while the document is written, and the finally block
            // restores it even if writing throws.
            p1.Options.z0gdk( ).AutoCreateInstanceInProperty = false;
            try
            {
                // In debug mode a write failure is logged through z0kdk before being rethrown.
                // Otherwise it propagates unlogged, and the finally block still restores the
                // setting.
                if ( RenraNia.Writer.DocumentBehaviorOptions.GlobalSpecifyDebugMode )
                {
                    try
                    {
                        DocumentJsonSerializer.z0qdk(p0, p1);
                    }
                    catch ( Exception ext )
                    {
                        z0ZzZzbij.z0wdk( ).z0kdk( ext.ToString( ) );
                        throw ext;
                    }
                }
                else
                {
                    DocumentJsonSerializer.z0qdk(p0, p1);
                }
            }
            finally
            {
                p1.Options.z0gdk( ).AutoCreateInstanceInProperty = bool_0;
            }
            // Reached only after a successful write. The StreamWriter made in z0ko is never
            // disposed, so this flush is what pushes its buffered text into the stream.
            p0.Flush( );
            return true;
        }
        #endregion

        /// <summary>
        /// 过滤器描述文本
        /// </summary>
        public override string FileFilter
        {
            get
            {
                return z0ZzZzxdj.z0kek( );
            }
        }

        /// <summary>
        /// 序列化支持的功能
        /// </summary>
        public override z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj._DefaultValue;
            }
        }

        #region public override bool z0ho( TextReader p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="p0">文本读取器</param>
        /// <param name="p1">文档对象</param>
        /// <param name="p2">序列化选项</param>
        /// <returns>反序列化是否成功</returns>
        public override bool z0ho( TextReader p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        {
            // This is the read-side counterpart of the z0hdk call in z0jo.
            z0ZzZzzdj.z0ldk( );
            // Only the current thread's handler is cleared, because the field is thread-static.
            z0ZzZzmmk.z0ldk = null;
            if ( z0ZzZzzaj.z0zfk( p1.WriterControl , 1 , this.Name ) == false )
            {
                return false;
            }

            // The document is cleared after the access check, so a refused read leaves the
            // existing content untouched.
            p1.Clear( );
            // Both branches parse the same way. Only debug mode logs the failure, through z0ldk,
            // before rethrowing.
            if ( RenraNia.Writer.DocumentBehaviorOptions.GlobalSpecifyDebugMode )
            {
                try
                {
                    // The flag is raised only for the parse, and finally lowers it even when
                    // parsing throws.
                    XTextElementList.z0fdk( true );
                    DocumentJsonSerializer.z0qdk( p0 , p1 );
                }
                catch ( Exception ext )
                {
                    z0ZzZzbij.z0wdk( ).z0ldk( ext.ToString( ) );
                    throw ext;
                }
                finally
                {
                    XTextElementList.z0fdk( false );
                }
            }
            else
            {
                try
                {
                    XTextElementList.z0fdk( true );
                    DocumentJsonSerializer.z0qdk( p0 , p1 );
                }
                finally
                {
                    XTextElementList.z0fdk( false );
                }
            }

            if ( p1 == null )
            {
                return false;
            }
            // The comparison is exact. A stored 0.5 becomes 1.0, while any other value, such as
            // 0.75, is left as it is.
            if ( p1.Info.z0qdk( ) == 0.5f )
            {
                p1.Info.z0zfk( 1.0f );
            }
            // Only when z0vak() returns false does the document get z0zfk(true) on its z0kqk()
            // object.
            bool bool_1 = p1.z0vak( ) == false;
            if ( bool_1 )
            {
                p1.z0kqk( ).z0zfk( true );
            }
            return true;
        }
        #endregion

        #region public override bool z0lo( XTextDocument p0 )
        /// <param name="p0">文档对象</param>
        public override bool z0lo( XTextDocument p0 )
        {
            // The answer comes entirely from the document's options object.
            return p0.Options.z0gdk( ).z0wdk( );
        }
        #endregion

        #region public override bool Deserialize( Stream stream , XTextDocument document , ContentSerializeOptions options )
        /// <summary>
        /// 反序列化文档对象
        /// </summary>
        /// <param name="stream">流</param>
        /// <param name="document">文档对象</param>
        /// <param name="options">序列化选项</param>
        /// <returns>反序列化是否成功</returns>
        public override bool Deserialize( System.IO.Stream stream , XTextDocument document , ContentSerializeOptions options )
        {
            // Stays false unless one of the branches runs z0ho.
            bool bool_0 = false;


            // For this stream type the backing buffer returned by z0zfk() is decoded in place,
            // without copying through a reader.
            if ( stream is z0ZzZzbmj )
            {
                z0ZzZzbmj bStream = ( z0ZzZzbmj )stream;
                Encoding encoding1 = this.GetContentEncoding(document, options);
                // The helper returns a byte count that is added to Position, and it may replace
                // encoding1 through ref.
                bStream.Position += z0ZzZzqbj.z0zfk(bStream.z0zfk(), (int)bStream.Position, ref encoding1);

                {
                    // Guards against the ref call above having set the encoding to null.
                    if ( encoding1 == null )
                    {
                        encoding1 = Encoding.UTF8;
                    }
                    // Decodes from Position to Length. For example, with Length 100 and Position
                    // 3, 97 bytes are decoded. Position itself is not moved further.
                    string text1 = encoding1.GetString( bStream.z0zfk( ) , ( int )bStream.Position , ( int )( bStream.Length - bStream.Position ) );

                    bool_0 = this.z0ho(new StringReader(text1), document, options);

                }
            }
            else
            {
                {
                    Encoding encoding3 = this.GetContentEncoding(document, options);
                    // Passing true lets a byte-order mark in the stream override encoding3. The
                    // reader is not disposed, so the stream stays open.
                    string text2 = new StreamReader(stream, encoding3, true).ReadToEnd( );
                    bool_0 = this.z0ho(new StringReader(text2), document, options);
                }
            }

            return bool_0;
        }
        #endregion

        #region public override bool z0ko( Stream p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        public override bool z0ko( System.IO.Stream p0 , XTextDocument p1 , ContentSerializeOptions p2 )
        {
            // Uses the same encoding choice as Deserialize, so text written here reads back with
            // matching settings.
            Encoding encoding_0 = this.GetContentEncoding(p1, p2);
            // The buffer is sized up front from the document. Setting a MemoryStream capacity
            // below its current length throws, so a larger buffer is kept as it is.
            if ( p0 is MemoryStream )
            {
                ( ( MemoryStream )p0 ).Capacity = Math.Max( p1.z0swk( ) , ( ( MemoryStream )p0 ).Capacity );
            }
            else if ( p0 is z0ZzZzvmj )
            {
                ( ( z0ZzZzvmj )p0 ).z0zfk( p1.z0swk( ) );
            }

            // The writer is never disposed, which leaves p0 open for the caller, and z0jo's final
            // Flush delivers the text.
            StreamWriter streamWriter_0 = new StreamWriter( p0 , encoding_0 );
            return this.z0jo( streamWriter_0 , p1 , p2 );
        }
        #endregion

        /// <summary>
        /// Tries each source in order: the options' ContentEncoding, then base.z0ldk(), then the
        /// encoding name held in the document options, and finally UTF-8. For example, if the first
        /// two are null and the name is not recognised, GetEncoding throws, the message is logged,
        /// and UTF-8 is used.
        /// </summary>
        private Encoding GetContentEncoding(XTextDocument p0, ContentSerializeOptions p1)
        {
            Encoding encoding1 = p1.ContentEncoding;
            if (encoding1 == null)
            {
                encoding1 = base.z0ldk();
            }
            if (encoding1 == null)
            {
                if (string.IsNullOrEmpty(p0.Options.z0gdk().z0udk()) == false)
                {
                    try
                    {
                        encoding1 = Encoding.GetEncoding(p0.Options.z0gdk().z0udk());
                    }
                    catch (Exception exception1)
                    {
                        z0ZzZzbij.z0wdk().z0kdk(exception1.Message);
                    }
                }
            }
            if (encoding1 == null)
            {
                encoding1 = Encoding.UTF8;
            }
            return encoding1;
        }

        /// <summary>
        /// 文档对象拥有保护时是否能序列化
        /// </summary>
        /// <param name="p0">文档对象</param>
        /// <returns>拥有保护时是否能序列化</returns>
        public override bool z0jc(XTextDocument p0)
        {
            // Returns false whatever document is passed.
            return false;
        }

        #region public override bool z0kc( XTextDocument p0 )
        /// <summary>
        /// 文档对象拥有保护时是否能反序列化
        /// </summary>
        /// <param name="p0">文档对象</param>
        /// <returns>拥有保护时是否能反序列化</returns>
        public override bool z0kc(XTextDocument p0)
        {
            return false;
        }
        #endregion

        #region public z0ZzZzmmk( )
        /// <summary>
        /// Default constructor
        /// </summary>
        public z0ZzZzmmk( )
        {
            // Stores a null encoding in the base, so GetContentEncoding falls through to its later
            // choices unless the base later returns something else.
            base.z0zfk( ( Encoding )null );
        }
        #endregion
    }
}
