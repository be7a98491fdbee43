/*
 * Two web server commands built on WebServerCommand, where z0cp decides whether a request is for
 * the command and z0km then handles it. AssemblyCheckCommand matches its name and writes its fixed
 * reply only when the type resolved from z0ZzZzmvg.z0woj lives in a different assembly from this
 * class. DocumentPreviewHtmlCommand takes the first document of the request's list and prepares a
 * session object for it. It clears check box user traces, renders HTML in the mode named by the
 * query string, and reports the outcome through the z0zfk reply helper.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Web;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Parser.RichText;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Security;
using RenraNia.Writer.Style;
using RenraNia.Drawing;
using System.Web.SessionState;
using System.Xml.Serialization;
using RenraNia.TemperatureChart;

namespace zzz
{
	/// <summary>
	/// 仅当指定类型不在本程序集中时才响应的检查命令
	/// </summary>
	internal class AssemblyCheckCommand : WebServerCommand
	{
        /// <summary>
        /// 命令名称
        /// </summary>
        public static readonly string CommandName = z0ZzZzukf.z0eak;

        /// <inheritdoc />
        public override bool z0lm()
		{
			return false;
		}

		public AssemblyCheckCommand()
		{
		}

		/// <inheritdoc />
		public override bool z0cp(z0ZzZzyhj p0)
		{
			// The assembly comparison makes the command inert when that type comes from this same
			// assembly: z0cp then returns false without looking at the command name at all.
			if (z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj).Assembly != GetType().Assembly)
			{
				return this.z0zfk(p0.z0jdk(), AssemblyCheckCommand.CommandName);
			}
			return false;
		}

		/// <inheritdoc />
		public override bool z0jm()
		{
			return false;
		}

		/// <inheritdoc />
		public override void z0km(z0ZzZzyhj p0)
		{
			// The assembly test is repeated here, so calling z0km directly, without z0cp first,
			// still writes nothing when the type comes from this assembly.
			if (z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj).Assembly != GetType().Assembly)
			{
				WebWriterControlEngine.CheckReleaseDay();
				p0.z0jdk().ResponseWrite(z0ZzZzgdf.z0ddk);
			}
		}
	}

   


    /// <summary>
	/// 文档预览界面，输出文档内容
	/// </summary>
	internal class DocumentPreviewHtmlCommand : WebServerCommand
	{
        private static readonly string commandName = z0ZzZzxjf.z0rdk;

        /// <inheritdoc />
        public override void z0km(z0ZzZzyhj p0)
		{
			// When z0zfk(p0) returns true the method returns at once and writes no output of its
			// own.
			if (this.z0zfk(p0))
			{
				return;
			}
			XTextDocumentList xtextDocumentList = WebWriterControlEngine.z0zfk(p0.z0jdk(), null, false, null);
			// A null or empty list means this command writes no response at all; everything below
			// needs at least one document.
			if (xtextDocumentList != null && xtextDocumentList.Count > 0)
			{
				p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
				string outputHtml = string.Empty;
				bool success = false;
				string text = string.Empty;
				try
				{
					string renderModeName = p0.z0jdk().RequestQueryString
                        (z0ZzZzkdf.z0odk);
					// Enum.Parse throws on a missing or unknown mode name, and the catch below
					// turns that into the error text instead of letting it escape.
					WebWriterControlRenderMode renderMode = 
                        (WebWriterControlRenderMode)Enum.Parse
						(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qek), 
                        renderModeName);
					z0ZzZzabk sessionValue = 
                        p0.z0zfk(null);
					// A session object is built only when the context has none; it is seeded from
					// the static z0isk and, when that is not null, also from its z0wdk().
					if (sessionValue == null)
					{
						sessionValue = 
                            new z0ZzZzabk();
						sessionValue.z0ldk
                            (WebWriterControlEngine.z0isk);
						if (WebWriterControlEngine.z0isk != null)
						{
							sessionValue.z0ldk(WebWriterControlEngine.z0isk.z0wdk());
						}
					}
					sessionValue.z0wsk = true;
					sessionValue.z0odk().z0jdk(true);
					// Only the first document of the list is rendered; any further documents are
					// ignored.
					XTextDocument xtextDocument = xtextDocumentList[0];
					xtextDocument.z0ddk(sessionValue.z0udk());
					if (sessionValue.z0udk() != null)
					{
						xtextDocument.z0ddk(sessionValue.z0udk());
					}
					xtextDocument.Options.z0gdk().z0zfk(false);
					xtextDocument.z0qdk(z0ZzZzhzg.z0wsk);
					// A failed CommitUserTrace only records a message; rendering goes on and
					// success can still become true, so the message travels with the HTML.
					if (!xtextDocument.CommitUserTrace())
					{
						text = z0ZzZzxkf.z0vsk;
					}
					// Each check box that has a trace list has that list emptied before it is
					// detached, which also clears it for anything else holding the same list
					// object.
					XTextElementList checkBoxes = xtextDocument.z0kdk<XTextCheckBoxElementBase>();
					using (var enumerator = checkBoxes.z0vsk())
					{
						while (enumerator.MoveNext())
						{
							XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)enumerator.Current;
							if (checkBox.UserTrace != null)
							{
								checkBox.UserTrace.Clear();
								checkBox.SetUserTrace((UserHistoryInfoList)null);
							}
						}
					}
					if (renderMode == WebWriterControlRenderMode.PagePreviewHtml)
					{
						xtextDocument.z0qwk().z0zfk(true);
						z0ZzZztmk.z0kdk(xtextDocument, false, null);
					}
					xtextDocument.CheckPageRefreshed();
					// Only NormalHtmlEditable and PagePreviewHtml produce HTML; any other parsed
					// mode leaves outputHtml empty while success is still set to true.
					if (renderMode == WebWriterControlRenderMode.NormalHtmlEditable)
					{
						sessionValue.z0odk().ContentRenderMode = 
                            WebWriterControlRenderMode.NormalHtmlEditable;
						outputHtml = sessionValue.z0kdk
                            (new XTextDocumentList(xtextDocument));
					}
					else if (renderMode == WebWriterControlRenderMode.PagePreviewHtml)
					{
						sessionValue.z0odk().ContentRenderMode = 
                            WebWriterControlRenderMode.PagePreviewHtml;
						outputHtml = sessionValue.z0ldk
                            (new XTextDocumentList(xtextDocument), false);
					}
					success = true;
					sessionValue.z0adk();
					xtextDocument.Dispose();
				}
                catch (Exception value)
				{
					success = false;
					text = this.z0zfk(value);
				}
				// Once a document was found a reply is always sent, carrying either the HTML or
				// the exception text produced by z0zfk(value).
				this.z0zfk(p0, 
                    success, text, outputHtml, string.Empty);
			}
		}

		/// <inheritdoc />
		public override string z0zp()
		{
			return commandName;
		}

		/// <inheritdoc />
		public override bool z0cp(z0ZzZzyhj p0)
		{
			return this.z0zfk(p0.z0jdk(), z0zp());
		}
	}
}
