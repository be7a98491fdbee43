using System;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class ElementTests
    {
        // A PNG of one transparent pixel.
        private const string OnePixelPng =
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";

        private static XTextTableElement AddTable(XTextDocument doc, int rows, int cols)
        {
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            for (int c = 0; c < cols; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
            }
            for (int r = 0; r < rows; r++)
            {
                XTextTableRowElement row = table.CreateRowInstance();
                table.Rows.Add(row);
                for (int c = 0; c < cols; c++)
                {
                    XTextTableCellElement cell = table.CreateCellInstance();
                    cell.Parent = row;
                    row.Cells.Add(cell);
                    cell.SetInnerText("R" + r + "C" + c);
                }
            }
            doc.Body.AppendChildElement(table);
            return table;
        }

        [Fact]
        public void DocumentWithTableFieldAndImageReadsBack()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc, 2, 3);

            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "name";
            field.FieldSettings = new InputFieldSettings();
            doc.Body.AppendChildElement(field);
            field.SetInnerText("Ann");

            XTextImageElement image = new XTextImageElement();
            Assert.True(image.LoadImageFromBase64String(OnePixelPng, true));
            doc.Body.AppendChildElement(image);

            Assert.Same(table, doc.GetElementsByType(typeof(XTextTableElement))[0]);
            Assert.Equal(2, table.NumOfRows);
            Assert.Equal(3, table.NumOfColumns);
            Assert.Equal(6, table.Cells.Count);
            XTextTableCellElement cell = table.GetCell(1, 2, true);
            Assert.Equal("R1C2", cell.Text);
            Assert.Same(table, cell.OwnerTable);
            Assert.Equal(1, cell.RowIndex);
            Assert.Equal(2, cell.ColIndex);
            Assert.Equal("C2", cell.CellID);
            Assert.Same(table.Columns[2], cell.OwnerColumn);

            Assert.Same(field, doc.GetElementById("name"));
            Assert.Equal("Ann", field.Text);
            Assert.Equal("Ann", field.GetFieldValueDescriptor().Value);

            Assert.Same(image, doc.GetElementsByType(typeof(XTextImageElement))[0]);
            Assert.True(image.Image.HasContent);
            Assert.Equal(Convert.FromBase64String(OnePixelPng), image.ImageData);
        }

        [Fact]
        public void SpannedCellCoversItsNeighboursAndFindsVisibleNeighbours()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc, 3, 3);
            XTextTableCellElement topLeft = table.GetCell(0, 0, true);
            topLeft.RowSpan = 2;
            topLeft.ColSpan = 2;
            Assert.True(table.UpdateSpanRequired);
            table.UpdateCellSpanState();

            Assert.False(table.UpdateSpanRequired);
            Assert.Same(topLeft, table.GetCell(1, 1, true).OverrideCell);
            Assert.Same(topLeft, table.GetCell(0, 1, true).OverrideCell);
            Assert.Null(table.GetCell(0, 2, true).OverrideCell);
            Assert.Null(table.GetCell(2, 0, true).OverrideCell);
            Assert.Equal(9 - 3, table.VisibleCells.Count);
            Assert.Same(table.GetCell(0, 2, true), topLeft.RightVisibleCell);
            Assert.Same(table.GetCell(2, 0, true), topLeft.BottomVisibleCell);
            // A covered cell stands for the cell that covers it.
            Assert.Same(topLeft, table.GetCell(1, 2, true).LeftVisibleCell);
        }

        [Fact]
        public void TableLayoutPlacesCellsAndGrowsLastRowOfATallSpan()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc, 2, 2);
            ((XTextTableColumnElement)table.Columns[0]).Width = 100;
            ((XTextTableColumnElement)table.Columns[1]).Width = 200;
            XTextTableCellElement tall = table.GetCell(0, 0, true);
            tall.RowSpan = 2;
            table.UpdateCellSpanState();
            foreach (XTextTableCellElement cell in table.Cells)
            {
                cell.PrivateLines.Clear();
                cell.Height = 30;
            }
            tall.Height = 100;

            table.z0by();

            Assert.Equal(300, table.Width);
            Assert.Equal(100, table.Height);
            XTextTableRowElement second = (XTextTableRowElement)table.Rows[1];
            Assert.Equal(30, second.Top);
            Assert.Equal(70, second.Height);
            XTextTableCellElement right = table.GetCell(1, 1, true);
            Assert.Equal(100, right.Left);
            Assert.Equal(200, right.Width);
            Assert.Equal(70, right.Height);
            Assert.Equal(100, tall.Height);
            Assert.Equal(0, table.GetCell(1, 0, true).Width);
            Assert.False(table.z0nsk);
        }

        [Fact]
        public void GetCellOutOfRangeThrowsOnlyWhenAsked()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc, 1, 1);
            Assert.Null(table.GetCell(1, 0, false));
            Assert.Throws<ArgumentOutOfRangeException>(() => table.GetCell(0, 1, true));
        }

        [Fact]
        public void CheckingRadioBoxUnchecksItsGroup()
        {
            XTextDocument doc = new XTextDocument();
            XTextRadioBoxElement a = new XTextRadioBoxElement();
            XTextRadioBoxElement b = new XTextRadioBoxElement();
            a.GroupName = b.GroupName = "g";
            doc.Body.AppendChildElement(a);
            doc.Body.AppendChildElement(b);
            a.Checked = true;
            b.Checked = true;
            Assert.False(a.Checked);
            Assert.True(b.Checked);
        }

        [Fact]
        public void QrMatrixHasQuietZoneAndDarkFinderCorner()
        {
            int w = 0, h = 0;
            sbyte[][] modules = (sbyte[][])XTextTDBarcodeElement.CreateBarcode2DAsBytes(
                DCTDBarcodeType.QR, DCTBErroeCorrectionLevelType.H, "hello", ref w, ref h, 2);
            // Version 1 is 21 modules across; two quiet modules on each side give 25.
            Assert.Equal(25, w);
            Assert.Equal(25, modules.Length);
            Assert.Equal(0, modules[0][0]);
            Assert.Equal(1, modules[2][2]);
            int[][] colors = XTextTDBarcodeElement.ConvertByteMatrixToIntger(modules);
            Assert.Equal(0, colors[2][2]);
            Assert.Equal(0xFFFFFF, colors[0][0]);
            Assert.Null(XTextTDBarcodeElement.CreateBarcode2DAsBytes(
                DCTDBarcodeType.QR, DCTBErroeCorrectionLevelType.M, "", ref w, ref h, 0));
        }

        [Fact]
        public void LoadImageFromBase64RejectsText()
        {
            XTextImageElement image = new XTextImageElement();
            Assert.False(image.LoadImageFromBase64String("not base64!", true));
            Assert.Null(image.Image);
        }
    }
}
