using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The element tree built from the document's own element classes.
    /// </summary>
    public class DomTreeElementTests
    {
        private static XTextCharElement Char(char c)
        {
            var element = new XTextCharElement();
            element.Text = c.ToString();
            return element;
        }

        private static XTextParagraphElement Paragraph(string head, string tail)
        {
            var paragraph = new XTextParagraphElement();
            var text = new XTextTextElement();
            text.Text = head;
            paragraph.AppendChildElement(text);
            foreach (char c in tail)
            {
                paragraph.AppendChildElement(Char(c));
            }
            return paragraph;
        }

        [Fact]
        public void ParagraphInAContainerGivesItsTextAndParentLinks()
        {
            var container = new XTextStringElement();
            var paragraph = Paragraph("Hello ", "world");
            container.AppendChildElement(paragraph);

            Assert.Equal("Hello world", paragraph.Text);
            Assert.Equal(6, paragraph.Elements.Count);
            Assert.Same(container, paragraph.Parent);
            foreach (XTextElement element in paragraph.Elements)
            {
                Assert.Same(paragraph, element.Parent);
                Assert.True(element.HasAncestor(container));
            }
            Assert.Same(paragraph.Elements[1], paragraph.Elements[0].NextElement);
            Assert.Same(paragraph.Elements[4], paragraph.Elements[5].PreviousElement);
            Assert.Null(paragraph.Elements[5].NextElement);
        }

        [Fact]
        public void HiddenChildIsLeftOutOfTheTextAndRemovedChildLosesItsParent()
        {
            var paragraph = Paragraph("ab", "cd");
            XTextElement c = paragraph.Elements[1];
            c.Visible = false;
            Assert.Equal("abd", paragraph.Text);

            Assert.True(paragraph.RemoveChild(c));
            Assert.Null(c.Parent);
            Assert.False(paragraph.RemoveChild(c));
            Assert.Equal("abd", paragraph.Text);
        }

        [Fact]
        public void FixDomStateGivesParentsToChildrenAddedToTheRawList()
        {
            var container = new XTextStringElement();
            var paragraph = new XTextParagraphElement();
            container.Elements.Add(paragraph);
            XTextCharElement x = Char('x');
            paragraph.Elements.Add(x);
            Assert.Null(x.Parent);

            container.FixDomState();
            Assert.Same(paragraph, x.Parent);
            Assert.Same(container, paragraph.Parent);
            paragraph.ID = "p1";
            Assert.Same(paragraph, container.GetElementById("P1"));
            Assert.Single(container.GetElementsByType(typeof(XTextCharElement)));
        }
    }
}
