using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 段落列表项标记元素：编号或项目符号列表中段落开头的标记。排版时它留在段落第一行，
    /// 不与后面的内容分开，选择和编辑时跳过它。
    /// </summary>
    [Serializable]
    [XmlType("XParagraphListItem")]
    [ComVisible(false)]
    public class XTextParagraphListItemElement : XTextElement
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public XTextParagraphListItemElement()
        {
        }

        /// <summary>
        /// The marker text of a list item with the font and colour it is drawn in: the item text
        /// of its paragraph's list style for the paragraph's ListIndex (1 for the first item), in
        /// the marker's own runtime font and colour. With no paragraph flag, or a style without
        /// list text, the text stays null.
        /// </summary>
        public class z0ock
        {
            /// <summary>
            /// The marker text
            /// </summary>
            public string z0hdk;
            /// <summary>
            /// The font the marker is drawn in
            /// </summary>
            public RenraNia.Drawing.XFontValue z0kdk;
            /// <summary>
            /// The colour the marker is drawn in
            /// </summary>
            public System.Drawing.Color z0jdk;

            /// <summary>
            /// Reads the marker of the element. The two flags are what the HTML writer passes
            /// (false, false); they change nothing in the text, font or colour.
            /// </summary>
            public z0ock(XTextParagraphListItemElement element, bool p1, bool p2)
            {
                RuntimeDocumentContentStyle style = element.RuntimeStyle;
                this.z0kdk = style.Font;
                this.z0jdk = style.Color;
                XTextParagraphFlagElement flag = element.OwnerParagraphEOF;
                if (flag != null)
                {
                    this.z0hdk = zzz.ParagraphListHelper.GetListItemText(flag.ListIndex, flag.RuntimeStyle.ParagraphListStyle);
                }
            }
        }
    }
}
