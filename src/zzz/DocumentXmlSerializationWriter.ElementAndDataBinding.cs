/*
 * Turns document, chart and data-binding objects into XML through the XmlSerializationWriter base
 * class, with one z0zfk overload per object type and a few z0zfk overloads that turn enum values
 * into strings. Each object overload stores Writer in the field z0kdk and returns at once on a
 * null item. It then checks the runtime type, opens the element, and writes xsi:type only when
 * needType is true. Members follow as attributes, text or child elements, and many are skipped
 * when they equal a fixed default. The XTextElement overload writes nothing itself: it forwards
 * each object to the overload for its exact runtime type with needType set to true.
 */
namespace zzz
{
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Maps a MeasureMode to the string constant written for it in the XML. Only the three
        /// named members are accepted; any other numeric value, such as an integer cast to
        /// MeasureMode, reaches the default branch and throws the exception built by
        /// z0ZzZzknk.z0ldk from the value widened to long and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Writer.MeasureMode value)
        {
            string text = null;
            switch (value)
            {
                case RenraNia.Writer.MeasureMode.Default:
                    text = z0ZzZzfgf.z0cdk;
                    break;
                case RenraNia.Writer.MeasureMode.RichTextBoxCompatibility:
                    text = z0ZzZznff.z0ydk;
                    break;
                case RenraNia.Writer.MeasureMode.OldCompatibility:
                    text = z0ZzZzgff.z0wdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((long)value, typeof(RenraNia.Writer.MeasureMode));
            }
            return text;
        }

        /// <summary>
        /// Writes a TickInfo as a single element whose data is carried only in attributes: Value,
        /// Text and ColorValue.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.TemperatureChart.TickInfo item, bool isNullable, bool needType)
        {
            // The current writer is stored in the shared field z0kdk before any output, so other
            // code reading that field sees the writer in use for this element.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            // When needType is false, the caller expects exactly TickInfo. A subclass instance
            // would lose its extra members if written under the base element, so it is rejected
            // with CreateUnknownTypeException instead.
            if (!needType)
            {
                System.Type type = item.GetType();
                if (type != typeof(RenraNia.TemperatureChart.TickInfo))
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            // needType is true when a base-type dispatcher called this method, and the xsi:type
            // attribute then names the concrete type so the element can be told apart from its
            // base.
            if (needType) this.WriteXsiType(z0ZzZzblf.z0fak, string.Empty);
            // Value is written only when it is not 0, so 0f produces no attribute and 2.5f
            // produces "2.5" through XmlConvert's invariant formatting. A NaN Value is not equal
            // to 0 and is therefore written.
            if (!(item.Value == 0f))
            {
                writer.WriteAttributeString(z0ZzZzvjf.z0gak, null, System.Xml.XmlConvert.ToString(item.Value));
            }
            // Unlike Value, the Text and ColorValue attributes are passed on without a default
            // check, so what appears for them depends on how the base WriteAttribute handles their
            // values.
            this.WriteAttribute(z0ZzZzthf.z0zsk, string.Empty, item.Text);
            this.WriteAttribute(z0ZzZzskf.z0bak, string.Empty, item.ColorValue);
            this.WriteEndElement(item);
        }

        /// <summary>
        /// Writes a DataFeedbackInfo as one element: five attributes identifying table, field, key
        /// field, key value and the result of item.z0zfk(), followed by FieldValue as the element's
        /// text.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.DataFeedbackInfo item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            if (!needType)
            {
                System.Type type = item.GetType();
                if (type != typeof(RenraNia.Writer.Data.DataFeedbackInfo))
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzrhf.z0zak, string.Empty);
            // These attribute writes must come before WriteValue below. XmlWriter does not allow
            // an attribute once text content has been written to an element, and the write would
            // fail.
            this.WriteAttribute(z0ZzZzwff.z0nak, string.Empty, item.TableName);
            this.WriteAttribute(z0ZzZzhdf.z0ysk, string.Empty, item.FieldName);
            this.WriteAttribute(z0ZzZzyhf.z0jsk, string.Empty, item.KeyFieldName);
            this.WriteAttribute(z0ZzZzijf.z0fsk, string.Empty, item.KeyFieldValue);
            this.WriteAttribute(z0ZzZzqgf.z0vdk, string.Empty, item.z0zfk());
            // FieldValue is written as text content only when it is not null. A null FieldValue
            // leaves the element with attributes only.
            if (((object)item.FieldValue != null))
            {
                this.WriteValue(item.FieldValue);
            }
            this.WriteEndElement(item);
        }

        /// <summary>
        /// Handles XTextEOFElement and its subclass XTextParagraphFlagElement. For an exact
        /// XTextEOFElement, or when needType is true, the method returns without writing any
        /// element.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextEOFElement item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            if (!needType)
            {
                System.Type type = item.GetType();
                if (type == typeof(RenraNia.Writer.Dom.XTextEOFElement))
                {
                }
                else
                {
                    // An exact XTextParagraphFlagElement is forwarded to its own overload with
                    // needType true so that overload emits xsi:type. Any other subclass throws
                    // CreateUnknownTypeException.
                    if (type == typeof(RenraNia.Writer.Dom.XTextParagraphFlagElement))
                    {
                        this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextParagraphFlagElement)((object)item), isNullable, true);
                        return;
                    }
                    throw this.CreateUnknownTypeException(item);
                }
            }
        }

        /// <summary>
        /// Writes a DCTimeLineParameter as an element with a Name attribute and, when present, its
        /// Value as text content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.TemperatureChart.DCTimeLineParameter item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            if (!needType)
            {
                System.Type type = item.GetType();
                if (type != typeof(RenraNia.TemperatureChart.DCTimeLineParameter))
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzyxg.z0hdk, string.Empty);
            this.WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, item.Name);
            // Name must be written before Value, because an attribute cannot follow text content
            // on the same element. A null Value gives an element with only the Name attribute.
            if (((object)item.Value != null))
            {
                this.WriteValue(item.Value);
            }
            this.WriteEndElement(item);
        }

        /// <summary>
        /// Writes a ColorTheme as child elements: the theme type, a wrapper holding each color, the
        /// shade count and the light correction factor. Each of these except the color list is left
        /// out when it equals its default.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Chart.ColorTheme item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            System.Type type;
            if (!needType)
            {
                type = item.GetType();
                if (type == typeof(RenraNia.Chart.ColorTheme))
                {
                }
                else
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzmhf.z0fak, string.Empty);
            // The enum is compared through its integer value, so only the member with value 0 is
            // skipped. Any other value goes through the enum-to-string overload, which throws for
            // an undefined value.
            if ((uint)(int)item.ThemeType != 0u)
            {
                writer.WriteElementString(z0ZzZzuxg.z0esk, null, this.z0zfk(item.ThemeType));
            }
            // The color wrapper element is written only when the list is non-null and has at least
            // one entry, so an empty list and a null list give the same output.
            System.Collections.Generic.List<RenraNia.Drawing.XColorValue> colors = item.Colors;
            if ((colors != null) && (colors.Count > 0))
            {
                int colorCount = colors.Count;
                writer.WriteStartElement(null, z0ZzZzajf.z0wsk, null);
                for (int colorIndex = 0; colorIndex < colorCount; colorIndex++)
                {
                    // Each color goes through its own z0zfk overload with isNullable true and
                    // needType false, so every entry must be exactly XColorValue or that overload
                    // decides how to handle it.
                    this.z0zfk(z0ZzZzrff.z0sdk, string.Empty, colors[colorIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // ShadeCount is written only when it is not 1. For example, 3 is written as "3"
            // through z0ldk under the z0ZzZzxzg.z0oak name.
            if (!(item.ShadeCount == 1))
            {
                this.z0ldk(z0ZzZzxzg.z0oak, System.Xml.XmlConvert.ToString(item.ShadeCount));
            }
            // The default compared here is 0.5f. Because this is exact float equality, a value
            // computed as 0.50000006f differs from the default and is written.
            if (!(item.LightCorrectionFactor == (float)0.5))
            {
                this.z0ldk(z0ZzZzpjf.z0iqk, System.Xml.XmlConvert.ToString(item.LightCorrectionFactor));
            }
            this.WriteEndElement(item);
            return;
        }

        /// <summary>
        /// Writes an XTextPartitionImageElement with its inherited element and object members
        /// followed by its own partition data. The output order is the order of the calls in this
        /// method. Some members are written only when they differ from a default, while
        /// IsMultiSelect, IdentyColorARGBValue, IsIdentyPartition, Width and Height are written
        /// every time.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextPartitionImageElement item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            System.Type type;
            if (!needType)
            {
                type = item.GetType();
                if (type == typeof(RenraNia.Writer.Dom.XTextPartitionImageElement))
                {
                }
                else
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzslf.z0esk, string.Empty);
            // StyleIndex uses -1 as its default and is written as an attribute, not a child
            // element, only for any other value. For example, 0 is written as "0".
            if (!(item.StyleIndex == -1))
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(item.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
            int attributeCount;
            int attributeIndex;
            // z0isk() is used as the list's count and is read again for the loop bound. The
            // wrapper element is written only for a non-empty list, and each attribute goes
            // through its own overload with isNullable true.
            if ((attributes != null) && (attributes.z0isk() > 0))
            {
                attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; attributeIndex < attributeCount; attributeIndex++)
                {
                    this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // z0kdk() is reached through an XTextElement cast, so the base class member is the one
            // read. Its value is written only when it is not 0.
            if (((RenraNia.Writer.Dom.XTextElement)item).z0kdk() != 0)
            {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)item).z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, item.z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, item.z0ddk());
            this.z0zfk(z0ZzZzxkf.z0mqk, item.z0ldk());
            this.z0zfk(z0ZzZzrgf.z0kdk, item.z0kdk());
            // Unlike the zero-checked values nearby, the object returned by z0wdk() is handed
            // straight to its overload, and that overload's own null check decides whether
            // anything is written.
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, item.z0wdk(), false, false);
            if (!(((RenraNia.Writer.Dom.XTextObjectElement)item).z0zfk() == 0f))
            {
                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)item).z0zfk()));
            }
            if (!(item.Angle == 0f))
            {
                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(item.Angle));
            }
            if (item.ZOrderStyle != 0)
            {
                writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(item.ZOrderStyle));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, item.z0sdk());
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, item.z0fdk());
            // The expression list and the script list below both use the item name
            // z0ZzZzszg.z0xsk. Each list is told apart only by the wrapper element around it.
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = item.PropertyExpressions;
            int expressionCount;
            int expressionIndex;
            if ((expressions != null) && (expressions.Count > 0))
            {
                expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                expressionIndex = 0;
                for (; expressionIndex < expressionCount; expressionIndex++)
                {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzyhf.z0wsk, item.z0udk());

            // Visible is written only when it is false, so a visible element adds nothing and a
            // hidden one writes "false".
            if (!item.Visible)
            {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(item.Visible));
            }
            // PrintVisibility is compared through its integer value, so only its zero member is
            // skipped. Any other value is turned into text by the enum-to-string overload.
            if ((uint)(int)item.PrintVisibility != 0u)
            {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(item.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = item.ScriptItems;
            int scriptCount;
            int scriptIndex;
            if ((scriptItems != null) && (scriptItems.Count > 0))
            {
                scriptCount = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                scriptIndex = 0;
                for (; scriptIndex < scriptCount; scriptIndex++)
                {
                    // Script items are written one by one through their own overload with
                    // isNullable true and needType false.
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, item.LinkInfo, false, false);

            // ContentReadonly is skipped only when it is Inherit. This check is on the named
            // member, not on an integer 0 as in the checks above.
            if (!(item.ContentReadonly == RenraNia.Writer.ContentReadonlyState.Inherit))
            {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(item.ContentReadonly));
            }
            if (!item.z0gdk())
            {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(item.z0gdk()));
            }
            if (item.z0rdk() != 0)
            {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(item.z0rdk()));
            }
            this.z0zfk(z0ZzZzphf.z0sak, item.z0odk());
            this.z0zfk(z0ZzZzwjf.z0cak, item.z0pdk());
            if (!((RenraNia.Writer.Dom.XTextObjectElement)(item)).z0ydk())
            {
                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(item)).z0ydk()));
            }
            this.z0zfk(z0ZzZzgzg.z0sak, ((RenraNia.Writer.Dom.XTextObjectElement)item).z0qdk());
            // These five values are written with no default check, so every output of this element
            // contains them, even when they are false or 0.
            this.z0ldk(z0ZzZzoxg.z0ddk, System.Xml.XmlConvert.ToString(item.IsMultiSelect));
            this.z0zfk(z0ZzZzvjf.z0csk, item.ElementIDForExporting);
            this.z0ldk(z0ZzZzxgf.z0zdk, System.Xml.XmlConvert.ToString(item.IdentyColorARGBValue));
            this.z0ldk(z0ZzZzdkf.z0jqk, System.Xml.XmlConvert.ToString(item.IsIdentyPartition));
            this.z0zfk(z0ZzZzexg.z0pdk, item.DivCharForMultiMode);
            // Partitions are written only for a non-empty list, inside one wrapper element with
            // each entry passed to the partition overload.
            RenraNia.Writer.Dom.XImagePartitionList partitions = item.PartitionList;
            if ((partitions != null) && (partitions.Count > 0))
            {
                int partitionCount = partitions.Count;
                writer.WriteStartElement(null, z0ZzZzsff.z0rsk, null);
                for (int partitionIndex = 0; partitionIndex < partitionCount; partitionIndex++)
                {
                    this.z0zfk(z0ZzZzuzg.z0jqk_jiejie20250110151206, string.Empty, partitions[partitionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // Width and Height are always written, so 0 appears as "0" rather than being left out.
            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(item.Width));
            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(item.Height));
            this.z0zfk(z0ZzZzkdf.z0tdk, string.Empty, item.XImage, false, false);
            this.z0zfk(z0ZzZzsjf.z0ddk, item.Url);
            // WriteEndElement closes the element opened by WriteStartElement at the start. The
            // wrapper elements above are closed directly on the XmlWriter, so each of them has to
            // be closed before this call.
            this.WriteEndElement(item);
            return;
        }

        /// <summary>
        /// Dispatches a value typed as XTextElement to the overload for its exact runtime type,
        /// passing needType true so that overload writes xsi:type. Nothing is written here
        /// directly.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextElement item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            // When needType is true, the method returns without writing, just as it does for an
            // item whose runtime type is exactly XTextElement.
            if (needType)
            {
                return;
            }
            // The type is matched by exact equality, not by is-a checks, so a subclass matches
            // only its own entry and the order of the entries does not change the result. Adding a
            // new element subclass needs a new entry here, or that subclass will throw.
            System.Type type = item.GetType();
            if (type == typeof(RenraNia.Writer.Dom.XTextElement))
            {
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextSignElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextSignElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextPageBreakElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextPageBreakElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTableColumnElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTableColumnElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTextElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTextElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextBookmark))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextBookmark)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextLineBreakElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextLineBreakElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextObjectElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextObjectElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextNewMedicalExpressionElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextNewMedicalExpressionElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextPartitionImageElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextPartitionImageElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTemperatureChartElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTemperatureChartElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextPieElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextPieElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextChartElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextChartElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextSignImageElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextSignImageElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextCustomShapeElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextCustomShapeElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextButtonElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextButtonElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextLabelElementBase))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextLabelElementBase)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTDBarcodeElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTDBarcodeElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextNewBarcodeElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextNewBarcodeElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextLabelElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextLabelElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextBlockElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextBlockElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextFileBlockElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextFileBlockElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextHorizontalLineElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextHorizontalLineElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextControlHostElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextControlHostElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextMediaElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextMediaElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextPageInfoElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextPageInfoElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextCheckBoxElementBase))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextCheckBoxElementBase)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextRadioBoxElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextRadioBoxElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextCheckBoxElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextCheckBoxElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextImageElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextImageElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextEOFElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextEOFElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextParagraphFlagElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextParagraphFlagElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextContainerElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextContainerElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextFieldElementBase))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextFieldElementBase)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextBeanFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextBeanFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextContentLinkFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextInputFieldElementBase))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextInputFieldElementBase)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextShapeInputFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextBarcodeFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextAccountingNumberElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDirectoryFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDirectoryFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextInputFieldElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextInputFieldElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTableRowElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTableRowElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTableElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTableElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextContentElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextContentElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextSectionElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextSectionElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextSubDocumentElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextSubDocumentElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextTableCellElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextTableCellElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentContentElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentContentElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentFooterElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentFooterElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentHeaderElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentHeaderElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocumentBodyElement))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocumentBodyElement)((object)item), isNullable, true);
                return;
            }
            if (type == typeof(RenraNia.Writer.Dom.XTextDocument))
            {
                this.z0zfk(name, ns, (RenraNia.Writer.Dom.XTextDocument)((object)item), isNullable, true);
                return;
            }
            // Any runtime type not listed above, including subclasses defined elsewhere, ends here
            // with CreateUnknownTypeException rather than being written as a base type.
            throw this.CreateUnknownTypeException(item);
        }

        /// <summary>
        /// Maps an EventExpressionTarget to its string constant. Only NextElement, Custom and None
        /// are accepted; any other numeric value throws the exception built by z0ZzZzknk.z0ldk with
        /// the value widened to long.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Expression.EventExpressionTarget value)
        {
            string text = null;
            switch (value)
            {
                case RenraNia.Writer.Expression.EventExpressionTarget.NextElement:
                    text = z0ZzZzclf.z0fsk;
                    break;
                case RenraNia.Writer.Expression.EventExpressionTarget.Custom:
                    text = z0ZzZzcxg.z0pdk;
                    break;
                case RenraNia.Writer.Expression.EventExpressionTarget.None:
                    text = z0ZzZzoxg.z0tsk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((long)value, typeof(RenraNia.Writer.Expression.EventExpressionTarget));
            }
            return text;
        }

        /// <summary>
        /// Writes a PieLabelStyle as child elements for visibility, font, three colors, the leader
        /// line size settings and the label type. Each is left out when it equals its default.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Chart.PieLabelStyle item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            if (!needType)
            {
                System.Type type = item.GetType();
                if (type != typeof(RenraNia.Chart.PieLabelStyle))
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzkgf.z0lak, string.Empty);
            if (!item.Visible)
            {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(item.Visible));
            }
            // Font goes through the five-argument overload. The three colors go through a
            // four-argument overload with no needType argument.
            this.z0zfk(z0ZzZzpkf.z0zsk, string.Empty, item.Font, false, false);
            this.z0zfk(z0ZzZzrff.z0sdk, string.Empty, item.Color, false);
            this.z0zfk(z0ZzZzdkf.z0zdk, string.Empty, item.BackColor, false);
            this.z0zfk(z0ZzZzigf.z0kqk, string.Empty, item.BorderColor, false);
            // The defaults here are 20 for DownleadLength and 2 for DownleadWidth. For example, a
            // length of 25 is written as "25", while a width of 2 produces nothing.
            if (!(item.DownleadLength == 20))
            {
                this.z0ldk(z0ZzZzaff.z0cdk, System.Xml.XmlConvert.ToString(item.DownleadLength));
            }
            if (!(item.DownleadWidth == 2))
            {
                this.z0ldk(z0ZzZzyzg.z0dak, System.Xml.XmlConvert.ToString(item.DownleadWidth));
            }
            // item.z0ldk() is an integer compared with 1, then cast to PieLabelType so the enum
            // overload can turn it into text. A value with no PieLabelType member throws in that
            // overload.
            if (!(item.z0ldk() == 1))
            {
                writer.WriteElementString(z0ZzZzvjf.z0mak, null, this.z0zfk((RenraNia.Chart.PieLabelType)item.z0ldk()));
            }
            this.WriteEndElement(item);
        }

        /// <summary>
        /// Writes an XDataBinding as child elements: one flag written only when false, five string
        /// values, a state written only when its integer is non-zero, and two flags written only
        /// when true.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.XDataBinding item, bool isNullable, bool needType)
        {
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            if (item == null)
            {
                return;
            }
            System.Type type;
            if (!needType)
            {
                type = item.GetType();
                if (type == typeof(RenraNia.Writer.Data.XDataBinding))
                {
                }
                else
                {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if (needType) this.WriteXsiType(z0ZzZzqlf.z0wqk, string.Empty);
            // z0kdk() defaults to true here, so only false is written. The two flags below default
            // to false and are written only as "true".
            if (!item.z0kdk())
            {
                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(item.z0kdk()));
            }
            this.z0zfk(z0ZzZzgjf.z0vdk, item.z0hdk());
            this.z0zfk(z0ZzZzylf.z0pdk, item.z0sdk());
            this.z0zfk(z0ZzZzwxg.z0usk, item.z0ldk());
            this.z0zfk(z0ZzZzmzg.z0adk, item.z0fdk());
            this.z0zfk(z0ZzZzszg.z0eak, item.WriteTextBindingPath);
            // z0ddk() is an integer cast to DCProcessStates for conversion. The integer 0 is
            // skipped, and any other value must match a member of that enum or the conversion
            // throws.
            if (item.z0ddk() != 0)
            {
                writer.WriteElementString(z0ZzZzhlf.z0tak, null, this.z0zfk((RenraNia.Writer.DCProcessStates)item.z0ddk()));
            }
            if (item.z0jdk())
            {
                this.z0ldk(z0ZzZzvff.z0fdk, System.Xml.XmlConvert.ToString(item.z0jdk()));
            }
            if (item.z0zfk())
            {
                this.z0ldk(z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(item.z0zfk()));
            }
            // Closes the binding element. The return after it has no further effect.
            this.WriteEndElement(item);
            return;
        }
    }
}
