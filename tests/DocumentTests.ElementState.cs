using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Expression;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// What elements keep: value expressions the document's executer computes (D4), and column
    /// widths, attributes and tool tips through the default XML format (D2) and a page image (D3).
    /// </summary>
    public partial class DocumentTests
    {
        private static XTextInputFieldElement AddField(XTextDocument doc, string id, string text)
        {
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = id;
            field.FieldSettings = new InputFieldSettings();
            doc.Body.AppendChildElement(field);
            field.SetInnerText(text);
            return field;
        }

        /// <summary>
        /// A document with a one-row table of bordered cells, each column 300 units (one inch) wide.
        /// </summary>
        internal static XTextDocument TableDocument(params string[] cellTexts)
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "Vital signs";
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            XTextTableRowElement row = table.CreateRowInstance();
            foreach (string text in cellTexts)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
                XTextTableCellElement cell = table.CreateCellInstance();
                cell.Parent = row;
                row.Cells.Add(cell);
                DocumentContentStyle style = new DocumentContentStyle();
                style.BorderLeft = style.BorderTop = style.BorderRight = style.BorderBottom = true;
                style.BorderWidth = 1;
                style.BorderLeftColor = style.BorderTopColor = style.BorderRightColor = style.BorderBottomColor = Color.Black;
                cell.Style = style;
                cell.SetInnerText(text);
            }
            table.Rows.Add(row);
            doc.Body.AppendChildElement(table);
            return doc;
        }

        [Fact]
        public void D4_ValueExpressionAddsTwoFieldsAndFollowsAChangedInput()
        {
            XTextDocument doc = new XTextDocument();
            XTextInputFieldElement height = AddField(doc, "height", "170");
            AddField(doc, "weight", "66");
            XTextInputFieldElement total = AddField(doc, "total", "");
            total.ValueExpression = "height " + ExpressionStrings.OperatorAdd + " weight";
            Assert.True(doc.ExecuteAllValueExpression());
            Assert.Equal("236", total.Text);
            height.SetInnerText("180");
            Assert.True(doc.ExecuteAllValueExpression());
            Assert.Equal("246", total.Text);
        }

        [Fact]
        public void D2_DefaultXmlFormatKeepsColumnWidthsAttributesAndToolTipAndTheTableIsDrawn()
        {
            XTextDocument doc = TableDocument("Pulse", "72");
            XTextInputFieldElement field = AddField(doc, "weight", "66");
            field.SetAttribute("unit", "kg");
            field.ToolTip = "Weight in kilograms";

            XTextDocument back = new XTextDocument();
            Assert.True(back.LoadFromString(doc.SaveToString(null), null));
            XTextTableElement table = (XTextTableElement)back.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Equal(new[] { 300f, 300f }, new[] { table.Columns[0].Width, table.Columns[1].Width });
            XTextInputFieldElement field2 = (XTextInputFieldElement)back.GetElementById("weight");
            Assert.Equal("kg", field2.GetAttribute("unit"));
            Assert.Equal("Weight in kilograms", field2.ToolTip);

            back.RefreshPages();
            PrintPage page = back.Pages[0];
            GraphicsUnit unit = page.GraphicsUnit;
            using (Bitmap bmp = back.CreatePageBmp(0, false))
            {
                int left = (int)GraphicsUnitConvert.Convert(page.ViewLeftMargin, unit, GraphicsUnit.Pixel);
                int top = (int)GraphicsUnitConvert.Convert(page.BodyTop + table.OwnerLine.Top, unit, GraphicsUnit.Pixel);
                // The top border runs across both 96-pixel columns.
                int ink = 0;
                for (int x = left; x < left + 190; x++)
                {
                    for (int y = top - 1; y <= top + 1; y++)
                    {
                        Color color = bmp.GetPixel(x, y);
                        ink += color.R < 128 && color.G < 128 && color.B < 128 ? 1 : 0;
                    }
                }
                Assert.True(ink > 180, "ink " + ink);
            }
        }

        [Fact]
        public void RemovingACharOfAnInputLeavesTheRestAndRecomputesTheValueThatNamesIt()
        {
            XTextDocument doc = new XTextDocument();
            XTextInputFieldElement height = AddField(doc, "height", "170");
            AddField(doc, "weight", "66");
            XTextInputFieldElement total = AddField(doc, "total", "");
            total.ValueExpression = "height " + ExpressionStrings.OperatorAdd + " weight";
            doc.Body.RefreshContentLayout();
            Assert.True(doc.Content.MoveToPosition(doc.Content.IndexOf(height.Elements[1])));
            Assert.True(doc.Content.RemovePreChar(false) >= 0);
            Assert.Equal("10", height.Text);
            Assert.Equal("76", total.Text);
        }

        [Fact]
        public void ScaledFontOfAStyleWithoutFontSettingsIsTheDefaultFontScaled()
        {
            XFontValue font = new RuntimeDocumentContentStyle(new DocumentContentStyle()).GetScaledFont(2);
            Assert.Equal(XFontValue.DefaultFontName, font.Name);
            Assert.Equal(XFontValue.DefaultFontSize * 2, font.Size);
        }
    }
}
