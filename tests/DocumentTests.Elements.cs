using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Building and editing a document (D1): tables and their cells, input fields, images, check and
    /// radio boxes, barcodes, a medical expression, the focus moved by Tab, the validation style and
    /// the content lock of an element.
    /// </summary>
    public partial class DocumentTests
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
        public void DirectoryKeepsItsLeaderDotsWhenItsPageNumbersAreRefreshed()
        {
            XTextDocument doc = new XTextDocument();
            XTextDirectoryFieldElement directory = new XTextDirectoryFieldElement();
            doc.Body.AppendChildElement(directory);
            doc.Body.AppendChildElement(new XTextParagraphFlagElement());
            doc.Body.AppendChildElement(new XTextCharElement('H'));
            XTextParagraphFlagElement heading = new XTextParagraphFlagElement();
            DocumentContentStyle style = new DocumentContentStyle();
            style.ParagraphOutlineLevel = 0;
            heading.StyleIndex = doc.ContentStyles.GetStyleIndex(style);
            doc.Body.AppendChildElement(heading);
            doc.RefreshPages();

            directory.RefreshView(true);
            string text = directory.Elements[0].Text;
            directory.RefreshView();
            Assert.Equal(text, directory.Elements[0].Text);
            Assert.EndsWith(".1", text);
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

        [Fact]
        public void TabMovesTheCaretToTheNextFieldWhenTheFieldAsksForIt()
        {
            XTextDocument document = new XTextDocument();
            XTextInputFieldElement first = new XTextInputFieldElement();
            first.MoveFocusHotKey = MoveFocusHotKeys.Tab;
            document.Body.AppendChildElement(first);
            first.SetInnerText("a");
            XTextInputFieldElement second = new XTextInputFieldElement();
            document.Body.AppendChildElement(second);
            second.SetInnerText("b");
            document.Body.RefreshContentLayout();

            Assert.True(first.Focus());
            document.ProcessNavigatorKeyDown(Keys.Tab);

            Assert.True(second.IsInTree(document.CurrentElement));
        }

        [Fact]
        public void SearchTowardTheStartFindsTheMatchEndingAtTheCaret()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "ab-xab";
            document.Body.RefreshContentLayout();
            Assert.True(document.Content.MoveToPosition(6));
            ContentSearchReplacer searcher = new ContentSearchReplacer();
            searcher.Document = document;
            RenraNia.Writer.Commands.SearchReplaceCommandArgs args = new RenraNia.Writer.Commands.SearchReplaceCommandArgs();
            args.SearchString = "ab";
            Assert.Equal(4, searcher.Search(args, false, -1));
        }

        [Fact]
        public void CheckBoxMakesItsDependentFieldEditableOnce()
        {
            XTextDocument doc = new XTextDocument();
            doc.BehaviorOptions.EnableExpression = true;
            XTextCheckBoxElement box = new XTextCheckBoxElement();
            box.ID = "agree";
            doc.Body.AppendChildElement(box);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "reason";
            field.ElementIDForEditableDependent = "agree";
            doc.Body.AppendChildElement(field);
            EditableDependentHelper helper = new EditableDependentHelper(doc);
            box.Checked = true;
            Assert.Equal(1, helper.UpdateDependentReadonlyState(box, false));
            Assert.Equal((int)ContentReadonlyState.False, ((XTextContainerElement)field).z0tdk());
            Assert.Equal(0, helper.UpdateDependentReadonlyState(box, false));
            box.Checked = false;
            Assert.Equal(1, helper.UpdateDependentReadonlyState(box, false));
            Assert.Equal((int)ContentReadonlyState.True, ((XTextContainerElement)field).z0tdk());
        }

        [Fact]
        public void CheckedElementsTextJoinsOnlyTheCheckedIDs()
        {
            XTextDocument doc = new XTextDocument();
            foreach (string id in new[] { "a", "b", "c" })
            {
                XTextCheckBoxElement box = new XTextCheckBoxElement();
                box.ID = id;
                box.Checked = id != "b";
                doc.Body.AppendChildElement(box);
            }
            DocumentEditorAPIExtImpl ext = new DocumentEditorAPIExtImpl();
            Assert.Equal("a,c", ext.GetCheckedElementsText(doc, ",", true, true, true, false));
        }

        // The painter reads the values under its value-name prefix (an opaque string-pool value,
        // which is its own field name) followed by the 1-based index.
        private const string MedicalValuePrefix = "z0ZzZzvjf.z0gak";

        private static XTextNewMedicalExpressionElement MedicalExpression(string third)
        {
            var element = new XTextNewMedicalExpressionElement();
            element.OwnerDocument = new XTextDocument();
            element.ExpressionStyle = DCMedicalExpressionStyle.FourValues;
            element.SetItemValue(MedicalValuePrefix + "1", "13");
            element.SetItemValue(MedicalValuePrefix + "2", "5");
            element.SetItemValue(MedicalValuePrefix + "3", third);
            element.SetItemValue(MedicalValuePrefix + "4", "50");
            element.DoAfterPropertyReset(true);
            return element;
        }

        [Fact]
        public void MedicalExpressionTakesTheSizeItsPainterMeasures()
        {
            var narrow = MedicalExpression("28");
            var wide = MedicalExpression("28-30 days");
            Assert.True(narrow.Width > 0 && narrow.Height > 0);
            Assert.True(wide.Width > narrow.Width);
            Assert.Equal(narrow.Height, wide.Height);
        }

        [Fact]
        public void MedicalExpressionMeasuresALeadingLetterOfARun()
        {
            float[] widths = new float[2];
            string[] values = { "AB", "B" };
            for (int index = 0; index < values.Length; index++)
            {
                var element = new XTextNewMedicalExpressionElement();
                element.OwnerDocument = new XTextDocument();
                element.ExpressionStyle = DCMedicalExpressionStyle.PDTeech;
                element.SetItemValue(MedicalValuePrefix + "1", values[index]);
                element.DoAfterPropertyReset(true);
                widths[index] = element.Width;
            }
            Assert.True(widths[0] > widths[1]);
        }

        /// <summary>
        /// z0ZzZzlmj writes a validation style through the property serializer and reads it back
        /// whole (each index's write and read must name the same setting); defaults are left out.
        /// </summary>
        [Fact]
        public void ValidateStyleSettingsRoundTrip()
        {
            ValueValidateStyle style = new ValueValidateStyle();
            style.Level = ValueValidateLevel.Warring;
            style.ValueType = ValueTypeStyle.Numeric;
            style.MaxValue = 12.5;
            style.CheckMaxValue = true;
            style.DateTimeMinValue = new DateTime(2020, 1, 2);
            style.RegExpression = "a;b";
            style.z0zfk(true);
            Dictionary<string, string> table = new Dictionary<string, string>();
            z0ZzZzlmj settings = new z0ZzZzlmj();
            settings.z0vq(new z0ZzZzxpj(table), style);
            Assert.Equal(7, table.Count);

            ValueValidateStyle read = new ValueValidateStyle();
            settings.z0cq(new z0ZzZzxpj(table), read);
            Assert.Equal(style.DCWriteString(), read.DCWriteString());
            Assert.True(read.Required);
        }

        [Fact]
        public void ContentLockReadsBackWhatItWrites()
        {
            DCContentLockInfo lockInfo = new DCContentLockInfo();
            lockInfo.OwnerUserID = "u7";
            lockInfo.CreationTime = new DateTime(2024, 3, 5, 14, 30, 15, DateTimeKind.Utc);
            lockInfo.AuthorisedUserIDList = "u1,u2";

            DCContentLockInfo read = new DCContentLockInfo();
            read.DCReadString(lockInfo.DCWriteString());

            Assert.Equal("u7", read.OwnerUserID);
            Assert.Equal(lockInfo.CreationTime, read.CreationTime);
            Assert.Equal(DateTimeKind.Utc, read.CreationTime.Kind);
            Assert.Equal("u1,u2", read.AuthorisedUserIDList);
        }

        [Fact]
        public void EmptyContentLockWritesNothingAndReadsBackEmpty()
        {
            DCContentLockInfo read = new DCContentLockInfo();
            read.OwnerUserID = "old";
            read.DCReadString(new DCContentLockInfo().DCWriteString());

            Assert.Null(read.OwnerUserID);
            Assert.Equal(DateTime.MinValue, read.CreationTime);
            Assert.Null(read.AuthorisedUserIDList);
        }
    }
}
