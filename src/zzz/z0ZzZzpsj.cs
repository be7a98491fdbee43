/*
 * Saves a document by refreshing its page layout and handing it to a z0ZzZzbfj writer, without the
 * z0ldk(true) setting the sibling handler applies. Name, file filter and extension come from
 * constants.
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
    /// 处理简单的文本文档
    /// </summary>
    internal class z0ZzZzpsj : z0ZzZzfsj
    {

        public override string Name
        {
            get
            {
                return z0ZzZzzkf.z0usk;
            }
        }

        public override string FileFilter
        {
            get
            {
                return z0ZzZzxdj.z0dak();
            }
        }

        public override string FileExtension
        {
            get
            {
                return z0ZzZzfgf.z0oak;
            }
        }

        public override bool z0ko( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            // Same check and same number, 7, as the sibling handler. A false answer stops the save
            // before layout is refreshed.
            if (z0ZzZzzaj.z0zfk(document.WriterControl, 7, this.Name) == false)
            {
                return false;
            }
            // Refreshed first so the writer receives the document's current page state.
            document.CheckPageRefreshed();
            z0ZzZzbfj writer = new z0ZzZzbfj();
            if (writer != null)
            {
                writer.z0hdk().Add(document);
                writer.z0ep(stream);
                return true;
            }
            else
            {
                return false;
            }
        }

        #region IDocumentIOHandler 成员

        public override z0ZzZzdsj Flags
        {
            get
            {
                // Only z0idk, so this handler lacks the z0gak flag the sibling declares.
                return z0ZzZzdsj.z0idk;
            }
        }

        public override bool z0lo( XTextDocument document )
        {
            // 简单文本格式所有情况均能保存
            return true;
        }

        #endregion
    }
}
