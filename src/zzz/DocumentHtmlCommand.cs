/*
 * Answers a request whose body carries options with document HTML: it loads that HTML into a
 * document and replies with the document rendered again as editable HTML. z0km sets the response
 * type, then reads the whole request body and parses it into XMLWebOptions. The engine loads a
 * document list from the parsed HTML, and the options check the first document. A renderer set up
 * from the engine's options turns that document into HTML. Every outcome, whether success, refusal
 * or exception, goes out through one z0zfk(p0, b, c, a, "") call.
 */
using RenraNia.Writer;
using RenraNia.Writer.Commands.Edits;
using RenraNia.Writer.Commands.Terminals;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Style;
using RenraNia.Writer.Utility;
using System;
using System.Runtime.CompilerServices;
using System.Web.UI;

namespace zzz
{
    internal class DocumentHtmlCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        [System.Runtime.CompilerServices.SpecialName]
        public override bool z0hm()
        {
            return true;
        }

        public DocumentHtmlCommand()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzuzg.z0bak;
        }
        /// <summary>
        /// A request is taken by this command when z0zfk matches it against the name returned by
        /// z0zp.
        /// </summary>
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), z0zp());
        }
        public override void z0km(z0ZzZzyhj p0)
        {
            string a;
            bool b;
            string c;
            XTextDocument m;
            z0ZzZzabk s;
            bool t;
            a = string.Empty;
            b = false;
            c = string.Empty;
            // The content type is set before any branch, so the early refusal reply uses it as
            // well.
            p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
            // When this check is true, the reply is a failure carrying the z0ZzZzmgf message, and
            // the request body is never read.
            if (this.z0zfk(p0))
            {
                b = false;
                c = z0ZzZzmgf.z0qak;
                this.z0zfk(p0, b, c, a, string.Empty);
                return;
            }
            string e = p0.z0jdk().ReadAllInputString();
            if (e != null && e.Length > 0)
            {
                // Any exception from parsing, loading or rendering becomes a failure whose message
                // comes from z0zfk(v).
                try
                {
                    XMLWebOptions h = XMLWebOptions.z0zfk_jiejie20250110151206(e);
                    RenraNia.Writer.Dom.XTextDocumentList i = RenraNia.Writer.Controls.WebWriterControlEngine
                        .z0zfk(p0.z0jdk(), h.DocumentHtml, false, null);
                    if (i == null || i.Count == 0)
                    {
                        b = false;
                        c = z0ZzZzyzg.z0qdk;
                    }
                    else
                    {
                        // Only the first loaded document is used; any further documents in the
                        // list are ignored.
                        m = i[0];
                        if (h.z0zfk_jiejie20250110151206(m))
                        {
                            RenraNia.Writer.Controls.WebWriterControlOptions r = RenraNia.Writer.Controls.WebWriterControlEngine.z0isk;
                            s = new z0ZzZzabk();
                            // The renderer takes the engine options first, then r.z0wdk(), but
                            // only when r is not null.
                            s.z0ldk(r);
                            if (r != null)
                            {
                                s.z0ldk(r.z0wdk());
                            }
                            m.CheckPageRefreshed();
                            // Whatever z0udk returns is applied to the document only when it is
                            // not null.
                            t = s.z0udk() != null;
                            if (t)
                            {
                                m.z0ddk(s.z0udk());
                            }

                            // The render mode is forced to editable HTML before the
                            // single-document list is rendered.
                            s.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable;
                            a = s.z0kdk(new RenraNia.Writer.Dom.XTextDocumentList(m));
                            s.z0adk();
                            m.Dispose();
                            b = true;
                        }
                        else
                        {
                            b = false;
                            c = z0ZzZzhdf.z0yak;
                        }
                    }
                }
                catch (Exception v)
                {
                    b = false;
                    c = this.z0zfk(v);
                }

            }
            else
            {
                b = false;
                c = z0ZzZzckf.z0ldk;
            }

            // a holds HTML only on success; on every other path it stays empty and c carries the
            // message.
            this.z0zfk(p0, b, c, a, string.Empty);
        }
    }
}
