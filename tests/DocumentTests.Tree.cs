using System;
using System.Linq;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The element tree built from the document's own element classes, the document's lists (the
    /// element list's enumerators, attribute lists, property expressions in their string form) and
    /// a range of the tree found between marks.
    /// </summary>
    public partial class DocumentTests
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

        [Fact]
        public void ListEnumeratorRejectsAChangeWhileTheWalkingEnumeratorOfLoadersDoesNot()
        {
            var list = new DCList<int>();
            list.AddRange(new[] { 1, 2, 3 });
            Assert.Throws<InvalidOperationException>(() =>
            {
                foreach (int value in list)
                {
                    list.Add(value);
                }
            });
            // z0vsk() reads the list as it stands at each step: items added during the walk are
            // met too.
            var seen = 0;
            using (var e = list.z0vsk())
            {
                while (e.MoveNext())
                {
                    if (e.Current == 1 && seen == 0)
                    {
                        list.Add(9);
                    }
                    seen++;
                }
            }
            Assert.Equal(list.Count, seen);
            Assert.Equal(9, list.LastElement);
        }

        [Fact]
        public void AttributeListReadsNameValuePairsAndFindsNamesWithoutCase()
        {
            var list = new XAttributeList();
            list.DCReadString("Record:12;Mode;;Key: a:b");
            Assert.Equal(3, list.Count);
            Assert.Equal("12", list.GetValue("record"));
            Assert.Equal(string.Empty, list.GetValue("MODE"));
            Assert.Equal(" a:b", list.GetValue("Key"));
            Assert.Null(list.GetValue("Other"));
            list.SetValue("mode", "x");
            Assert.Equal(3, list.Count);
            Assert.True(list.RemoveByName("RECORD"));
            Assert.False(list.RemoveByName("Record"));
            Assert.Equal("Mode:x;Key: a:b;", list.DCWriteString());
        }

        [Fact]
        public void PropertyExpressionsSurviveTheirStringForm()
        {
            var list = new PropertyExpressionInfoList();
            list.Add(new PropertyExpressionInfo { Name = "Visible", Expression = "[a]=1" });
            list.Add(new PropertyExpressionInfo { Name = "Text", Expression = "x" });
            var copy = new PropertyExpressionInfoList();
            copy.DCReadString(list.DCWriteString());
            Assert.Equal(2, copy.Count);
            Assert.Equal("Visible", copy[0].Name);
            Assert.Equal("[a]=1", copy[0].Expression);
            Assert.Equal("x", copy[1].Expression);
        }

        private static XTextCharElement CharAt(XTextDocument document, char c)
        {
            return document.Body.Content.OfType<XTextCharElement>().First(e => e.GetCharValue() == c);
        }

        [Fact]
        public void FlagRangeProviderFindsTheMarkedRunAroundAnElement()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "x [ab1] y [cd z";
            document.ExecuteLayout();
            FlagXTextRangeProvider provider = new FlagXTextRangeProvider();
            provider.Document = document;

            XTextRange range = provider.GetRange(CharAt(document, 'b'));
            Assert.NotNull(range);
            Assert.True(range.Contains(CharAt(document, '[')));
            Assert.True(range.Contains(CharAt(document, ']')));
            Assert.True(range.Contains(CharAt(document, 'a')));
            Assert.False(range.Contains(CharAt(document, 'x')));
            // A run whose end marker never comes makes no range.
            Assert.Null(provider.GetRange(CharAt(document, 'c')));
        }

        [Fact]
        public void ChangingPreviewPutsAnInsertionAtOrPastTheEndAfterTheLastElement()
        {
            XTextInputFieldElement field = new XTextInputFieldElement();
            foreach (char c in "abc")
            {
                field.AppendChildElement(Char(c));
            }
            ContentChangingEventArgs args = new ContentChangingEventArgs();
            args.Element = field;
            args.InsertingElements = new XTextElementList();
            args.InsertingElements.Add(Char('d'));
            args.ElementIndex = 3;
            Assert.Equal("abcd", args.GetContainerNewText());
            args.ElementIndex = 5;
            Assert.Equal("abcd", args.GetContainerNewText());
        }
    }
}
