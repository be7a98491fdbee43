namespace zzz
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class DocumentXmlSerializationReader : XmlSerializationReader
    {
        /// <summary>
        /// Builds a ShapeLinesElement from the element under the reader and leaves the reader just
        /// past its end tag. Children may come in any order, and a repeated child is applied again.
        /// </summary>
        protected internal RenraNia.ShapeEditor.Dom.ShapeLinesElement z0yek(bool isNullable, bool checkType)
        {
            XmlReader target = base.Reader;
            RenraNia.ShapeEditor.Dom.ShapeLinesElement element2 = new RenraNia.ShapeEditor.Dom.ShapeLinesElement();

            // Only the style index attribute is recognised; other attributes are passed over
            // without being reported. Text that is not an integer or does not fit Int32 makes
            // XmlConvert.ToInt32 throw.
            while (target.MoveToNextAttribute())
            {
                string localName = target.LocalName;
                // Names are compared by reference, not by content, so this field must hold the
                // very string instance the reader's name table returns. An equal but separate
                // string never matches.
                if (localName == (object)this.z0avk)
                {
                    element2.StyleIndex = XmlConvert.ToInt32(target.Value);
                    continue;
                }
            }
            // The attribute loop leaves the reader on the last attribute; IsEmptyElement and Skip
            // below need it back on the element.
            target.MoveToElement();
            // A self-closing element has no end tag, so it must not go through ReadStartElement
            // and ReadEndElement. The object keeps its constructor defaults.
            if (target.IsEmptyElement)
            {
                target.Skip();
                return element2;
            }
            // Moves past the start tag to the first child. MoveToContent then passes leading
            // whitespace.
            target.ReadStartElement();
            target.MoveToContent();
            // Counters for CheckReaderCount, which lets the base class detect a loop in which the
            // reader stops moving forward.
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            // None means the input ended before the closing tag.
            while ((target.NodeType != XmlNodeType.EndElement) && (target.NodeType != XmlNodeType.None))
            {
                if (target.NodeType == XmlNodeType.Element)
                {
                    string str2 = target.LocalName;
                    // Both z0xnj and z0hfj feed z0zfk: one with a nested element read by z0csk,
                    // the other with the element text passed through z0pdk.
                    if (str2 == (object)this.z0xnj)
                    {
                        element2.z0zfk(this.z0csk(false, true));
                    }
                    else if (str2 == (object)this.z0mek)
                    {
                        // An empty element would give an empty string, which XmlConvert.ToBoolean
                        // rejects. It is skipped instead, so the default stays.
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            // Accepts true, false, 1 or 0 with surrounding whitespace; any other
                            // text throws FormatException.
                            element2.z0kdk(XmlConvert.ToBoolean(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0hfj)
                    {
                        element2.z0zfk(this.z0pdk(target.ReadElementString()));
                    }
                    else if (str2 == (object)this.z0wxk)
                    {
                        element2.PointsString = this.z0pdk(target.ReadElementString());
                    }
                    else
                    {
                        // Unexpected children go to the serializer's unknown-node handling, which
                        // also consumes them.
                        this.UnknownNode(element2, str2);
                    }
                }
                else
                {
                    // Loose text or other non-element content inside the element is handled the
                    // same way.
                    this.UnknownNode(element2, target.LocalName);
                }
                // Passes over whitespace, comments and processing instructions, so the loop test
                // sees the next real node.
                target.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // Consumes the closing tag, so the caller resumes at the following sibling.
            this.ReadEndElement();
            return element2;
        }

        /// <summary>
        /// Maps stored text to a page number field kind. Matching is exact and case-sensitive, and
        /// text that matches none of the four constants gives a value instead of an error.
        /// </summary>
        protected internal RenraNia.Writer.Dom.PageInfoValueType z0cqk(string value)
        {
            string str = value;
            if (str != z0ZzZzwxg.z0rak)
            {
                if (str != z0ZzZzczg.z0dsk)
                {
                    if (str != z0ZzZzqkf.z0adk)
                    {
                        if (str != z0ZzZzkkf.z0ssk)
                        {
                            // Unknown or misspelt text falls back to the same value as the first
                            // constant.
                            return RenraNia.Writer.Dom.PageInfoValueType.PageIndex;
                        }
                        return RenraNia.Writer.Dom.PageInfoValueType.LocalNumOfPages;
                    }
                    return RenraNia.Writer.Dom.PageInfoValueType.LocalPageIndex;
                }
                return RenraNia.Writer.Dom.PageInfoValueType.NumOfPages;
            }
            return RenraNia.Writer.Dom.PageInfoValueType.PageIndex;
        }

        private Dictionary<string, string> z0flj = new Dictionary<string, string>();

        public DocumentXmlSerializationReader()
        {
        }

        /// <summary>
        /// Maps stored text to a chart colour theme through a table built once on first use. Lookup
        /// is exact and case-sensitive, and unknown text gives Default.
        /// </summary>
        protected internal RenraNia.Chart.ColorThemeType z0xqk(string value)
        {
            // Once the table exists, no lock is taken.
            if (z0nqj == null)
            {
                object obj2;
                // One lock object, z0wnj, guards the first build of every lookup table in this
                // class.
                Monitor.Enter(obj2 = z0wnj);
                try
                {
                    // Checked again because another thread may have built the table while this one
                    // waited for the lock.
                    if (z0nqj == null)
                    {
                        Dictionary<string, RenraNia.Chart.ColorThemeType> dictionary = new Dictionary<string, RenraNia.Chart.ColorThemeType>();
                        // Add throws on a repeated key, so every key constant here must have
                        // distinct text. Otherwise the first call throws, the field stays null,
                        // and every later call tries again and throws.
                        dictionary.Add(z0ZzZzfgf.z0cdk, RenraNia.Chart.ColorThemeType.Default);
                        dictionary.Add(z0ZzZzkhf.z0bsk, RenraNia.Chart.ColorThemeType.Air);
                        dictionary.Add(z0ZzZzugf.z0xdk, RenraNia.Chart.ColorThemeType.Through);
                        dictionary.Add(z0ZzZzdgf.z0ldk, RenraNia.Chart.ColorThemeType.Summer);
                        dictionary.Add(z0ZzZzthf.z0sak, RenraNia.Chart.ColorThemeType.Pin);
                        dictionary.Add(z0ZzZzzlf.z0ssk, RenraNia.Chart.ColorThemeType.Wave);
                        dictionary.Add(z0ZzZzuff.z0csk, RenraNia.Chart.ColorThemeType.City);
                        dictionary.Add(z0ZzZzfjf.z0dsk, RenraNia.Chart.ColorThemeType.Compose);
                        dictionary.Add(z0ZzZzexg.z0sdk, RenraNia.Chart.ColorThemeType.Energy);
                        dictionary.Add(z0ZzZzkzg.z0usk, RenraNia.Chart.ColorThemeType.Dance);
                        dictionary.Add(z0ZzZzcxg.z0pdk, RenraNia.Chart.ColorThemeType.Custom);
                        // Stored only after all entries are added, so code reading the field
                        // outside the lock never sees a partly filled table.
                        z0nqj = dictionary;
                    }
                }
                finally
                {
                    Monitor.Exit(obj2);
                }
            }
            // TryGetValue throws ArgumentNullException for a null value. On a miss it resets the
            // out variable, so the fallback below is returned explicitly.
            RenraNia.Chart.ColorThemeType custom = RenraNia.Chart.ColorThemeType.Default;
            if (z0nqj.TryGetValue(value, out custom))
            {
                return custom;
            }
            return RenraNia.Chart.ColorThemeType.Default;
        }

        /// <summary>
        /// Builds a ShapeWireLabelElement. Attribute, empty-element and loop handling match
        /// z0yek.
        /// </summary>
        protected internal RenraNia.ShapeEditor.Dom.ShapeWireLabelElement z0uek_jiejie20250110151206(bool isNullable, bool checkType)
        {
            XmlReader target = base.Reader;
            RenraNia.ShapeEditor.Dom.ShapeWireLabelElement element2 = new RenraNia.ShapeEditor.Dom.ShapeWireLabelElement();

            while (target.MoveToNextAttribute())
            {
                string localName = target.LocalName;
                if (localName == (object)this.z0avk)
                {
                    element2.StyleIndex = XmlConvert.ToInt32(target.Value);
                    continue;
                }
            }
            target.MoveToElement();
            if (target.IsEmptyElement)
            {
                target.Skip();
                return element2;
            }
            target.ReadStartElement();
            target.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            while ((target.NodeType != XmlNodeType.EndElement) && (target.NodeType != XmlNodeType.None))
            {
                if (target.NodeType == XmlNodeType.Element)
                {
                    string str2 = target.LocalName;
                    if (str2 == (object)this.z0xnj)
                    {
                        element2.z0zfk(this.z0csk(false, true));
                    }
                    else if (str2 == (object)this.z0mek)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.z0kdk(XmlConvert.ToBoolean(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0hfj)
                    {
                        element2.z0zfk(this.z0pdk(target.ReadElementString()));
                    }
                    else if (str2 == (object)this.z0pij)
                    {
                        // These four children go through z0ZzZzknk.z0kdk. An empty element is
                        // skipped, so the property keeps its default.
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.z0kdk(z0ZzZzknk.z0kdk(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0dzk_jiejie20250110151206)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.z0ldk(z0ZzZzknk.z0kdk(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0wyj)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.z0jdk(z0ZzZzknk.z0kdk(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0czj)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.z0zfk(z0ZzZzknk.z0kdk(target.ReadElementString()));
                        }
                    }
                    else if (str2 == (object)this.z0yzk)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.LabelAtLeft = XmlConvert.ToBoolean(target.ReadElementString());
                        }
                    }
                    else if (str2 == (object)this.z0vhj)
                    {
                        if (target.IsEmptyElement)
                        {
                            target.Skip();
                        }
                        else
                        {
                            element2.LabelAtUp = XmlConvert.ToBoolean(target.ReadElementString());
                        }
                    }
                    else if (str2 == (object)this.z0csj)
                    {
                        // Text is read even when the element is empty, unlike the typed children
                        // above.
                        element2.Text = this.z0pdk(target.ReadElementString());
                    }
                    else
                    {
                        this.UnknownNode(element2, str2);
                    }
                }
                else
                {
                    this.UnknownNode(element2, target.LocalName);
                }
                target.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return element2;
        }

        /// <summary>
        /// Maps stored text to an input field adorn text kind. It uses the same lazy table and
        /// shared lock as ReadColorThemeType, and unknown text gives Default.
        /// </summary>
        protected internal RenraNia.Writer.Dom.InputFieldAdornTextType z0zqk(string value)
        {
            if (z0xck == null)
            {
                object obj2;
                Monitor.Enter(obj2 = z0wnj);
                try
                {
                    if (z0xck == null)
                    {
                        Dictionary<string, RenraNia.Writer.Dom.InputFieldAdornTextType> dictionary = new Dictionary<string, RenraNia.Writer.Dom.InputFieldAdornTextType>();
                        dictionary.Add(z0ZzZzfgf.z0cdk, RenraNia.Writer.Dom.InputFieldAdornTextType.Default);
                        dictionary.Add(z0ZzZzgjf.z0vdk, RenraNia.Writer.Dom.InputFieldAdornTextType.DataSource);
                        dictionary.Add(z0ZzZzxkf.z0mqk, RenraNia.Writer.Dom.InputFieldAdornTextType.ToolTip);
                        dictionary.Add(z0ZzZzjlf.z0qdk, RenraNia.Writer.Dom.InputFieldAdornTextType.ValidateMessage);
                        dictionary.Add(z0ZzZzngf.z0gdk, RenraNia.Writer.Dom.InputFieldAdornTextType.ID);
                        dictionary.Add(z0ZzZzwjf.z0cak, RenraNia.Writer.Dom.InputFieldAdornTextType.Name);
                        dictionary.Add(z0ZzZzvjf.z0tdk, RenraNia.Writer.Dom.InputFieldAdornTextType.TabIndex);
                        dictionary.Add(z0ZzZzcxg.z0pdk, RenraNia.Writer.Dom.InputFieldAdornTextType.Custom);
                        z0xck = dictionary;
                    }
                }
                finally
                {
                    Monitor.Exit(obj2);
                }
            }
            RenraNia.Writer.Dom.InputFieldAdornTextType none = RenraNia.Writer.Dom.InputFieldAdornTextType.Default;
            if (z0xck.TryGetValue(value, out none))
            {
                return none;
            }
            return RenraNia.Writer.Dom.InputFieldAdornTextType.Default;
        }

        /// <summary>
        /// Builds a VBScriptItem from child elements only; any attributes on the element are
        /// ignored.
        /// </summary>
        protected internal RenraNia.Writer.Script.VBScriptItem z0iek(bool isNullable, bool checkType)
        {
            XmlReader target = base.Reader;
            RenraNia.Writer.Script.VBScriptItem element2 = new RenraNia.Writer.Script.VBScriptItem();

            // Puts the reader on the element itself, even if a caller left it on an attribute.
            target.MoveToElement();
            if (target.IsEmptyElement)
            {
                target.Skip();
                return element2;
            }
            target.ReadStartElement();
            target.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            while ((target.NodeType != XmlNodeType.EndElement) && (target.NodeType != XmlNodeType.None))
            {
                if (target.NodeType == XmlNodeType.Element)
                {
                    string str2 = target.LocalName;
                    if (str2 == (object)this.z0oyj)
                    {
                        element2.Name = this.z0pdk(target.ReadElementString());
                    }
                    else if (str2 == (object)this.z0gjj)
                    {
                        element2.ScriptText = this.z0pdk(target.ReadElementString());
                    }
                    else if (str2 == (object)this.z0fjj)
                    {
                        element2.ScriptMethodName = this.z0pdk(target.ReadElementString());
                    }
                    else
                    {
                        this.UnknownNode(element2, str2);
                    }
                }
                else
                {
                    this.UnknownNode(element2, target.LocalName);
                }
                target.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            this.ReadEndElement();
            return element2;
        }

        /// <summary>
        /// Only the text of z0ZzZzchf.z0pdk gives Surroundings. The other constant and any unknown
        /// text both give EmbedInText.
        /// </summary>
        protected internal RenraNia.Drawing.ContentLayoutAlign z0lwk(string value)
        {
            string str = value;
            if (str != z0ZzZzwlf.z0tdk)
            {
                if (str != z0ZzZzchf.z0pdk)
                {
                    return RenraNia.Drawing.ContentLayoutAlign.EmbedInText;
                }
                return RenraNia.Drawing.ContentLayoutAlign.Surroundings;
            }
            return RenraNia.Drawing.ContentLayoutAlign.EmbedInText;
        }

        /// <summary>
        /// Maps stored text to a barcode kind, and unknown text gives UNSPECIFIED. All 32 key
        /// constants must have distinct text, or the first build throws.
        /// </summary>
        protected internal RenraNia.Barcode.BarcodeStyle z0kwk(string value)
        {
            if (z0mkj == null)
            {
                object obj2;
                Monitor.Enter(obj2 = z0wnj);
                try
                {
                    if (z0mkj == null)
                    {
                        Dictionary<string, RenraNia.Barcode.BarcodeStyle> dictionary = new Dictionary<string, RenraNia.Barcode.BarcodeStyle>();
                        dictionary.Add(z0ZzZzcxg.z0wsk, RenraNia.Barcode.BarcodeStyle.UNSPECIFIED);
                        dictionary.Add(z0ZzZzizg.z0msk, RenraNia.Barcode.BarcodeStyle.UPCA);
                        dictionary.Add(z0ZzZzrxg.z0xdk, RenraNia.Barcode.BarcodeStyle.UPCE);
                        dictionary.Add(z0ZzZzvkf.z0ssk, RenraNia.Barcode.BarcodeStyle.SUPP2);
                        dictionary.Add(z0ZzZzrgf.z0ysk, RenraNia.Barcode.BarcodeStyle.SUPP5);
                        dictionary.Add(z0ZzZzugf.z0iak, RenraNia.Barcode.BarcodeStyle.EAN13);
                        dictionary.Add(z0ZzZzhzg.z0isk, RenraNia.Barcode.BarcodeStyle.EAN8);
                        dictionary.Add(z0ZzZzfgf.z0dsk, RenraNia.Barcode.BarcodeStyle.Interleaved2of5);
                        dictionary.Add(z0ZzZzqxg.z0zsk, RenraNia.Barcode.BarcodeStyle.Standard2of5);
                        dictionary.Add(z0ZzZztzg.z0msk, RenraNia.Barcode.BarcodeStyle.I2of5);
                        dictionary.Add(z0ZzZzglf.z0gdk, RenraNia.Barcode.BarcodeStyle.Code39);
                        dictionary.Add(z0ZzZzrhf.z0fqk, RenraNia.Barcode.BarcodeStyle.Code39Extended);
                        dictionary.Add(z0ZzZzykf.z0vdk, RenraNia.Barcode.BarcodeStyle.Code93);
                        dictionary.Add(z0ZzZzqhf.z0ask, RenraNia.Barcode.BarcodeStyle.Codabar);
                        dictionary.Add(z0ZzZzozg.z0rsk, RenraNia.Barcode.BarcodeStyle.PostNet);
                        dictionary.Add(z0ZzZzjjf.z0xdk, RenraNia.Barcode.BarcodeStyle.BOOKLAND);
                        dictionary.Add(z0ZzZzkff.z0idk, RenraNia.Barcode.BarcodeStyle.ISBN);
                        dictionary.Add(z0ZzZzaff.z0rsk, RenraNia.Barcode.BarcodeStyle.JAN13);
                        dictionary.Add(z0ZzZzldf.z0xsk, RenraNia.Barcode.BarcodeStyle.MSI_Mod10);
                        dictionary.Add(z0ZzZzjlf.z0wdk, RenraNia.Barcode.BarcodeStyle.MSI_2Mod10);
                        dictionary.Add(z0ZzZzvxg.z0wdk, RenraNia.Barcode.BarcodeStyle.MSI_Mod11);
                        dictionary.Add(z0ZzZzxjf.z0kak, RenraNia.Barcode.BarcodeStyle.MSI_Mod11_Mod10);
                        dictionary.Add(z0ZzZzykf.z0xak, RenraNia.Barcode.BarcodeStyle.Modified_Plessey);
                        dictionary.Add(z0ZzZzazg.z0sak, RenraNia.Barcode.BarcodeStyle.CODE11);
                        dictionary.Add(z0ZzZzmxg.z0qsk, RenraNia.Barcode.BarcodeStyle.USD8);
                        dictionary.Add(z0ZzZzpgf.z0osk, RenraNia.Barcode.BarcodeStyle.UCC12);
                        dictionary.Add(z0ZzZzagf.z0pdk, RenraNia.Barcode.BarcodeStyle.UCC13);
                        dictionary.Add(z0ZzZzbkf.z0ddk, RenraNia.Barcode.BarcodeStyle.LOGMARS);
                        dictionary.Add(z0ZzZzfzg.z0hdk, RenraNia.Barcode.BarcodeStyle.Code128Auto);
                        dictionary.Add(z0ZzZzzff.z0fsk, RenraNia.Barcode.BarcodeStyle.Code128A);
                        dictionary.Add(z0ZzZzwxg.z0csk, RenraNia.Barcode.BarcodeStyle.Code128B);
                        dictionary.Add(z0ZzZztzg.z0ksk, RenraNia.Barcode.BarcodeStyle.Code128C);
                        z0mkj = dictionary;
                    }
                }
                finally
                {
                    Monitor.Exit(obj2);
                }
            }
            RenraNia.Barcode.BarcodeStyle uNSPECIFIED = RenraNia.Barcode.BarcodeStyle.UNSPECIFIED;
            if (z0mkj.TryGetValue(value, out uNSPECIFIED))
            {
                return uNSPECIFIED;
            }
            return RenraNia.Barcode.BarcodeStyle.UNSPECIFIED;
        }

        /// <summary>
        /// Maps stored text to a medical formula layout. Unknown text gives FourValuesGeneral, the
        /// same value as the first key.
        /// </summary>
        protected internal RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle z0jwk(string value)
        {
            if (z0umk == null)
            {
                object obj2;
                Monitor.Enter(obj2 = z0wnj);
                try
                {
                    if (z0umk == null)
                    {
                        Dictionary<string, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle> dictionary = new Dictionary<string, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle>();
                        dictionary.Add(z0ZzZzmzg.z0tsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValuesGeneral);
                        dictionary.Add(z0ZzZzkdf.z0dqk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues);
                        dictionary.Add(z0ZzZzdff.z0vsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues1);
                        dictionary.Add(z0ZzZzelf.z0wsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues2);
                        dictionary.Add(z0ZzZzrxg.z0vsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ThreeValues);
                        dictionary.Add(z0ZzZzykf.z0lak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Pupil);
                        dictionary.Add(z0ZzZzjjf.z0gsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.LightPositioning);
                        dictionary.Add(z0ZzZzulf.z0nak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FetalHeart);
                        dictionary.Add(z0ZzZzfhf.z0hak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PermanentTeethBitmap);
                        dictionary.Add(z0ZzZzjhf.z0msk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DeciduousTeech);
                        dictionary.Add(z0ZzZzsff.z0eak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PainIndex);
                        dictionary.Add(z0ZzZznxg.z0tdk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.PDTeech);
                        dictionary.Add(z0ZzZzmxg.z0dsk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DiseasedTeethBotton);
                        dictionary.Add(z0ZzZzblf.z0ldk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.DiseasedTeethTop);
                        dictionary.Add(z0ZzZzlff.z0wdk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Fraction);
                        dictionary.Add(z0ZzZzwxg.z0qak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ElectricPulpTestingTeeth);
                        dictionary.Add(z0ZzZzbhf.z0edk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.StationaryBridgeTeeth);
                        dictionary.Add(z0ZzZzugf.z0qdk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ThreeValues2);
                        dictionary.Add(z0ZzZzjzg.z0ldk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.StrabismusSymbol);
                        dictionary.Add(z0ZzZzelf.z0ask, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.ManyValues);
                        dictionary.Add(z0ZzZzfhf.z0sak, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.AdvancedTeech);
                        dictionary.Add(z0ZzZzrhf.z0eqk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues4);
                        dictionary.Add(z0ZzZzzjf.z0psk, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues5);
                        z0umk = dictionary;
                    }
                }
                finally
                {
                    Monitor.Exit(obj2);
                }
            }
            RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle style = RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValuesGeneral;
            if (z0umk.TryGetValue(value, out style))
            {
                return style;
            }
            return RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValuesGeneral;
        }
    }
}
