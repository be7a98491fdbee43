using System.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Undo;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Undo and redo in a document: property changes of a style, the changed cells of a table,
    /// nested undo logging; the styles an undo step compares and keeps.
    /// </summary>
    public partial class DocumentTests
    {
        private static XPropertyUndo ChangeOf(DocumentContentStyle style, string name, object oldValue, object newValue)
        {
            XPropertyUndo undo = new XPropertyUndo();
            undo.SetOwner(style);
            undo.SetProperty(typeof(DocumentContentStyle).GetProperty(name));
            undo.SetOldValue(oldValue);
            undo.SetNewValue(newValue);
            return undo;
        }

        [Fact]
        public void UndoAndRedoReplayAPropertyChangeOfAStyle()
        {
            DocumentContentStyle style = new DocumentContentStyle();
            XUndoList list = new XUndoList();
            Assert.True(list.BeginTransaction());
            list.Add(ChangeOf(style, "TitleLevel", -1, 2));
            style.TitleLevel = 2;
            Assert.True(list.EndTransaction());

            Assert.True(list.Undo(new XUndoEventArgs()));
            Assert.Equal(-1, style.TitleLevel);
            Assert.False(style.HasTitleLevel);
            Assert.True(list.Redo(new XUndoEventArgs()));
            Assert.Equal(2, style.TitleLevel);
        }

        [Fact]
        public void UndoAfterARedoWithNothingToRedoAndAfterALoweredStepLimitRevertsTheRightStep()
        {
            DocumentContentStyle style = new DocumentContentStyle();
            XUndoList list = new XUndoList();
            list.BeginTransaction();
            list.Add(ChangeOf(style, "TitleLevel", -1, 2));
            style.TitleLevel = 2;
            list.EndTransaction();
            list.BeginTransaction();
            list.Add(ChangeOf(style, "TitleLevel", 2, 3));
            style.TitleLevel = 3;
            list.EndTransaction();

            Assert.False(list.Redo(new XUndoEventArgs()));
            Assert.True(list.Undo(new XUndoEventArgs()));
            Assert.Equal(2, style.TitleLevel);
            // The limit drops the applied first step; the undone second one stays to redo.
            list.SetMaxStepCount(1);
            list.BeginTransaction();
            list.EndTransaction();
            Assert.False(list.Undo(new XUndoEventArgs()));
            Assert.True(list.Redo(new XUndoEventArgs()));
            Assert.Equal(3, style.TitleLevel);
        }

        [Fact]
        public void StylesWithTheSameSettingsAreEqualInValue()
        {
            DocumentContentStyle a = new DocumentContentStyle();
            DocumentContentStyle b = new DocumentContentStyle();
            a.CreatorIndex = 1;
            b.CreatorIndex = 1;
            Assert.True(a.EqualsValue(b));
            Assert.Equal(a.GetValueHashCode(), b.GetValueHashCode());
            b.PrintColor = Color.Red;
            Assert.False(a.EqualsValue(b));
        }

        [Fact]
        public void RuntimeStyleTakesTheFontGivenInPlaceOfTheStyles()
        {
            DocumentContentStyle style = new DocumentContentStyle();
            style.FontName = "Arial";
            style.FontSize = 12f;
            RuntimeDocumentContentStyle runtime = new RuntimeDocumentContentStyle(style);
            RuntimeDocumentContentStyle scaled = new RuntimeDocumentContentStyle(runtime, "Arial", 9f, Color.Blue);
            Assert.Equal(12f, runtime.FontSize);
            Assert.Equal(9f, scaled.FontSize);
            Assert.Equal(Color.Blue, scaled.Color);
            Assert.Equal(9f, scaled.CloneAsDocumentContentStyle().FontSize);
        }

        private static XTextTableElement AddTable(XTextDocument doc)
        {
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            for (int c = 0; c < 2; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
            }
            XTextTableRowElement row = table.CreateRowInstance();
            table.Rows.Add(row);
            for (int c = 0; c < 2; c++)
            {
                XTextTableCellElement cell = table.CreateCellInstance();
                cell.Parent = row;
                row.Cells.Add(cell);
                cell.SetInnerText("C" + c);
            }
            doc.Body.AppendChildElement(table);
            return table;
        }

        [Fact]
        public void TableCellUndoStepKeepsOnlyChangedCellsAndSwapsThem()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc);
            XTextTableCellElement changed = (XTextTableCellElement)((XTextTableRowElement)table.Rows[0]).Cells[1];
            z0ZzZzrwj step = new z0ZzZzrwj();
            step.z0zfk(new z0ZzZzuqj(table));
            changed.SetInnerText("new");
            step.z0ldk(new z0ZzZzuqj(table));
            step.z0kdk();
            // The unchanged cell is dropped from both states, the changed one is kept.
            Assert.Null(step.z0zfk().z0hdk()[0].z0jdk()[0].z0ldk());
            Assert.NotNull(step.z0zfk().z0hdk()[0].z0jdk()[1].z0ldk());
            step.Undo(new XUndoEventArgs());
            Assert.Equal("C1", changed.Text);
            step.Redo(new XUndoEventArgs());
            Assert.Equal("new", changed.Text);
        }

        [Fact]
        public void NestedUndoLoggingEndsWithTheOutermostCall()
        {
            XTextDocument document = new XTextDocument();
            Assert.True(document.BeginLogUndo());
            Assert.True(document.BeginLogUndo());
            document.EndLogUndo();
            Assert.True(document.CanLogUndo);
            document.EndLogUndo();
            Assert.False(document.CanLogUndo);
        }
    }
}
