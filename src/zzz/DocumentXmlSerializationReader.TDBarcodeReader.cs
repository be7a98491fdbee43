namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Script;
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Reads an XTextTDBarcodeElement from the element at the reader: the StyleIndex attribute
        /// first, then child elements, each mapped to one property or list.
        /// </summary>
        protected internal XTextTDBarcodeElement z0xak(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            XTextTDBarcodeElement element = new XTextTDBarcodeElement();
            // Only the z0avk attribute is read. Other attributes are neither stored nor reported.
            // A non-integer value makes XmlConvert.ToInt32 throw.
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                if (localName == this.z0avk)
                {
                    element.StyleIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            // The attribute loop leaves the reader on the last attribute, and IsEmptyElement is
            // false on an attribute node. Without moving back, an empty "<x .../>" would be
            // treated as having content, and ReadStartElement would then run on the wrong node.
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                // The loop ends at the closing tag or at end of input (None), so a truncated
                // document leaves the loop instead of spinning.
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string elementName = reader.LocalName;
                        if (elementName == this.z0moj)
                        {
                            // An empty list element is skipped, so no list is created for "<x/>"
                            // and an existing one is left unchanged.
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // The list is created only when missing. An existing list is
                                // reused and items are appended, so two list elements in one
                                // barcode element accumulate into a single list.
                                if (element.Attributes == null)
                                {
                                    element.Attributes = new XAttributeList();
                                }
                                XAttributeList attributes = element.Attributes;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int attributeIterations = 0;
                                int attributeReaderCount = base.ReaderCount;
                                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.LocalName == this.z0ljh)
                                        {
                                            if (attributes == null)
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                attributes.Add(this.z0hqk(true, true));
                                            }
                                        }
                                        else
                                        {
                                            // Foreign elements inside the list are reported with a
                                            // null target and skipped. They do not end the list,
                                            // and later items are still added.
                                            base.UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    base.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                }
                                base.ReadEndElement();
                            }
                        }
                        else if (elementName == this.z0yck)
                        {
                            // Empty value elements are skipped before parsing. ReadElementString
                            // returns an empty string for "<x/>", which XmlConvert.ToInt32 rejects
                            // with a FormatException; skipping keeps the value the constructor
                            // set.
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.z0kdk(XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0hfj)
                        {
                            ((XTextElement)element).ID = this.z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0rxj)
                        {
                            // Same setter name as the z0hfj branch, but called without the
                            // XTextElement cast, so the member chosen for the two element names
                            // can differ. Text branches like this one have no empty-element check,
                            // so "<x/>" passes an empty string to z0pdk instead of being skipped.
                            element.z0hdk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0suj)
                        {
                            element.z0jdk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0lwj)
                        {
                            element.z0gdk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0zhj)
                        {
                            element.z0zfk(this.z0zwk(false, true));
                        }
                        else if (elementName == this.z0jlh)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0hmk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0fbj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0llh)
                        {
                            element.z0fdk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0ctk)
                        {
                            element.z0ldk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0dpk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // The list is set through the XTextObjectElement setter and then
                                // fetched again through z0edk(). Items therefore land in whatever
                                // list the getter returns.
                                if (element.z0edk() == null)
                                {
                                    element.z0zfk(new PropertyExpressionInfoList());
                                }
                                PropertyExpressionInfoList expressionList = element.z0edk();
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int expressionIterations = 0;
                                int expressionReaderCount = base.ReaderCount;
                                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        // z0hjj is the item element name here and in the script
                                        // list below. Which reader runs (z0fqk or z0iek) depends
                                        // only on the enclosing list element.
                                        if (reader.LocalName == this.z0hjj)
                                        {
                                            if (expressionList == null)
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                expressionList.Add(this.z0fqk(true, true));
                                            }
                                        }
                                        else
                                        {
                                            base.UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    base.CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                }
                                base.ReadEndElement();
                            }
                        }
                        else if (elementName == this.z0jfj)
                        {
                            element.ValueExpression = this.z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0mek)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.Visible = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0rrk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.PrintVisibility = this.z0qsk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0qtk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // Same create-then-fetch pattern as the expression list. Repeated
                                // script list elements append to one VBScriptItemList.
                                if (element.ScriptItems == null)
                                {
                                    element.ScriptItems = new VBScriptItemList();
                                }
                                VBScriptItemList scriptItems = element.ScriptItems;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int scriptIterations = 0;
                                int scriptReaderCount = base.ReaderCount;
                                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.LocalName == this.z0hjj)
                                        {
                                            if (scriptItems == null)
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                scriptItems.Add(this.z0iek(true, true));
                                            }
                                        }
                                        else
                                        {
                                            base.UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    base.CheckReaderCount(ref scriptIterations, ref scriptReaderCount);
                                }
                                base.ReadEndElement();
                            }
                        }
                        else if (elementName == this.z0wpj)
                        {
                            // No empty-element check here. The element, empty or not, is passed to
                            // z0sak along with the reader.
                            element.LinkInfo = this.z0sak(false, true);
                        }
                        else if (elementName == this.z0vpk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // This is the z0hqk overload that takes the element text. It is
                                // not the XAttribute reader z0hqk(bool, bool) defined in this
                                // class.
                                element.ContentReadonly = this.z0hqk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0bpk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                ((XTextObjectElement)element).z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0tdj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.z0zfk(XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0kxj)
                        {
                            element.z0zfk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0oyj)
                        {
                            element.Name = this.z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0mik)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.z0ldk(XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0xaj_jiejie20250110151206)
                        {
                            element.z0kdk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == this.z0sjh)
                        {
                            element.z0zfk(this.z0nwk(false, true));
                        }
                        else if (elementName == this.z0kkh)
                        {
                            element.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0tvj)
                        {
                            element.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0csj)
                        {
                            element.Text = this.z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == this.z0kdj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // The label list is reached through the XTextLabelElementBase
                                // getter and setter pair, created when the getter returns null,
                                // and appended to afterwards.
                                if (((XTextLabelElementBase)element).z0zfk() == null)
                                {
                                    element.z0zfk(new PageLabelTextList());
                                }
                                PageLabelTextList labelList = ((XTextLabelElementBase)element).z0zfk();
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int labelIterations = 0;
                                int labelReaderCount = base.ReaderCount;
                                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.LocalName == this.z0cvk)
                                        {
                                            if (labelList == null)
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                // z0edk(true, true) is this class's item reader. It
                                                // is not the element's z0edk() getter used for the
                                                // expression list.
                                                labelList.Add(this.z0edk(true, true));
                                            }
                                        }
                                        else
                                        {
                                            base.UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    base.CheckReaderCount(ref labelIterations, ref labelReaderCount);
                                }
                                base.ReadEndElement();
                            }
                        }
                        else if (elementName == this.z0wzk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == this.z0fgj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.VAlign = this.z0wsk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0uij)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // z0gqk with a string argument is a different overload from the
                                // font reader z0gqk(bool, bool) below.
                                element.BarcodeType = this.z0gqk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0bjj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                element.ErroeCorrectionLevel = this.z0nsk(reader.ReadElementString());
                            }
                        }
                        else
                        {
                            // Unrecognized children are reported against the element and skipped;
                            // reading continues with the next sibling. Children may come in any
                            // order, and for scalar values a repeated element overwrites the
                            // earlier one.
                            base.UnknownNode(element, elementName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(element, reader.LocalName);
                    }
                    reader.MoveToContent();
                    // CheckReaderCount is the XmlSerializationReader guard against a pass that
                    // fails to move the reader, which would otherwise loop forever.
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                // Consumes the closing tag so the caller continues after this element.
                base.ReadEndElement();
                return element;
            }
            // For an empty element only the attributes are applied; every other property keeps its
            // constructor value.
            reader.Skip();
            return element;
        }

        /// <summary>
        /// Reads a DocumentContentStyleContainer: a Default style and a list of styles. It takes no
        /// attributes.
        /// </summary>
        protected internal DocumentContentStyleContainer z0zak(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            DocumentContentStyleContainer container = new DocumentContentStyleContainer();
            // Returns to the element in case the caller left the reader on one of its attributes;
            // IsEmptyElement depends on this.
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string localName = reader.LocalName;
                        if (localName == this.z0wcj)
                        {
                            container.Default = this.z0csk(false, true);
                        }
                        else if (localName == this.z0uaj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // Repeated style list elements append to the same ContentStyleList
                                // rather than replacing it.
                                if (container.Styles == null)
                                {
                                    container.Styles = new ContentStyleList();
                                }
                                ContentStyleList styles = container.Styles;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int styleIterations = 0;
                                int styleReaderCount = base.ReaderCount;
                                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.LocalName == this.z0mfj)
                                        {
                                            if (styles == null)
                                            {
                                                reader.Skip();
                                            }
                                            else
                                            {
                                                styles.Add(this.z0pwk(true, true));
                                            }
                                        }
                                        else
                                        {
                                            base.UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    base.CheckReaderCount(ref styleIterations, ref styleReaderCount);
                                }
                                base.ReadEndElement();
                            }
                        }
                        else
                        {
                            base.UnknownNode(container, localName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(container, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return container;
            }
            reader.Skip();
            return container;
        }

        /// <summary>
        /// Reads a RepeatedImageValue: two integer attributes, two resolutions, and the image data
        /// handled by a helper.
        /// </summary>
        protected internal RepeatedImageValue z0lqk(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            RepeatedImageValue repeatedImage = new RepeatedImageValue();
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                if (localName == this.z0nfj)
                {
                    // Both attributes are parsed with XmlConvert.ToInt32 and throw on non-integer
                    // text. When one is absent, it keeps its constructor value.
                    repeatedImage.ReferenceCount = XmlConvert.ToInt32(reader.Value);
                }
                else if (localName == this.z0rqj)
                {
                    repeatedImage.ValueIndex = XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string elementName = reader.LocalName;
                        if (elementName == this.z0waj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // Resolutions use the same z0ZzZzknk.z0kdk parser as Width, Height
                                // and font Size.
                                repeatedImage.HorizontalResolution = z0ZzZzknk.z0kdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0xvj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                repeatedImage.VerticalResolution = z0ZzZzknk.z0kdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == this.z0bek)
                        {
                            // The whole element is handed to a helper that takes the reader; the
                            // cast selects its XImageValue overload. The helper must leave the
                            // reader past this element, because the loop below only calls
                            // MoveToContent and CheckReaderCount.
                            z0ZzZzcmk.z0zfk(reader, repeatedImage);
                        }
                        else
                        {
                            base.UnknownNode(repeatedImage, elementName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(repeatedImage, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return repeatedImage;
            }
            reader.Skip();
            return repeatedImage;
        }

        /// <summary>
        /// Reads a LinkListBindingInfo. Strings go through z0pdk, NextTarget goes through z0eak,
        /// and the three flags are XML booleans.
        /// </summary>
        protected internal LinkListBindingInfo z0kqk(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            LinkListBindingInfo info = new LinkListBindingInfo();
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string localName = reader.LocalName;
                        if (localName == this.z0ckj)
                        {
                            info.ProviderName = this.z0pdk(reader.ReadElementString());
                        }
                        else if (localName == this.z0zlj)
                        {
                            info.UserFlag = this.z0pdk(reader.ReadElementString());
                        }
                        else if (localName == this.z0mgj)
                        {
                            // An empty flag element is skipped, leaving that flag at its
                            // constructor value instead of failing in XmlConvert.ToBoolean.
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                info.IsRoot = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0gnk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // NextTarget is parsed from the element text by z0eak. An empty
                                // element never reaches z0eak.
                                info.NextTarget = this.z0eak(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0akh)
                        {
                            info.NextTargetID = this.z0pdk(reader.ReadElementString());
                        }
                        else if (localName == this.z0tej)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                info.AutoUpdateTargetElement = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0qdj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                info.AutoSetFirstItems = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else
                        {
                            base.UnknownNode(info, localName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(info, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return info;
            }
            reader.Skip();
            return info;
        }

        /// <summary>
        /// Creates the concrete checkbox element named by xsi:type, or returns null.
        /// </summary>
        protected internal XTextCheckBoxElementBase z0jqk(bool p0, bool p1)
        {
            // xsi:type is looked at only when p1 is true. With p1 false this method returns null
            // without touching the reader, so the caller has to consume the element itself.
            XmlQualifiedName name = p1 ? base.GetXsiType() : null;
            if (p1)
            {
                string typeName = (name == null) ? null : name.Name;
                if (typeName != null)
                {
                    // Dispatch on the xsi:type name: z0irj goes to z0vak and z0nek goes to z0oak.
                    // Any other name, including z0fpj itself, yields null.
                    if (!(typeName == this.z0fpj))
                    {
                        if (typeName == this.z0irj)
                        {
                            // false is passed as p1 so the derived reader does not inspect
                            // xsi:type a second time; p0 is forwarded unchanged.
                            return this.z0vak(p0, false);
                        }
                        if (typeName != this.z0nek)
                        {
                            return null;
                        }
                        return this.z0oak(p0, false);
                    }
                }
            }
            // Reached when p1 is false, when there is no xsi:type, or when the type is z0fpj. The
            // result is null and the reader is still on the element.
            return null;
        }

        /// <summary>
        /// Reads an XAttribute from two child text elements. Both go through z0pdk, so an empty
        /// child passes an empty string.
        /// </summary>
        protected internal XAttribute z0hqk(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            XAttribute attribute = new XAttribute();
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string localName = reader.LocalName;
                        if (localName == this.z0oyj)
                        {
                            attribute.z0zfk(this.z0pdk(reader.ReadElementString()));
                        }
                        else if (localName == this.z0tfj)
                        {
                            attribute.z0ldk(this.z0pdk(reader.ReadElementString()));
                        }
                        else
                        {
                            base.UnknownNode(attribute, localName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(attribute, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return attribute;
            }
            reader.Skip();
            return attribute;
        }

        /// <summary>
        /// Reads an XFontValue: name, size, unit, and four boolean flags. An empty font element
        /// yields the constructor defaults.
        /// </summary>
        protected internal XFontValue z0gqk(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            XFontValue font = new XFontValue();
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string localName = reader.LocalName;
                        if (localName == this.z0oyj)
                        {
                            font.Name = this.z0pdk(reader.ReadElementString());
                        }
                        else if (localName == this.z0buk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // Size uses z0ZzZzknk.z0kdk and Unit uses z0vsk. An empty element
                                // skips parsing and keeps the default.
                                font.Size = z0ZzZzknk.z0kdk(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0smj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                font.Unit = this.z0vsk(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0gvk)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                font.Bold = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0ffj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                font.Italic = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0lmj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                font.Strikeout = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (localName == this.z0svj)
                        {
                            if (reader.IsEmptyElement)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                font.Underline = XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else
                        {
                            base.UnknownNode(font, localName);
                        }
                    }
                    else
                    {
                        base.UnknownNode(font, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return font;
            }
            reader.Skip();
            return font;
        }

        /// <summary>
        /// Reads a PropertyExpressionInfo. Name and AllowChainReaction come from attributes, and
        /// the expression is the element's text content.
        /// </summary>
        protected internal PropertyExpressionInfo z0fqk(bool p0, bool p1)
        {
            XmlReader reader = base.Reader;
            PropertyExpressionInfo info = new PropertyExpressionInfo();
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                // The name is taken from the raw attribute value, not passed through z0pdk as
                // element-text strings are.
                if (localName == this.z0oyj)
                {
                    info.Name = reader.Value;
                }
                else if (localName == this.z0iuj)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0" and throws on
                    // anything else.
                    info.AllowChainReaction = XmlConvert.ToBoolean(reader.Value);
                }
            }
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = base.ReaderCount;
                while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                {
                    // text is reset to null on every pass so that ReadString starts fresh instead
                    // of joining onto the previous run. Each text or CDATA run replaces
                    // Expression, so the last run wins. For content "a<x/>b", the child x is
                    // reported and skipped, and the stored expression ends up as "b", not "ab".
                    string text = null;
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Child elements inside the expression are reported and skipped; the text
                        // around them is still read.
                        base.UnknownNode(info, reader.LocalName);
                    }
                    else if ((reader.NodeType == XmlNodeType.Text) || (reader.NodeType == XmlNodeType.CDATA))
                    {
                        text = base.ReadString(text, false);
                        info.Expression = text;
                    }
                    else if ((reader.NodeType == XmlNodeType.Whitespace) || (reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        text = base.ReadString(text, false);
                        info.Expression = text;
                    }
                    else
                    {
                        base.UnknownNode(info, reader.LocalName);
                    }
                    reader.MoveToContent();
                    base.CheckReaderCount(ref whileIterations, ref readerCount);
                }
                base.ReadEndElement();
                return info;
            }
            // An empty element leaves Expression unset and keeps only what the attributes
            // supplied.
            reader.Skip();
            return info;
        }

        /// <summary>
        /// Maps a stored script-language name to ScriptLanguageType. Only a match with
        /// z0ZzZzjgf.z0pdk yields JScript.
        /// </summary>
        protected internal ScriptLanguageType z0gak(string p0)
        {
            if (p0 == z0ZzZzbhf.z0tak)
            {
                return ScriptLanguageType.VBNET;
            }
            if (p0 == z0ZzZzjgf.z0pdk)
            {
                return ScriptLanguageType.JScript;
            }
            // Any other string, including null, maps to VBNET, so an unknown name is read as VBNET
            // rather than rejected.
            return ScriptLanguageType.VBNET;
        }
    }
}
