using System.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Undo;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DocumentUndoTests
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
    }
}
