/*
 * Represents one entry of a document outline, tying a paragraph flag element to its display text,
 * its numbering text and its place in a tree of nodes. The tree is held by Parent links and lazily
 * created ChildNodes lists; DocumentOutlineNodeList.Fill builds it and sets both the internal
 * paragraph field and each child's Parent. Level, Visible, StartElement and Focus all derive from
 * those links or from the paragraph, so a node without a paragraph has no start element, is not
 * visible and ignores Focus.
 */
using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档提纲节点
    /// </summary>
    [Microsoft.VisualBasic.ComClass("D8CF88BA-5B56-4FB8-BCD1-5F2F58A2E607", "D43A5956-6F5E-4672-A27F-074324A86328")]
    [Guid("D8CF88BA-5B56-4FB8-BCD1-5F2F58A2E607")]
    [RenraNia.Common.DCPublishAPI()]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IDocumentOutlineNode))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Serializable()]
    public class DocumentOutlineNode
        : ComInterfaces.IDocumentOutlineNode
    {
        /// <summary>
        /// 父节点
        /// </summary>
        private DocumentOutlineNode _Parent = null;
        
        /// <summary>
        /// 父节点
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public DocumentOutlineNode Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                _Parent = value;
            }
        }

        /// <summary>
        /// 段落标记对象
        /// </summary>
        internal Dom.XTextParagraphFlagElement _ParagraphFlag = null;

        /// <summary>
        /// 段落标记对象
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public Dom.XTextParagraphFlagElement ParagraphFlag
        {
            get
            {
                // There is no public setter, so this is set only through the internal field, which
                // Fill assigns.
                return _ParagraphFlag;
            }
        }

        /// <summary>
        /// 子节点
        /// </summary>
        private DocumentOutlineNodeList _ChildNodes = null;
        
        /// <summary>
        /// 段落文本
        /// </summary>
        private string _Text = null;

        /// <summary>
        /// 段落文本
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public string Text
        {
            get
            {
                // May be null when the paragraph had no text; ToString and Fill both test for
                // that.
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }
        /// <summary>
        /// 段落文本
        /// </summary>
        internal string InnerText
        {
            get
            {
                return _Text;
            }
        }

        /// <summary>
        /// 节点级别
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public int Level
        {
            get
            {
                // Counts ancestors by walking the Parent chain, so a node whose Parent is null is
                // level 0 and a grandchild of such a node is level 2.
                int level = 0;
                DocumentOutlineNode node = this._Parent;
                while (node != null)
                {
                    node = node._Parent;
                    level++;
                }
                return level;
            }
        }

        /// <summary>
        /// 段落级别文本
        /// </summary>
        private string _LevelText = null;

        /// <summary>
        /// 组织结构级别文本
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public string LevelText
        {
            get
            {
                return _LevelText;
            }
            set
            {
                _LevelText = value;
            }
        }

        /// <summary>
        /// 让当前段落对象获得焦点
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public void Focus()
        {
            if (_ParagraphFlag == null)
            {
                // A node with no paragraph has nothing to focus, so the call does nothing.
                return;
            }
            _ParagraphFlag.Focus();
            // The paragraph is focused first, and the scroll and control focus follow only when
            // the paragraph is hosted in an editor control.
            if (_ParagraphFlag.WriterControl != null)
            {
                // 定位到当前段落的首尾
                _ParagraphFlag.WriterControl.ScrollToCaretExt(WinForms.ScrollToViewStyle.Top);
                // 让编辑器获得输入焦点
                _ParagraphFlag.WriterControl.Focus();
            }
        }

        /// <summary>
        /// 子节点
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public DocumentOutlineNodeList ChildNodes
        {
            get
            {
                // Created on first access, so this property never returns null, and merely reading
                // it allocates an empty list.
                if (_ChildNodes == null)
                {
                    _ChildNodes = new DocumentOutlineNodeList();
                }
                return _ChildNodes;
            }
        }


        /// <summary>
        /// 开始定位信息
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public XTextElement StartElement
        {
            get
            {
                // With no paragraph there is no content to locate, so null is returned instead of
                // throwing.
                if (_ParagraphFlag == null)
                {
                    return null;
                }
                else
                {
                    return _ParagraphFlag.GetFirstContentElement();
                }
            }
        }

        /// <summary>
        /// 判断是否需要显示
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public bool Visible
        {
            get
            {
                if (_ParagraphFlag != null)
                {
                    // Visibility follows the paragraph's runtime style flag for appearing in the
                    // directory; without a paragraph the node counts as hidden.
                    return _ParagraphFlag.RuntimeStyle.VisibleInDirectory;
                }
                return false;
            }
        }

        /// <summary>
        /// 返回本对象的文本表达形式
        /// </summary>
        /// <returns>对象的文本表达形式</returns>
        public override string ToString()
        {
            // When there is no text, only the numbering is shown, which may itself be null.
            if (string.IsNullOrEmpty(this.InnerText))
            {
                return LevelText;
            }
            else
            {
                // Avoids showing the numbering twice when the paragraph text already begins with
                // it, e.g. LevelText "2." and text "2. Scope" gives "2. Scope".
                if (string.IsNullOrEmpty(LevelText) == false
                    && this.InnerText.StartsWith(LevelText))
                {
                    return InnerText;
                }
                // Otherwise the numbering and text are joined by a space, e.g. "1.3." and
                // "Results" gives "1.3. Results"; a null LevelText becomes empty here, leaving a
                // leading space.
                return LevelText + " " + this.InnerText;
            }
        }

    }
}
