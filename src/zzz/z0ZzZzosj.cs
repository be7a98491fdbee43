/*
 * Saves and loads a document in one registered format. Saving first asks z0ZzZzzaj.z0zfk whether
 * this format may be used for the control. It then refreshes page layout and hands the document to
 * a z0ZzZzbfj writer that writes into the stream. Loading pulls a byte block out of the stream and
 * passes it to the handler registered under another format name.
 */
using System;

using System.IO;
using System.Security.Permissions;

using RenraNia.Drawing ;
using RenraNia.Common ;
using RenraNia.Writer.Dom ;
using RenraNia.Writer.Utility ;


namespace zzz
{
	/// <summary>
	/// 处理Html格式的文档
	/// </summary>
    internal class z0ZzZzosj : z0ZzZzfsj
    {
        #region Serialize & Deserialize

        public override bool z0ko( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            // A false answer aborts the save before the document is touched or anything is
            // written.
            if (z0ZzZzzaj.z0zfk(document.WriterControl, 7, this.Name) == false)
            {
                return false;
            }
            document.CheckPageRefreshed();
            z0ZzZzbfj save = new z0ZzZzbfj();
            if (save == null)
            {
                return false;
            }
            else
            {
                // z0ldk(true) is the one step that sets this format apart from the plain PDF
                // handler, which uses the same writer: the document is embedded in the PDF.
                save.z0ldk(true );
                save.z0hdk().Add(document);
                // The stream is neither flushed nor closed here, so whoever passed it in stays
                // responsible for it.
                save.z0ep(stream);
                return true;
            }
        }

        public override bool Deserialize( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            // A null result makes the method return false without touching the document.
            byte[] buffer = z0ZzZzjlh.z0ldk( stream , z0ZzZzflf.z0fsk);
            if( buffer != null )
            {
                // The bytes get their own memory stream, so the delegate handler reads from
                // position zero and never sees the rest of the original stream.
                System.IO.MemoryStream ms = new System.IO.MemoryStream( buffer );
                // The delegate handler is looked up in TextFormatList by name and cast to
                // z0ZzZzesj. Its result becomes this method's result.
                if (((z0ZzZzesj)TextFormatList.z0ldk().z0ldk(z0ZzZzhzg.z0wsk)).Deserialize(ms, document, options))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region IDocumentIOHandler 成员

        public override System.String FileFilter
        {
            get
            {
                return z0ZzZzljf.z0qsk;
            }
        }


        public override System.String Name
        {
            get
            {
                return z0ZzZzigf.z0gak;
            }
        }

        public override z0ZzZzdsj Flags
        {
            get
            {
                // 支持转换 html < - > text
                return z0ZzZzdsj.z0gak | z0ZzZzdsj.z0idk;
                
            }
        }

        public override bool z0lo( XTextDocument document )
        {
            // Html格式所有情况均能保存
            return true;
        }

        public override System.String FileExtension
        {
            get
            {
                return z0ZzZzdkf.z0aak;
            }
        }

        #endregion
    }

}
