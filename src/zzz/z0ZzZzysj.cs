/*
 * Reads and writes documents as text through a stream wrapped with a fixed default encoding, then
 * delegates to z0ho or z0jo. Writing gets a z0ZzZztsj writer from a shared factory and configures
 * it with the target, an encoding from the document's EncodingCodePageForWriteRTF option, the
 * document and two flags. z0qv then starts it. Reading gets a z0ZzZzrsj reader from the same
 * factory, configures it and finishes with z0tv(document). Each direction first passes a
 * z0ZzZzzaj.z0zfk check, with 10 for writing and 3 for reading.
 */
using System;

using System.Text;
using System.IO;
using System.Security.Permissions;

using RenraNia.Drawing ;
using RenraNia.Common;
using RenraNia.Writer.Dom ;
using RenraNia.Writer.Utility;

namespace zzz
{
	/// <summary>
	/// 处理Rtf文档
	/// </summary>
    internal class z0ZzZzysj : z0ZzZzfsj
    {

        /// <summary>
        /// 获得可选的处理方式
        /// </summary>
        public override z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj.z0gak | z0ZzZzdsj.z0pdk;
            }
        }

        public override bool z0lo( XTextDocument document )
        {
            return true;
        }

        public z0ZzZzysj()
        {
            // Static readonly fields are initialized before any instance constructor runs, so
            // _DefaultEncoding is ready when it is passed to z0zfk.
            this.z0zfk( _DefaultEncoding );
        }

        #region Serialize & Deserialize

        /// <summary>
        /// 默认使用的文字编码对象
        /// </summary>
        private static readonly System.Text.Encoding _DefaultEncoding = z0ZzZzkbj.z0gdk( z0ZzZzmvg.z0lkh );

        public override bool Deserialize( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            // This StreamReader constructor also detects byte order marks, so a BOM at the start
            // of the stream overrides the default encoding.
            System.IO.TextReader reader = new StreamReader( stream , _DefaultEncoding );
            if( this.z0ho( reader , document , options ) )
            {
                return true;
            }
            return false;
        }

        public override bool z0ko( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            // This wrapper's encoding is separate from the enc that z0jo later gives its z0ZzZztsj
            // writer.
            StreamWriter writer = new StreamWriter( stream , _DefaultEncoding );
            if( z0jo( writer, document, options) )
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IDocumentIOHandler 成员

        public override System.String FileFilter
        {
            get
            {
                return zzz.z0ZzZzxdj.z0sqk();
            }
        }

        public override System.String FileExtension
        {
            get
            {
                return z0ZzZzkgf.z0idk;
            }
        }

        public override bool z0jo( System.IO.TextWriter textWriter , XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            if (z0ZzZzzaj.z0zfk(document.WriterControl, 10, this.Name) == false)
            {
                return false;
            }
            // The writer walks the layout lines, so the document is laid out first.
            document.CheckPageRefreshed();
            Encoding enc = null;
            // If the configured code page cannot be turned into an encoding, the exception text
            // goes to z0ZzZzbij.z0wdk().z0kdk and saving continues with enc still null.
            try
            {
                enc = z0ZzZzkbj.z0gdk(document.BehaviorOptions.EncodingCodePageForWriteRTF);
            }
            catch (Exception ext)
            {
                z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
            }
            z0ZzZztsj writer = z0ZzZzzdj.z0kdk().z0fc();
            if (writer == null)
            {
                return false;
            }
            else
            {
                writer.z0ev(textWriter);
                writer.z0hv(enc);
                writer.z0zfk(document);
                // options is used without a null check, so this path needs non-null options. The
                // text handler, by contrast, treats null options as rate 1.
                writer.z0cb(options.IncludeSelectionOnly);
                writer.z0wv(!document.SecurityOptions.z0adk());
                // Runs only after all five settings are made, so any new setting belongs above it.
                writer.z0qv();
                return true;
            }
        }

        public override bool z0ho( System.IO.TextReader textReader , XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            if (z0ZzZzzaj.z0zfk(document.WriterControl, 3, this.Name) == false)
            {
                return false;
            }
            z0ZzZzrsj reader = z0ZzZzzdj.z0kdk().z0wc();
            if (reader == null)
            {
                return false;
            }
            // The two flags and the source are set before z0tv, which receives the target document
            // last.
            reader.z0yv(options.EnableDocumentSetting);
            reader.z0uv(options.ImportTemplateGenerateParagraph);
            reader.z0rv(textReader);
            reader.z0tv(document);
            // True whenever a reader was obtained, because the outcome of z0tv does not feed into
            // the result.
            return true;
        }

        public override System.String Name
        {
            get
            {
                return z0ZzZzvdj.z0gwk;
            }
        }

        #endregion
    }
}
