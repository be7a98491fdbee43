using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextDocumentContentElement
    {
        /// <summary>
        /// Called with true before a reader sets the element's attributes from markup; nothing
        /// in the element hangs on it, so it changes nothing.
        /// </summary>
        internal void z0kdk(bool loading)
        {
        }

        /// <summary>
        /// The element at the caret, or the nearest of its ancestors, that is a T; null when none is.
        /// </summary>
        public T z0ldk<T>() where T : XTextElement
        {
            for (XTextElement element = this.CurrentElement; element != null; element = element.Parent)
            {
                if (element is T)
                {
                    return (T)element;
                }
            }
            return null;
        }

        /// <summary>
        /// The list paragraphs of this part outside table cells as a tree (the RTF exporter numbers
        /// its lists from it): an unattached root whose children are the top-level list
        /// paragraphs; a paragraph with an outline level goes under the nearest list paragraph
        /// before it with a lower level. Null when the part has no such paragraph.
        /// </summary>
        public new XTextParagraphFlagElement z0fdk()
        {
            XTextParagraphFlagElement root = new XTextParagraphFlagElement();
            List<XTextParagraphFlagElement> path = new List<XTextParagraphFlagElement>();
            foreach (XTextParagraphFlagElement flag in ListFlags())
            {
                if (flag.OwnerCell != null)
                {
                    continue;
                }
                flag.Children.Clear();
                int level = flag.OutlineLevel;
                if (level < 0)
                {
                    path.Clear();
                    root.Children.Add(flag);
                    continue;
                }
                while (path.Count > 0 && path[path.Count - 1].OutlineLevel >= level)
                {
                    path.RemoveAt(path.Count - 1);
                }
                (path.Count > 0 ? path[path.Count - 1] : root).Children.Add(flag);
                path.Add(flag);
            }
            return root.Children.Count == 0 ? null : root;
        }

        /// <summary>
        /// The list paragraphs inside table cells, one list per cell in document order (the RTF
        /// exporter gives each its own list). Null when there are none.
        /// </summary>
        public new List<List<XTextParagraphFlagElement>> z0jdk()
        {
            List<List<XTextParagraphFlagElement>> result = new List<List<XTextParagraphFlagElement>>();
            XTextTableCellElement cell = null;
            foreach (XTextParagraphFlagElement flag in ListFlags())
            {
                if (flag.OwnerCell == null)
                {
                    continue;
                }
                if (flag.OwnerCell != cell || result.Count == 0)
                {
                    cell = flag.OwnerCell;
                    result.Add(new List<XTextParagraphFlagElement>());
                }
                flag.Children.Clear();
                result[result.Count - 1].Add(flag);
            }
            return result.Count == 0 ? null : result;
        }

        /// <summary>
        /// The paragraph flags of the content whose style makes them list paragraphs.
        /// </summary>
        private IEnumerable<XTextParagraphFlagElement> ListFlags()
        {
            foreach (XTextElement element in this.Content)
            {
                XTextParagraphFlagElement flag = element as XTextParagraphFlagElement;
                if (flag != null && flag.RuntimeStyle != null && flag.RuntimeStyle.ParagraphListStyle != RenraNia.Drawing.ParagraphListStyle.None)
                {
                    yield return flag;
                }
            }
        }

        private string _EventTemplateName = null;
        /// <summary>
        /// Set the event template name the JSON reader reads for a header or footer
        /// </summary>
        public void SetEventTemplateName(string value)
        {
            this._EventTemplateName = value;
        }

        private string _ExcludeKeywords = null;
        /// <summary>
        /// Set the excluded keywords the JSON reader reads for a header or footer
        /// </summary>
        public void SetExcludeKeywords(string value)
        {
            this._ExcludeKeywords = value;
        }

        private int _MinInputLength = 0;
        /// <summary>
        /// Set the minimum input length the JSON reader reads for a header or footer
        /// </summary>
        public void SetMinInputLength(int value)
        {
            this._MinInputLength = value;
        }
    }
}
