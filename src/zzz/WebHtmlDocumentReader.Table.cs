/*
 * Builds a table element from parsed table markup and then reshapes it into a rectangular grid.
 * The reader collects row nodes, creates a row and cells for each, and hands each cell to the cell
 * importer. Once every cell exists, the normalizing pass expands row and column spans into a
 * matrix, pads the rows with new cells, adds missing columns and sizes each column. Two static
 * helpers parse a leading integer and a whitespace-separated list of colors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web;

using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
namespace zzz
{
    partial class WebHtmlDocumentReader: IDisposable
    {
        /// <summary>
        /// Reads a table node: a row for each row node, under the table or under one of its body
        /// nodes, and a cell for each cell node of a row, read by the cell importer with the
        /// table's border width and style and the rule, spacing and extra style the writer lifts
        /// onto the row. The rows are then filled to one width and the columns sized.
        /// </summary>
        private void z0jdk(XTextTableElement table, z0ZzZzfbk context)
        {
            XTextDocument document = table.OwnerDocument;
            // The border attribute goes through the static integer reader with a default of 0, so
            // "2" gives 2, while a missing value or "2px" gives 0.
            float borderWidth = z0jdk(context.z0ldk(z0ZzZzglf.z0odk), 0);
            List<z0ZzZzbik> rowNodes = new List<z0ZzZzbik>();
            // Rows are taken from direct children of the row type, and from the row-typed children
            // of any other child node. This reaches one level deep only, and document order is
            // kept.
            if (context.z0fdk() != null)
            {
                foreach (z0ZzZzbik node in context.z0fdk().ToArray())
                {
                    if (node.z0ex() == z0ZzZzggf.z0gsk)
                    {
                        rowNodes.Add(node);
                    }
                    else if (node.z0dz() != null)
                    {
                        rowNodes.AddRange(node.z0dz().ToArray().Where(child => child.z0ex() == z0ZzZzggf.z0gsk));
                    }
                }
            }
            foreach (z0ZzZzbik rowNode in rowNodes)
            {
                XTextTableRowElement row = table.CreateRowInstance();
                row.z0ldk(document, table);
                table.Rows.Add(row);
                // Only children of the cell type become cells; any other child of a row is
                // skipped.
                foreach (z0ZzZzbik cellNode in rowNode.z0dz().ToArray())
                {
                    if (cellNode.z0ex() == z0ZzZzbxg.z0csk)
                    {
                        XTextTableCellElement cell = table.CreateCellInstance();
                        cell.z0ldk(document, row);
                        row.Cells.Add(cell);
                        this.z0jdk(cell, cellNode, context, borderWidth, context.z0hdk(), rowNode.z0ddk(z0ZzZzmjf.z0wdk), rowNode.z0ddk(z0ZzZzqlf.z0nak), rowNode.z0ddk(z0ZzZzagf.z0vsk));
                    }
                }
            }
            // Normalizing must come after all rows are built, because the column count depends on
            // every row.
            this.z0jdk(table);
            this.z0hdk(table, context);
        }

        /// <summary>
        /// Expands spans into a row-by-column matrix, rebuilds each row so it holds exactly one
        /// cell per column, adds columns to match, and sets each column width to the widest cell
        /// width found in that column.
        /// </summary>
        private void z0jdk(XTextTableElement table)
        {
            // 计算行数
            int lrw = table.Rows.z0isk();
            // 计算最大列数
            int lclm = 0;
            foreach (XTextTableRowElement row in table.Rows.ToArray())
            {
                int l = 0;
                foreach (XTextTableCellElement cell in row.Cells.ToArray())
                {
                    // 防止没有设置跨行跨列
                    if (cell.z0udk() < 1)
                        cell.InternalSetRowSpan(1);
                    // Spans below 1 are raised to 1 so that each cell counts for at least one
                    // column and one row in the matrix.
                    if (cell.ColSpan < 1)
                        cell.InternalSetColSpan(1);
                    // The row's width is the sum of its ColSpans, so cells with ColSpan 1, 2 and 1
                    // give 4. The widest row sets lclm.
                    l += cell.ColSpan;
                }
                if (lclm < l)
                {
                    lclm = l;
                }
            }
            // FILL_CELL is a marker for matrix slots covered by a span and is compared by
            // reference. It is never added to a row.
            XTextTableCellElement FILL_CELL = new XTextTableCellElement();
            XTextTableCellElement[,] lmatrix = new XTextTableCellElement[table.Rows.z0isk(), lclm];

            // 填充单元格矩阵
            int lcounts = table.Rows.z0isk();
            for (int rowIndex = 0; rowIndex < lcounts; rowIndex++)
            {
                XTextTableRowElement lrow = (XTextTableRowElement)table.Rows[rowIndex];
                foreach (XTextTableCellElement lc in lrow.Cells.ToArray())
                {
                    // The cell is placed in the leftmost slot of this row that is still empty, so
                    // slots already marked by a span from a row above are skipped.
                    int lccol = 0;
                    for (int colIndex = 0; colIndex < lclm; colIndex++)
                    {
                        if (lmatrix[rowIndex, colIndex] == null)
                        {
                            lccol = colIndex;
                            break;//for
                        }
                    }
                    if ((lc.z0udk() == 1) && (lc.ColSpan == 1))
                    {
                        // 只有一行一列的单元格，单独处理，提高性能
                        lmatrix[rowIndex, lccol] = lc;
                    }
                    else
                    {
                        // A cell at (0,0) with ColSpan 2 and a row span of 2 marks (0,1), (1,0)
                        // and (1,1) with FILL_CELL, so the first cell of row 1 lands in column 2.
                        for (int colOffset = 0; colOffset < lc.ColSpan; colOffset++)
                        {
                            // 加入数组
                            for (int rowOffset = 0; rowOffset < lc.z0udk(); rowOffset++)
                            {
                                if (colOffset == 0 && rowOffset == 0)
                                {
                                    lmatrix[rowIndex, lccol] = lc;
                                    continue;
                                }
                                // This break leaves only the row-offset loop, so a span that runs
                                // past the last row or column is clipped at the grid edge.
                                if ((rowIndex + rowOffset >= lrw) || (lccol + colOffset >= lclm))
                                {
                                    break;
                                }
                                // A slot that already holds a cell or a marker keeps it.
                                if (lmatrix[rowIndex + rowOffset, lccol + colOffset] == null)
                                {
                                    lmatrix[rowIndex + rowOffset, lccol + colOffset] = FILL_CELL;
                                }
                            }
                        }
                    }
                }// cells
            }

            // 开始插入单元格

            int rowCount = lcounts;// 行数
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                XTextTableRowElement lrow = (XTextTableRowElement)table.Rows[rowIndex];
                // The row's cell list is rebuilt from the matrix, keeping real cells in column
                // order.
                lrow.Cells.Clear();
                int lastValue = -1;
                for (int colIndex = 0; colIndex < lclm; colIndex++)
                {
                    // An empty slot and a slot covered by a span both get a new cell.
                    bool lInsertNewCell = (lmatrix[rowIndex, colIndex] == null || lmatrix[rowIndex, colIndex] == FILL_CELL);
                    if (lInsertNewCell == false)
                    {
                        lastValue = lmatrix[rowIndex, colIndex].z0msk;
                        lrow.Cells.Add(lmatrix[rowIndex, colIndex]);
                    }
                    else
                    {
                        XTextTableCellElement lcell = table.CreateCellInstance();
                        // A new cell copies z0msk from the nearest real cell to its left in the
                        // same row, or gets -1 if there is none.
                        lcell.z0msk = lastValue;
                        lrow.Cells.Add(lcell);
                    }
                }
            }

            // Columns are only appended, each with width 0, until the count reaches lclm. Existing
            // columns beyond lclm are kept.
            if (table.z0wdk().z0isk() != lclm)
            {
                int last_index = table.z0wdk().z0isk();

                for (int colIndex = last_index; colIndex < lclm; colIndex++)
                {
                    XTextTableColumnElement lcol = table.CreateColumnInstance();
                    table.z0wdk().Add(lcol);
                    lcol.Width = 0;
                }
            } 

            int columnCount = table.z0wdk().z0isk();
            for (int colIndex = 0; colIndex < columnCount; colIndex++)
            {
                XTextTableColumnElement cell = (XTextTableColumnElement)table.z0wdk()[colIndex];
                // 取各行单元格的最大宽度作为列宽
                foreach (XTextTableRowElement row in table.Rows.ToArray())
                {
                    // Every rebuilt row has lclm cells, so this guard only skips columns that lie
                    // beyond lclm.
                    if (colIndex >= row.Cells.z0isk())
                        continue;//foreach

                    XTextElement curCell = row.Cells[colIndex];
                    // Only cells with z0wak above 0 count. If z0wak exceeds the current column
                    // width, the cell's Width is copied, so widths 0, 80 and 120 in a column give
                    // 120.
                    var has_width = curCell.z0wak > 0;
                    if (has_width)
                    {
                        if (cell.Width < curCell.z0wak)
                        {
                            cell.Width = curCell.Width;
                        }
                    }
                }
            }//for
        }

        #region "static"
        /// <summary>
        /// 输出整数
        /// </summary>
        public static int z0jdk( string itext , int defaultV = 0)
        {
            int result = 0;
            // A null or empty string returns defaultV.
            if (itext != null && (itext.Length > 0))
            {
                int length = itext.Length;
                for (int i = 0; i < length; i++)
                {
                    char ch = itext[i];
                    if ((ch >= '0') && (ch <= '9'))
                    {
                        // Subtracting 0x30 turns a digit character into its value, so "42" gives 4
                        // and then 42.
                        result = ((result * 10) + ch) - 0x30;
                        continue;
                    }
                    // A '-' negates the digits read so far and stops the scan, so "5-" gives -5
                    // and "-5" gives 0.
                    if (ch == '-')
                    {
                        result = -result;
                    }
                    else
                    {
                        // Any other character discards the digits read so far and returns
                        // defaultV, so "12px" gives defaultV, not 12.
                        result = defaultV;
                    }
                    break;
                }
            }
            else
            {
                result = defaultV;
            }

            return result;
        }

        private static Color[] z0hdk(string text)
        {
            // A null or empty string returns null. A string of only whitespace returns an empty
            // array, because the loop never runs after trimming.
            if (text == null || text.Length == 0)
            {
                return null;
            }

            List<Color> l_colors = new List<Color>();
            text = text.Trim();
            string txt = string.Empty;
            int end_index = -1;
            while (text.Length > 0)
            {
                text = text.Trim();

                // When the text starts with z0csk and a ')' appears at index 4 or later,
                // everything through that ')' is one token, so spaces inside the parentheses do
                // not split it.
                if (text.StartsWith(z0csk, StringComparison.CurrentCultureIgnoreCase))
                {
                    end_index = text.IndexOf(')', 4);
                    if (end_index > 0)
                    {
                        string token = text.Substring(0, end_index + 1);
                        Color c1 = Color.Black;
                        if (z0jdk(token, out c1))
                            l_colors.Add(c1);
                        // The consumed token is removed, and the rest is trimmed before the next
                        // pass.
                        text = text.Substring(end_index + 1, text.Length - end_index - 1).Trim();
                        continue;
                    }
                }

                txt = string.Empty;
                // Otherwise the token is the run of non-whitespace characters. The text was
                // trimmed first, so at least one character is consumed and the loop keeps
                // advancing.
                while (text.Length > 0 && char.IsWhiteSpace(text[0]) == false)
                {
                    txt += (text[0].ToString());
                    text = text.Substring(1, text.Length - 1);
                }
                Color c = Color.Black;
                // A token that fails to parse as a color is dropped, so the result can be shorter
                // than the number of tokens, or empty.
                if (z0jdk(txt, out c))
                {
                    l_colors.Add(c);
                }
            }

            return l_colors.ToArray();
        }
        #endregion
    }
}
