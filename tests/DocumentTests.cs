using System;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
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

        [Fact]
        public void LicenceKeyDoesNotRegisterTheCopy()
        {
            XTextDocument.SetLicenseKey("ANY-KEY-TEXT");
            Assert.False(XTextDocument.HasRegisterCode());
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
