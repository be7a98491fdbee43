using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The XML formats: element kinds of the document save through them (the default XmlSerializer
    /// one, the hand-written z0ZzZzlnk and the internal z0ZzZzmmk) and load back as the same kinds
    /// with their settings; the transparent encryption of document parts (z0ZzZzqaj) the formats
    /// run on a document's XML before saving it and after loading it; a value package in the
    /// XmlSerializer's form; the C# serializer code generator (Dom.Undo.CSharpCodeProvider).
    /// </summary>
    public partial class FormatTests
    {
        /// <summary>
        /// Saves the document in the registered format of the handler class named and loads it back,
        /// as XTextDocument.Save/Load do for a host (null: the default format).
        /// </summary>
        private static XTextDocument RoundTrip(XTextDocument doc, string handlerType)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(zzz.z0ZzZzmdj).TypeHandle);
            string format = handlerType == null ? null : System.Linq.Enumerable.First(zzz.TextFormatList.z0ldk(), h => h.GetType().Name == handlerType).Name;
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(doc.Save(stream, format));
                stream.Position = 0;
                Assert.True(read.Load(stream, format));
            }
            return read;
        }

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
            XTextDocument read = RoundTrip(doc, null);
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
            XTextDocument read = RoundTrip(doc, null);
            XTextNewMedicalExpressionElement back = (XTextNewMedicalExpressionElement)read.GetElementById("exp1");
            Assert.Equal(RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues, back.ExpressionStyle);
            Assert.Equal(RenraNia.Drawing.VerticalAlignStyle.Middle, back.VAlign);
        }

        [Fact]
        public void ChartDataItemKeepsItsDefaultSymbolSizeThroughTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            XTextChartElement chart = new XTextChartElement();
            chart.ID = "chart1";
            chart.DataItems = new DCChartDataItemList();
            chart.DataItems.Add(new DCChartDataItem { Text = "a", Value = 2, SymbolSize = 10 });
            doc.Body.AppendChildElement(chart);
            XTextChartElement back = (XTextChartElement)RoundTrip(doc, null).GetElementById("chart1");
            Assert.Equal(10, back.DataItems[0].SymbolSize);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("z0ZzZzmmk")]
        public void SavingKeepsTheDocumentsAutoCreateOption(string handlerType)
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "text";
            doc.Options.z0gdk().AutoCreateInstanceInProperty = true;
            RoundTrip(doc, handlerType);
            // Turned off only while the document is written.
            Assert.True(doc.Options.z0gdk().AutoCreateInstanceInProperty);
        }

        [Theory]
        [InlineData("z0ZzZzlnk")]
        [InlineData("z0ZzZzmmk")]
        public void ElementKindsSaveAndLoadBackThroughTheOtherXmlFormats(string handlerType)
        {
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
            XTextDocument read = RoundTrip(doc, handlerType);
            foreach (Type kind in kinds)
            {
                Assert.Equal(kind, read.GetElementById(kind.Name).GetType());
            }
            Assert.Equal(doc.Text, read.Text);
        }

        [Theory]
        [InlineData("z0ZzZzlnk")]
        [InlineData("z0ZzZzmmk")]
        public void ObjectSettingsComeBackThroughTheOtherXmlFormats(string handlerType)
        {
            XTextDocument doc = new XTextDocument();
            XTextCheckBoxElement check = new XTextCheckBoxElement { ID = "check", OffsetY = 5, Caption = "smoker", CheckValue = "yes", CaptionAlign = System.Drawing.StringAlignment.Center };
            XTextRadioBoxElement radio = new XTextRadioBoxElement { ID = "radio", PrintVisibilityWhenUnchecked = PrintVisibilityModeWhenUnchecked.HiddenCheckBoxOnly };
            XTextNewMedicalExpressionElement expression = new XTextNewMedicalExpressionElement { ID = "expression", OffsetY = 4 };
            XTextButtonElement button = new XTextButtonElement { ID = "button", ScriptTextForClick = "run", AutoSize = true };
            XTextContentLinkFieldElement link = new XTextContentLinkFieldElement { ID = "link", Readonly = true };
            XTextImageElement image = new XTextImageElement { ID = "image", ZOrderStyle = ElementZOrderStyle.UnderText };
            XTextSubDocumentElement part = new XTextSubDocumentElement { ID = "part", Name = "history", EnableCollapse = true };
            XTextLabelElement label = new XTextLabelElement { ID = "label", TitleStyleIndex = 2 };
            XTextPageInfoElement pageInfo = new XTextPageInfoElement { ID = "pageInfo", ContentReadonly = ContentReadonlyState.True, DisplayFormat = RenraNia.Drawing.ParagraphListStyle.None };
            XTextAccountingNumberElement amount = new XTextAccountingNumberElement { ID = "amount", Alignment = System.Drawing.StringAlignment.Center };
            XTextDirectoryFieldElement directory = new XTextDirectoryFieldElement { ID = "directory", Alignment = System.Drawing.StringAlignment.Far };
            XTextControlHostElement host = new XTextControlHostElement { ID = "host", EnableViewState = false };
            foreach (XTextElement element in new XTextElement[] { check, radio, expression, button, link, image, part, label, pageInfo, amount, directory, host })
            {
                doc.Body.AppendChildElement(element);
            }
            XTextDocument read = RoundTrip(doc, handlerType);
            XTextCheckBoxElement checkBack = (XTextCheckBoxElement)read.GetElementById("check");
            Assert.Equal(5, checkBack.OffsetY);
            Assert.Equal("smoker", checkBack.Caption);
            Assert.Equal("yes", checkBack.CheckValue);
            Assert.Equal(System.Drawing.StringAlignment.Center, checkBack.CaptionAlign);
            Assert.Equal(PrintVisibilityModeWhenUnchecked.HiddenCheckBoxOnly, ((XTextRadioBoxElement)read.GetElementById("radio")).PrintVisibilityWhenUnchecked);
            Assert.Equal(4, ((XTextNewMedicalExpressionElement)read.GetElementById("expression")).OffsetY);
            XTextButtonElement buttonBack = (XTextButtonElement)read.GetElementById("button");
            Assert.Equal("run", buttonBack.ScriptTextForClick);
            Assert.True(buttonBack.AutoSize);
            Assert.True(((XTextContentLinkFieldElement)read.GetElementById("link")).Readonly);
            Assert.Equal(ElementZOrderStyle.UnderText, ((XTextImageElement)read.GetElementById("image")).ZOrderStyle);
            XTextSubDocumentElement partBack = (XTextSubDocumentElement)read.GetElementById("part");
            Assert.Equal("history", partBack.Name);
            Assert.True(partBack.EnableCollapse);
            Assert.Equal(2, ((XTextLabelElement)read.GetElementById("label")).TitleStyleIndex);
            XTextPageInfoElement pageInfoBack = (XTextPageInfoElement)read.GetElementById("pageInfo");
            Assert.Equal(ContentReadonlyState.True, pageInfoBack.ContentReadonly);
            Assert.Equal(RenraNia.Drawing.ParagraphListStyle.None, pageInfoBack.DisplayFormat);
            Assert.Equal(System.Drawing.StringAlignment.Center, ((XTextAccountingNumberElement)read.GetElementById("amount")).Alignment);
            Assert.Equal(System.Drawing.StringAlignment.Far, ((XTextDirectoryFieldElement)read.GetElementById("directory")).Alignment);
            Assert.False(((XTextControlHostElement)read.GetElementById("host")).EnableViewState);
        }

        /// <summary>
        /// A 4 by 3 picture as PNG bytes.
        /// </summary>
        private static byte[] SmallPng()
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(4, 3))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Saves the document in the hand-written XML format (z0ZzZzlnk), lets edit change that XML and
        /// loads the result; fails when the load does not end within ten seconds.
        /// </summary>
        private static XTextDocument LoadEditedHandWritten(XTextDocument doc, Action<XmlDocument> edit)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(zzz.z0ZzZzmdj).TypeHandle);
            string format = System.Linq.Enumerable.First(zzz.TextFormatList.z0ldk(), h => h.GetType().Name == "z0ZzZzlnk").Name;
            XmlDocument xml = new XmlDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(doc.Save(stream, format));
                stream.Position = 0;
                xml.Load(stream);
            }
            edit(xml);
            XTextDocument read = new XTextDocument();
            System.Threading.Tasks.Task<bool> load = System.Threading.Tasks.Task.Run(
                () => read.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml.OuterXml)), format));
            Assert.True(load.Wait(10000), "the load did not end");
            Assert.True(load.Result);
            return read;
        }

        [Fact]
        public void AStyleWithMoreAfterItsBackgroundImageLoadsInTheHandWrittenFormat()
        {
            byte[] png = SmallPng();
            XTextDocument doc = new XTextDocument();
            doc.Body.Style.BackgroundImage = new RenraNia.Drawing.XImageValue(png);
            XTextDocument read = LoadEditedHandWritten(doc, xml =>
            {
                // A child the reader does not know, after the image inside the style.
                XmlNode image = xml.SelectSingleNode("//*[*[text()='" + Convert.ToBase64String(png) + "']]");
                image.ParentNode.AppendChild(xml.CreateElement("later"));
            });
            Assert.Equal(png, read.Body.Style.BackgroundImage.ImageData);
        }

        [Fact]
        public void ABrushWithMoreAfterItsImageLoadsInTheHandWrittenFormat()
        {
            byte[] png = SmallPng();
            XTextDocument doc = new XTextDocument();
            XTextChartElement chart = new XTextChartElement { ID = "chart1" };
            chart.ChartStyle.GridBackground = new RenraNia.Drawing.XBrushStyle { Image = new RenraNia.Drawing.XImageValue(png) };
            doc.Body.AppendChildElement(chart);
            XTextDocument read = LoadEditedHandWritten(doc, xml =>
            {
                // A child the reader does not know, after the image inside the brush.
                XmlNode image = xml.SelectSingleNode("//*[*[text()='" + Convert.ToBase64String(png) + "']]");
                image.ParentNode.AppendChild(xml.CreateElement("later"));
            });
            Assert.Equal(png, ((XTextChartElement)read.GetElementById("chart1")).ChartStyle.GridBackground.Image.ImageData);
        }

        [Fact]
        public void FractionsWrittenUnderACommaCultureReadBackUnderAnyCultureInTheHandWrittenFormat()
        {
            XTextDocument doc = new XTextDocument();
            XTextChartElement chart = new XTextChartElement { ID = "chart1" };
            chart.DataItems = new DCChartDataItemList();
            chart.DataItems.Add(new DCChartDataItem { Text = "a", Value = 1.0 / 3 });
            doc.Body.AppendChildElement(chart);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                byte[] data = Save(doc, Handler("z0ZzZzlnk"));
                Assert.Equal(1.0 / 3, ((XTextChartElement)Load(data, Handler("z0ZzZzlnk")).GetElementById("chart1")).DataItems[0].Value);
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                Assert.Equal(1.0 / 3, ((XTextChartElement)Load(data, Handler("z0ZzZzlnk")).GetElementById("chart1")).DataItems[0].Value);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("z0ZzZzlnk")]
        [InlineData("z0ZzZzmmk")]
        public void SavingIntoAStreamThatAlreadyHoldsMoreThanTheDocumentAppendsTheDocument(string handlerType)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(zzz.z0ZzZzmdj).TypeHandle);
            string format = handlerType == null ? null : Handler(handlerType).Name;
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "after the head";
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(new byte[100000], 0, 100000);
                Assert.True(doc.Save(stream, format));
                XTextDocument read = new XTextDocument();
                Assert.True(read.Load(new MemoryStream(stream.ToArray(), 100000, (int)stream.Length - 100000), format));
                Assert.Contains("after the head", read.Text);
            }
        }

        [Theory]
        [InlineData(typeof(XTextRadioBoxElement))]
        [InlineData(typeof(XTextPartitionImageElement))]
        [InlineData(typeof(XTextInputFieldElement))]
        public void TextAmongAnElementsChildrenIsPassedOverInTheHandWrittenFormat(Type kind)
        {
            XTextDocument doc = new XTextDocument();
            XTextElement element = (XTextElement)Activator.CreateInstance(kind);
            element.ID = "part";
            doc.Body.AppendChildElement(element);
            // a note typed straight into the element's tag, as in a file edited by hand
            XTextDocument read = LoadEditedHandWritten(doc, xml => xml.SelectSingleNode("//*[@*='part']").PrependChild(xml.CreateTextNode("note")));
            Assert.Equal(kind, read.GetElementById("part").GetType());
        }

        [Theory]
        [InlineData("z0ZzZzesj")]
        [InlineData("z0ZzZzmmk")]
        public void PicturesOfImageKindsAndButtonsComeBack(string handlerType)
        {
            byte[] png = SmallPng();
            XTextDocument doc = new XTextDocument();
            doc.Body.AppendChildElement(new XTextSignImageElement { ID = "sign", Image = new RenraNia.Drawing.XImageValue(png) });
            doc.Body.AppendChildElement(new XTextPartitionImageElement { ID = "partition", Image = new RenraNia.Drawing.XImageValue(png) });
            doc.Body.AppendChildElement(new XTextButtonElement { ID = "button", Image = new RenraNia.Drawing.XImageValue(png) });
            XTextDocument read = RoundTrip(doc, handlerType);
            Assert.Equal(png, ((XTextImageElement)read.GetElementById("sign")).Image.ImageData);
            Assert.Equal(png, ((XTextImageElement)read.GetElementById("partition")).Image.ImageData);
            Assert.Equal(png, ((XTextButtonElement)read.GetElementById("button")).Image.ImageData);
        }

        [Fact]
        public void APieDrawnAsAnEllipseStaysOneInTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            XTextPieElement pie = new XTextPieElement { ID = "pie" };
            pie.PieDocumentStyle.EllipseStyle = true;
            doc.Body.AppendChildElement(pie);
            XTextDocument read = RoundTrip(doc, null);
            Assert.True(((XTextPieElement)read.GetElementById("pie")).PieDocumentStyle.EllipseStyle);
        }

        [Fact]
        public void APageBorderForNoRangeComesBackInTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            doc.PageSettings.PageBorderBackground = new RenraNia.Drawing.PageBorderBackgroundStyle();
            doc.PageSettings.PageBorderBackground.BorderRange = RenraNia.Drawing.PageBorderRangeTypes.None;
            XTextDocument read = RoundTrip(doc, null);
            Assert.Equal(RenraNia.Drawing.PageBorderRangeTypes.None, read.PageSettings.PageBorderBackground.BorderRange);
        }

        [Fact]
        public void ShapeAndBarcodeFieldsSaveAndLoadBackInTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "before";
            XTextShapeInputFieldElement field = new XTextShapeInputFieldElement();
            field.ID = "shape1";
            doc.Body.AppendChildElement(field);
            field.SetInnerText("drawn");
            XTextBarcodeFieldElement barcode = new XTextBarcodeFieldElement();
            barcode.ID = "code1";
            doc.Body.AppendChildElement(barcode);
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream, null);
                stream.Position = 0;
                Assert.True(read.Load(stream, null));
            }
            XTextShapeInputFieldElement back = (XTextShapeInputFieldElement)read.GetElementsByType(typeof(XTextShapeInputFieldElement))[0];
            Assert.Equal("shape1", back.ID);
            Assert.Equal("drawn", back.Text);
            Assert.Equal("code1", Assert.Single(read.GetElementsByType(typeof(XTextBarcodeFieldElement))).ID);
        }

        [Fact]
        public void TextInsideAParagraphFlagIsPassedOverWhenLoading()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "ab\ncd";
            // The flag ending "ab" gets a text child, as a hand-edited file may have.
            XTextDocument read = LoadEditedHandWritten(doc, xml => xml.GetElementsByTagName(z0ZzZzvmk.z0ozk)[0].AppendChild(xml.CreateTextNode("x")));
            Assert.Equal(doc.Body.Text, read.Body.Text);
        }

        private static XmlDocument Source()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("doc");
            document.AppendChild(root);
            XmlElement part = document.CreateElement(z0ZzZzjdf.z0rak);
            part.SetAttribute(z0ZzZznff.z0wdk, XmlConvert.ToString(true));
            part.SetAttribute("kind", "note");
            XmlElement text = document.CreateElement("text");
            text.InnerText = "secret value";
            part.AppendChild(text);
            root.AppendChild(part);
            XmlElement open = document.CreateElement("open");
            open.InnerText = "plain value";
            root.AppendChild(open);
            return document;
        }

        [Fact]
        public void MarkedPartIsStoredAsCipherAndReadBack()
        {
            XmlDocument document = Source();
            string original = document.DocumentElement.OuterXml;

            Assert.Equal(1, z0ZzZzqaj.z0kdk(document));
            string saved = document.OuterXml;
            Assert.True(z0ZzZzqaj.z0zfk(saved));
            Assert.DoesNotContain("secret value", saved);
            Assert.Contains("plain value", saved);

            XmlDocument loaded = new XmlDocument();
            loaded.LoadXml(saved);
            Assert.Equal(1, z0ZzZzqaj.z0ldk(loaded));
            XmlElement part = (XmlElement)loaded.DocumentElement.FirstChild;
            Assert.Equal("secret value", part.InnerText);
            Assert.Equal("note", part.GetAttribute("kind"));
            Assert.Equal(XmlConvert.ToString(true), part.GetAttribute(z0ZzZznff.z0wdk));
        }

        [Fact]
        public void DocumentWithoutMarkedPartsStaysPlain()
        {
            XmlDocument document = Source();
            ((XmlElement)document.DocumentElement.FirstChild).RemoveAttribute(z0ZzZznff.z0wdk);
            Assert.Equal(0, z0ZzZzqaj.z0kdk(document));
            Assert.False(z0ZzZzqaj.z0zfk(document.OuterXml));
            Assert.Equal(0, z0ZzZzqaj.z0ldk(document));
            Assert.Contains("secret value", document.OuterXml);
        }

        [Fact]
        public void DamagedCipherLeavesThePartEncrypted()
        {
            XmlDocument document = Source();
            z0ZzZzqaj.z0kdk(document);
            XmlElement part = (XmlElement)document.DocumentElement.FirstChild;
            XmlElement cipher = (XmlElement)part.GetElementsByTagName(z0ZzZzexg.z0hak)[0];
            cipher.InnerText = System.Convert.ToBase64String(new byte[] { 1, 2, 3 });
            Assert.Equal(1, z0ZzZzqaj.z0ldk(document));
            // A block that is not a cipher block leaves the part as it was (the cipher stays).
            Assert.DoesNotContain("secret value", document.OuterXml);
        }

        public class Holder
        {
            public DCXmlSerializablePackage Value { get; set; }
            public string After { get; set; }
        }

        private static Holder RoundTrip(Holder holder)
        {
            var serializer = new XmlSerializer(typeof(Holder));
            var writer = new StringWriter();
            serializer.Serialize(writer, holder);
            return (Holder)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void PackageCarriesValueOfItsTypeAndLeavesReaderAfterIt()
        {
            var back = RoundTrip(new Holder { Value = new DCXmlSerializablePackage(42), After = "x" });
            Assert.Equal(42, back.Value.GetValue());
            Assert.Equal(typeof(int).FullName, back.Value.ValueTypeName);
            Assert.Equal("x", back.After);
        }

        [Fact]
        public void EmptyPackageReadsAsNullAndNextElementStillRead()
        {
            var back = RoundTrip(new Holder { Value = new DCXmlSerializablePackage(), After = "y" });
            Assert.Null(back.Value.GetValue());
            Assert.Equal("y", back.After);
        }

        [Flags] public enum ItemFlags { None = 0, A = 1, B = 2 }

        public class ItemWithFlags { [DefaultValue(ItemFlags.A | ItemFlags.B)] public ItemFlags Flags; }

        [Fact]
        public void FlagsDefaultIsWrittenAsItsNumberCastToTheEnumBaseType()
        {
            CSharpCodeProvider provider = new CSharpCodeProvider();
            provider.Types.Add(typeof(ItemWithFlags));
            string code = (string)typeof(CSharpCodeProvider).GetMethod("GenerateCode",
                BindingFlags.Instance | BindingFlags.NonPublic).Invoke(provider, null);
            Assert.Contains("namespace " + typeof(ItemWithFlags).Namespace, code);
            Assert.Contains(Util.CSharp_WRITE_DEFAULT_SEPARATOR + Util.CSharp_LEFT_BRACKET + Util.CSharp_ENUM_BASE_INT32
                + Util.CSharp_CAST_END + "3" + Util.CSharp_STATEMENT_END, code);
        }
    }
}
