/*
 * Saves a document through the z0ZzZzisj writer type, passing a scale factor taken from the save
 * options. The factor defaults to 1 and is replaced only when the options carry a parseable value
 * under the z0ZzZzujf.z0lsk key. The opening check uses the number 8, while the two
 * z0ZzZzbfj-based handlers use 7.
 */
using System;

using System.IO;
using System.Security.Permissions;

using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Utility;

namespace zzz
{
    /// <summary>
    /// 处理简单的文本文档
    /// </summary>
    internal class z0ZzZzusj : z0ZzZzfsj
    {
        public override string Name
        {
            get
            {
                return z0ZzZzelf.z0tsk;
            }
        }

        public override string FileFilter
        {
            get
            {
                return z0ZzZzxdj.z0zsk();
            }
        }

        public override string FileExtension
        {
            get
            {
                return z0ZzZzvff.z0dsk;
            }
        }

        public override bool z0ko( System.IO.Stream stream , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Serialization.ContentSerializeOptions options )
        {
            if (z0ZzZzzaj.z0zfk(document.WriterControl, 8, this.Name) == false)
            {
                return false;
            }
            // This default stays when options are null, when the key is missing or when parsing
            // fails.
            float rate = 1;

            if( options != null)
            {
                if (options.Parameters.ContainsKey(z0ZzZzujf.z0lsk))
                {
                    // float.TryParse follows the current culture and writes 0 on failure, hence
                    // the reset. "1.5" gives 1.5, while "abc" gives 1 rather than 0.
                    if (float.TryParse(options.Parameters[z0ZzZzujf.z0lsk], out rate) == false)
                    {
                        rate = 1;
                    }
                }
            }

            document.CheckPageRefreshed();
            // Declared as z0ZzZzisj, so the save goes through its z0wp() list and z0tp(rate,
            // stream) rather than the z0hdk()/z0ep calls the other handlers make.
            z0ZzZzisj writer = new z0ZzZzbfj();
            if (writer == null)
            {
                return false;
            }
            else
            {
                writer.z0wp().Add(document);
                writer.z0tp(rate , stream);
                return true;
            }
        }

        #region IDocumentIOHandler 成员

        public override z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj.z0idk;
            }
        }

        public override bool z0lo( XTextDocument document )
        {
            // 纯文本格式所有情况均能保存
            return true;
        }

        #endregion
    }
}
