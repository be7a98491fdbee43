/*
 * Saves each document obtained from the current request as a draft. WebWriterControlEngine.z0zfk
 * builds the document list from the request. For each document a handler is found through
 * z0ZzZzlvk.z0zfk using the fn and path query values, and if none is found the context's
 * EventDraftSaveFileContent is used. With a handler, the document is passed to it in
 * WriterSaveFileContentEventArgs. Without one, the document's XMLText is saved through
 * DraftFileManager under a file name taken from the hash query value.
 */
using System;
using System.IO;
using System.Web;

using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
	internal class z0ZzZzsjj : RenraNia.Writer.Controls.Web.WebServerCommand
	{
		private static readonly string CommandName = z0ZzZzugf.z0ddk;

		/// <summary>
		/// ThreadStatic gives each thread its own copy, so a value set while handling one request
		/// is not seen on other threads.
		/// </summary>
		[ThreadStatic]
		internal static string ThreadValue = null;
		
        /// <summary>
        /// 创建对象实例
        /// </summary>
        public z0ZzZzsjj()
        {
        }

		public override string z0zp()
		{
			return CommandName;
		}

		public override bool z0cp(z0ZzZzyhj context)
		{
			return this.z0zfk(context.z0jdk(), CommandName);
		}

		public override void z0km(z0ZzZzyhj context)
		{
			string fn = context.z0jdk().RequestQueryString(z0ZzZzbhf.z0qak) ;
            string path = context.z0jdk().RequestQueryString(z0ZzZzkff.z0jsk);
			string content = context.z0jdk().RequestQueryString(z0ZzZzukf.z0ysk) ;
			string json        = context.z0jdk().RequestQueryString(z0ZzZzrlf.z0ddk);
			string hash        = context.z0jdk().RequestQueryString(CommandName);
            RenraNia.Writer.Dom.XTextDocumentList docs
                = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(
                    context.z0jdk() , null , false , null );
            // A null or empty list saves nothing, and z0km itself sets no content type and writes
            // no response body.
            if (docs != null && docs.Count > 0)
            {
                WriterSaveFileContentEventHandler handler = null;
                foreach (RenraNia.Writer.Dom.XTextDocument doc in docs)
                {
                    // The lookup is repeated for every document. Only when both this lookup and
                    // the context event are null does the built-in draft store take the document.
                    handler = (WriterSaveFileContentEventHandler)z0ZzZzlvk.z0zfk(fn, path, z0ZzZzoxg.z0sqk);
                    if (handler == null)
                        handler = context.z0ldk().EventDraftSaveFileContent;
                    bool existother = handler != null;
                    if (existother == false)
                    {
                        // The query value read into json is overwritten here by the document's
                        // XML, so in this branch the posted value is not saved.
                        json = doc.XMLText;
                        DraftFileManager cache = new DraftFileManager();
                        RenraNia.Writer.Controls.Web.DCDraftFileInfo fileInfo
                            = new DCDraftFileInfo();
                        // Path.GetFileName keeps only the last path segment, so "dir/x.xml"
                        // becomes "x.xml"; a missing hash leaves FileName null.
                        fileInfo.FileName = hash == null ? null : Path.GetFileName(hash);
                        cache.SaveDraftFile(fileInfo, json);
                    }
                    else 
                    {
                        // The handler receives only the document; the other five constructor
                        // arguments are null.
                        WriterSaveFileContentEventArgs e = new WriterSaveFileContentEventArgs(
                            null,
                            doc,
                            null,
                            null ,
                            null , 
                            null 
                            );
                        handler.Invoke(this, e);
                    }
                }
            }
		}
	}
}
