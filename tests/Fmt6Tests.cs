using System;
using System.IO;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Element kinds of the document save through the XML formats and load back as the same kinds.
    /// </summary>
    public class Fmt6Tests
    {
        [Fact]
        public void FieldAndObjectKindsSaveAndLoadBackInTheDefaultFormat()
        {
            Type[] kinds =
            {
                typeof(XTextAccountingNumberElement), typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement),
                typeof(XTextBeanFieldElement), typeof(XTextDirectoryFieldElement), typeof(XTextContentLinkFieldElement),
                typeof(XTextPartitionImageElement), typeof(XTextCustomShapeElement), typeof(XTextPieElement),
                typeof(XTextTemperatureChartElement), typeof(XTextFileBlockElement), typeof(XTextSignElement), typeof(XTextBookmark)
            };
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "before";
            foreach (Type kind in kinds)
            {
                XTextElement element = (XTextElement)Activator.CreateInstance(kind);
                element.ID = kind.Name;
                doc.Body.AppendChildElement(element);
            }
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream, null);
                stream.Position = 0;
                Assert.True(read.Load(stream, null));
            }
            foreach (Type kind in kinds)
            {
                XTextElement back = read.GetElementById(kind.Name);
                Assert.NotNull(back);
                Assert.Equal(kind, back.GetType());
            }
        }
    
        [Fact]
        public void MedicalExpressionKeepsItsDeclaredDefaultStyleThroughTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            XTextNewMedicalExpressionElement expression = new XTextNewMedicalExpressionElement();
            expression.ID = "exp1";
            expression.ExpressionStyle = RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues;
            expression.VAlign = RenraNia.Drawing.VerticalAlignStyle.Middle;
            doc.Body.AppendChildElement(expression);
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream, null);
                stream.Position = 0;
                Assert.True(read.Load(stream, null));
            }
            XTextNewMedicalExpressionElement back = (XTextNewMedicalExpressionElement)read.GetElementById("exp1");
            Assert.Equal(RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues, back.ExpressionStyle);
            Assert.Equal(RenraNia.Drawing.VerticalAlignStyle.Middle, back.VAlign);
        }
    
        [Theory]
        [InlineData("z0ZzZzlnk")]
        [InlineData("z0ZzZzmmk")]
        public void ElementKindsSaveAndLoadBackThroughTheOtherXmlFormats(string handlerType)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(zzz.z0ZzZzmdj).TypeHandle);
            string format = System.Linq.Enumerable.First(zzz.z0ZzZzssj.z0ldk(), h => h.GetType().Name == handlerType).Name;
            Type[] kinds =
            {
                typeof(XTextSignImageElement), typeof(XTextPartitionImageElement), typeof(XTextMediaElement), typeof(XTextRemarkElement),
                typeof(XTextRadioBoxElement), typeof(XTextSubDocumentElement), typeof(XTextContentLinkFieldElement)
            };
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "before";
            foreach (Type kind in kinds)
            {
                XTextElement element = (XTextElement)Activator.CreateInstance(kind);
                element.ID = kind.Name;
                doc.Body.AppendChildElement(element);
                (element as XTextContainerElement)?.SetInnerText(kind.Name + " text");
            }
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(doc.Save(stream, format));
                stream.Position = 0;
                Assert.True(read.Load(stream, format));
            }
            foreach (Type kind in kinds)
            {
                Assert.Equal(kind, read.GetElementById(kind.Name).GetType());
            }
            Assert.Equal(doc.Text, read.Text);
        }
    }
}
