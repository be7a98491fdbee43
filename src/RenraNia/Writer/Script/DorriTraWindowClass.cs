/*
 * Presents the current writer document to scripts as a browser-style window object with title,
 * location, document, size and status members. The title, location and document members all read
 * the private currentDocument field. When it is null they return null, and the title setter does
 * nothing. The size members always report 0, and the name and status members always report null.
 */
using RenraNia.Script;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Script
{
        /// <summary>
        /// ComVisible(false) hides this type from COM clients even when its assembly is marked
        /// COM-visible.
        /// </summary>
        [ System.Runtime.InteropServices.ComVisible( false )]
        public class DorriTraWindowClass : NewWindowClass
        {
            /// <summary>
            /// Gives in-assembly code the editor control held in writerControl, which is null until
            /// assigned.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal  RenraNia.Writer.Controls.WriterControl GetWriterControl()
            {
                return this.writerControl;
            }


            /// <summary>
            /// Both fields start null, and every member that reads currentDocument checks for null
            /// first.
            /// </summary>
            private RenraNia.Writer.Controls.WriterControl writerControl = null;
            private RenraNia.Writer.Dom.XTextDocument currentDocument = null;
            private XVBAEngine vbaEngine = null;

            /// <summary>
            /// 窗体高度
            /// </summary>
            public int innerHeight
            {
                get
                {
                    // Always 0, whatever the size of the control.
                    return 0;
                }
            }

            /// <summary>
            /// 提示文本
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public string StatusText
            {
                get
                {
                    // Always null, and the setter below discards any value, so reading the
                    // property back after assigning it still gives null.
                    return null;
                }
                set
                {
                }
            }
            /// <summary>
            /// 当前窗口对象
            /// </summary>
            public DorriTraWindowClass self
            {
                get
                {
                    // Returns this same instance, so a script's self and window refer to one
                    // object.
                    return this;
                }
            }

            /// <summary>
            /// 窗体名称
            /// </summary>
            public string name
            {
                get
                {
                    // Always null, so window names cannot be used to pick out this window.
                    return null;
                }
            }

            /// <summary>
            /// 提示文本
            /// </summary>
            public string status
            {
                get
                {
                    // Mirrors StatusText: reads give null, and writes are dropped.
                    return null;
                }
                set
                {
                }
            }
            /// <summary>
            /// 打印文档
            /// </summary>
            public void print()
            {
            }
            /// <summary>
            /// 当前编辑的文档对象
            /// </summary>
            public RenraNia.Writer.Dom.XTextDocument document
            {
                get
                {
                    // Null when no document is set, so scripts must check it before using any
                    // member.
                    return this.currentDocument;
                }
            }

            /// <summary>
            /// 窗体宽度
            /// </summary>
            public int innerWidth
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// 当前打开文件的路径
            /// </summary>
            public string location
            {
                get
                {
                    // Without this check, reading location with no open document would throw
                    // instead of returning null.
                    if (this.currentDocument != null)
                    {
                        return this.currentDocument.z0dqk_caldavel20250110151206();
                    }
                    return null;
                }
            }

            /// <summary>
            /// 文档标题
            /// </summary>
            public override string title
            {
                get
                {
                    if (this.currentDocument == null)
                    {
                        return null;
                    }
                    return this.currentDocument.Title;
                }
                set
                {
                    // With no document, an assigned title is silently dropped, and the getter then
                    // returns null.
                    if (this.currentDocument != null)
                    {
                        this.currentDocument.Title = value;
                    }
                }
            }
        }
}
