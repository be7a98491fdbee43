using System.Collections.Generic;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextDocumentContentElement
    {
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
    }
}
