using System;
using System.Collections.Generic;
using System.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// The helpers of z0ZzZzddf the editor view calls: the modifiable elements of the selection,
    /// a point clamped into bounds and joined rectangles.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        internal static XTextElementList z0nqk(XTextDocument document, bool includeContent, bool includeParagraphFlags, bool includeCells, IDocumentControler controler)
        {
            if (controler == null)
            {
                controler = document.DocumentControler;
            }
            XTextElementList xTextElementList = new XTextElementList();
            if (includeContent)
            {
                bool hasSelection = document != null && document.z0ctk().z0ldk() != 0;
                if (hasSelection)
                {
                    using (RenraNia.Common.DCList<XTextElement>.z0rkj enumerator = document.z0ctk().ContentElements.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextElement element = enumerator.Current;
                            if (controler.CanModify(element))
                            {
                                xTextElementList.Add(element);
                            }
                        }
                    }
                }
            }
            if (includeParagraphFlags)
            {
                if (document.z0ctk().z0ldk() != 0)
                {
                    using (RenraNia.Common.DCList<XTextElement>.z0rkj enumerator = document.z0ctk().SelectionParagraphFlags.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextElement element = enumerator.Current;
                            if (controler.CanModify(element))
                            {
                                xTextElementList.Add(element);
                            }
                        }
                    }
                }
                else
                {
                    XTextParagraphFlagElement xTextParagraphFlagElement = document.CurrentParagraphEOF;
                    if (controler.CanModify(xTextParagraphFlagElement))
                    {
                        xTextElementList.Add(xTextParagraphFlagElement);
                    }
                }
            }
            if (includeCells)
            {
                if (document.z0ctk().Cells != null && document.z0ctk().Cells.z0isk() > 0)
                {
                    using (RenraNia.Common.DCList<XTextElement>.z0rkj enumerator = document.z0ctk().Cells.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextElement element = enumerator.Current;
                            if (controler.CanModify(element))
                            {
                                xTextElementList.Add(element);
                            }
                        }
                    }
                }
                else
                {
                    XTextElement currentElement = document.CurrentElement;
                    XTextTableCellElement currentCell = currentElement.OwnerCell;
                    if (currentCell != null && controler.CanModify(currentCell))
                    {
                        xTextElementList.Add(currentCell);
                    }
                }
            }
            if (xTextElementList.z0isk() > 0)
            {
                return xTextElementList;
            }
            return null;
        }

        public static Point z0ttk(Point point, Rectangle bounds)
        {
            if (bounds.IsEmpty)
            {
                return point;
            }
            if (point.X < bounds.Left)
            {
                point.X = bounds.Left;
            }
            if (point.X >= bounds.Right)
            {
                point.X = bounds.Right;
            }
            if (point.Y < bounds.Top)
            {
                point.Y = bounds.Top;
            }
            if (point.Y >= bounds.Bottom)
            {
                point.Y = bounds.Bottom;
            }
            return point;
        }

        /// <summary>
        /// 合并某些有小缝隙的连续的矩形区域
        /// </summary>
        public static RectangleF[] z0ytk(RectangleF[] rects)
        {
            List<RectangleF> list = new List<RectangleF>();
            for (int j = 0; j < rects.Length; j++)
            {
                RectangleF rectangleF = rects[j];
                if (rectangleF.IsEmpty)
                {
                    continue;
                }
                RectangleF rectangleF2 = rectangleF;
                bool flag2 = true;
                for (int k = 0; k < list.Count; k++)
                {
                    RectangleF item = list[k];
                    if (item.Contains(rectangleF2))
                    {
                        flag2 = false;
                        break;
                    }
                    if (rectangleF2.Contains(item))
                    {
                        list[k] = rectangleF2;
                        flag2 = false;
                        break;
                    }
                    if (rectangleF2.Top == item.Top && rectangleF2.Height == item.Height)
                    {
                        bool joined = rectangleF2.IntersectsWith(item)
                            || rectangleF2.Left == item.Right
                            || rectangleF2.Left == item.Right + 1f
                            || rectangleF2.Right == item.Left
                            || rectangleF2.Right == item.Left - 1f;
                        if (joined)
                        {
                            list[k] = RectangleF.Union(rectangleF2, item);
                            flag2 = false;
                            break;
                        }
                    }
                    else if (rectangleF2.Left == item.Left && rectangleF2.Width == item.Width)
                    {
                        bool joined = rectangleF2.IntersectsWith(item)
                            || rectangleF2.Top == item.Bottom
                            || rectangleF2.Top == item.Bottom + 1f
                            || rectangleF2.Bottom == item.Top
                            || rectangleF2.Bottom == item.Top - 1f;
                        if (joined)
                        {
                            list[k] = RectangleF.Union(rectangleF2, item);
                            flag2 = false;
                            break;
                        }
                    }
                }
                if (flag2)
                {
                    list.Add(rectangleF2);
                }
            }
            return list.ToArray();
        }
    }
}
