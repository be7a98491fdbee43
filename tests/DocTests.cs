using System.Windows.Forms;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DocTests
    {
        [Fact]
        public void LayoutMarksTheDocumentLaidOut()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "abc";
            Assert.False(document.GetLayoutInfo().Layouted);
            document.ExecuteLayout();
            Assert.True(document.GetLayoutInfo().Layouted);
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
    }
}
