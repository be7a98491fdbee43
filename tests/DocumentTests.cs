using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The document model through the library API: a new document takes text (D1). More of it
    /// stands in the pieces: DocumentTests.Elements.cs (elements of a document, D1),
    /// DocumentTests.Tree.cs (the element tree and the document's lists), DocumentTests.Undo.cs
    /// (undo and redo), DocumentTests.Pages.cs (page layout, page images and printing, D3),
    /// DocumentTests.Formulas.cs and DocumentTests.ParameterBinding.cs (formulas and data binding, D4).
    /// </summary>
    public partial class DocumentTests
    {
        [Fact]
        public void NewDocumentTakesAParagraphOfTextAndGivesItBack()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "病程记录：患者神志清楚。";
            Assert.Equal("病程记录：患者神志清楚。", document.Text);
            Assert.Same(document, document.Body.OwnerDocument);
        }
    }
}
