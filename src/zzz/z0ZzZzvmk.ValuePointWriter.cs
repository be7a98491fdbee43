/*
 * Converts a set of document, chart and shape objects to and from XML. The writer overloads send
 * one value's properties through a z0ZzZzzmk. The reader overloads fill a caller-supplied instance
 * from the System.Xml.XmlReader that z0ZzZzxmk exposes, and the string overloads turn enum values
 * into text. Every overload is named z0qdk, so the compiler picks the right one from the argument
 * types, and writers nest a child object by calling z0qdk again between a pair of writer calls.
 * Most writers leave out a property when it holds a fixed default value, so a reader must start
 * from an instance whose defaults match those omissions.
 */
namespace zzz
{

    /// <summary>
    ///本文件是用于描述缓存序列化的静态工具类
    /// </summary>
    public static partial class z0ZzZzvmk
    {

        /// <summary>
        /// Returns the table entry for values 0 to 30 and passes anything outside that range, such
        /// as a value cast from an undefined integer, to z0ZzZzkbj.z0hdk. For example, 4 reads
        /// z0pxk[4], while 31 or -1 go to the fallback.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.Dom.DCBarcodeStyle value)
        {
            if ((int)value >= 0 && (int)value < 31)
            {
                return z0pxk[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Writes KB only when it is not null, so with KB null nothing is written for this object.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Dom.TempClassForSer20200817 value)
        {
            if (value.KB != null)
            {
                writer.z0kdk(z0vgj, value.KB);
            }
        }

        /// <summary>
        /// Uses the same lookup scheme as the barcode style overload but with three entries, so
        /// only 0, 1 and 2 come from z0qqj.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.ContentUpdateState value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return z0qqj[(int)value];
            }

            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Reads only the attributes of the current element. Each name is matched by reference (==
        /// against object), so a branch fires only when LocalName is the very same string instance
        /// as the name member, and any unmatched attribute is ignored. Properties whose attribute
        /// is absent keep what the passed-in instance held, and that same instance is returned.
        /// </summary>
        internal static global::RenraNia.Common.ValueValidateStyle z0qdk(global::zzz.z0ZzZzxmk reader, global::RenraNia.Common.ValueValidateStyle value)
        {
            global::System.Xml.XmlReader xmlReader = reader.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0ibj)
                {
                    value.MaxLength = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0cmk)
                {
                    value.CheckMaxValue = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0opk)
                {
                    // The text is parsed by z0ZzZzcmk.z0zfk with z0ruj as its second argument, and
                    // the integer result is cast to the enum; the cast itself accepts any integer.
                    value.ValueType = (global::RenraNia.Common.ValueTypeStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0ruj);
                }
                else if (name == (object)z0qxk)
                {
                    // Text values go through reader.z0zfk rather than being stored raw.
                    value.CustomMessage = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0lck)
                {
                    // This flag is set through the method z0zfk instead of a property setter.
                    value.z0zfk(global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (name == (object)z0jjj)
                {
                    value.MaxValue = z0ZzZzcmk.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0epj)
                {
                    value.ExcludeKeywords = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0zbk)
                {
                    value.ValueName = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0lik)
                {
                    value.MinValue = z0ZzZzcmk.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0dqj)
                {
                    value.RegExpression = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0gdj)
                {
                    value.CheckMinValue = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0lsk)
                {
                    value.MinLength = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0asj)
                {
                    value.BinaryLength = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0bfj)
                {
                    value.CheckDecimalDigits = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0pnk)
                {
                    value.DateTimeMaxValue = z0ZzZzcmk.z0kdk(xmlReader.Value);
                }
                else if (name == (object)z0kbk)
                {
                    value.DateTimeMinValue = z0ZzZzcmk.z0kdk(xmlReader.Value);
                }
                else if (name == (object)z0kpj)
                {
                    value.IncludeKeywords = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0tok)
                {
                    value.Level = (global::RenraNia.Common.ValueValidateLevel)z0ZzZzcmk.z0zfk(xmlReader.Value, z0ddj);
                }
                else if (name == (object)z0oaj)
                {
                    value.MaxDecimalDigits = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0hok)
                {
                    value.Range = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0yej)
                {
                    value.RequiredInvalidateFlag = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
            }
            // With the reader on an attribute, XmlReader.Skip moves past the whole owning element,
            // so any child content is passed over unread.
            xmlReader.Skip();
            return value;
        }

        /// <summary>
        /// Writes the shape's z0zfk() value under z0cgj, then optional members: StyleIndex only
        /// when not -1, the z0ddk() flag only when false, and the z0fdk() child only when non-null.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.ShapeEditor.Dom.ShapeElement value)
        {
            writer.z0ldk(z0cgj, value.z0zfk());
            if (value.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, value.StyleIndex);
            }
            if (!value.z0ddk())
            {
                // This branch runs only when z0ddk() is false, so the value written here is always
                // false.
                writer.z0kdk(z0nck, value.z0ddk());
            }
            if (value.z0fdk() != null)
            {
                // The nested object is written between writer.z0ldk(z0ynj) and writer.z0hdk(), and
                // the inner z0qdk overload is chosen by the static type that z0fdk() returns.
                writer.z0ldk(z0ynj);
                z0qdk(writer, value.z0fdk());
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes a chart point. ID, Color, z0udk(), LinkTarget, TagValue, z0zdk(), TextColor,
        /// z0cdk(), z0ksk() and VerifiedColor are passed to the writer every time, while the rest
        /// are skipped when they equal a fixed value. CustomImage, Font and Image are nested last,
        /// in that order, each only when non-null.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.TemperatureChart.ValuePoint value)
        {
            writer.z0ldk(z0cgj, value.ID);
            writer.z0ldk(z0rck, value.Color);
            global::System.DateTime time = value.z0rdk();
            // A DateTime with zero ticks is default(DateTime), so an unset time is not written;
            // z0rdk() is called a second time to get the value to write.
            if (time.Ticks != 0L)
            {
                writer.z0ldk(z0lyk, value.z0rdk());
            }
            // Omitted when it equals 82; IntCharSymbol below uses the same test.
            if (value.z0wdk() != 82)
            {
                writer.z0ldk(z0hpk, value.z0wdk());
            }
            if (!(value.IntCharSymbol == 82))
            {
                writer.z0ldk(z0jmj, value.IntCharSymbol);
            }
            // -10000 serves as the not-set value here and for z0sdk() further down; any other
            // float, including 0, is written.
            if (!(value.z0fsk() == -10000f))
            {
                writer.z0ldk(z0fzk, value.z0fsk());
            }
            writer.z0ldk(z0vmk, value.z0udk());
            writer.z0ldk(z0xnk, value.LinkTarget);
            if (!(value.SpecifyLanternSymbolStyle == global::RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowCicle))
            {
                writer.z0ldk(z0grj, z0qdk(value.SpecifyLanternSymbolStyle));
            }
            // The symbol style is compared as an integer, so it is left out when its underlying
            // value is 1.
            if ((int)value.SpecifySymbolStyle != 1)
            {
                writer.z0ldk(z0pbk, z0qdk(value.SpecifySymbolStyle));
            }
            if (!(value.SymbolOffsetX == 0f))
            {
                writer.z0ldk(z0hhj, value.SymbolOffsetX);
            }
            if (!(value.SymbolOffsetY == 0f))
            {
                writer.z0ldk(z0hpj, value.SymbolOffsetY);
            }
            writer.z0ldk(z0usj, value.TagValue);
            writer.z0ldk(z0xsk, value.z0zdk());
            if (value.TextAlign != global::System.Drawing.StringAlignment.Center)
            {
                writer.z0ldk(z0tsj, z0qdk(value.TextAlign));
            }
            writer.z0ldk(z0waj, value.TextColor);
            writer.z0ldk(z0glj, value.z0cdk());
            writer.z0ldk(z0tbj, value.z0ksk());
            if (value.z0adk() != 0)
            {
                // z0adk() yields an integer that is cast to ValuePointUpAndDown to pick the
                // enum-to-text overload, and 0 is not written.
                writer.z0ldk(z0mrj, z0qdk((global::RenraNia.TemperatureChart.ValuePointUpAndDown)value.z0adk()));
            }
            // Boolean flags here go through z0kdk and only when true, so a false flag produces no
            // output and a reader sees it as absent.
            if (value.UseAdvVerticalStyle)
            {
                writer.z0kdk(z0jwk, value.UseAdvVerticalStyle);
            }
            if (value.UseAdvVerticalStyle2)
            {
                writer.z0kdk(z0smj_caldavel20250110151206, value.UseAdvVerticalStyle2);
            }
            if (!(value.z0sdk() == -10000f))
            {
                writer.z0ldk(z0uoj, value.z0sdk());
            }
            if (!(value.ValueTextTopPadding == 0f))
            {
                writer.z0ldk(z0akj, value.ValueTextTopPadding);
            }
            if (value.Verified)
            {
                writer.z0kdk(z0nfj, value.Verified);
            }
            if (value.VerifiedAlignment != global::System.Drawing.StringAlignment.Center)
            {
                writer.z0ldk(z0cak, z0qdk(value.VerifiedAlignment));
            }
            writer.z0ldk(z0dyj, value.VerifiedColor);
            if (value.VerticalLine != 0)
            {
                writer.z0ldk(z0jqk, z0qdk(value.VerticalLine));
            }
            if (value.CustomImage != null)
            {
                writer.z0ldk(z0clj);
                z0qdk(writer, value.CustomImage);
                writer.z0hdk();
            }
            if (value.Font != null)
            {
                writer.z0ldk(z0rxk);
                z0qdk(writer, value.Font);
                writer.z0hdk();
            }
            if (value.Image != null)
            {
                writer.z0ldk(z0rdk);
                z0qdk(writer, value.Image);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Reads attributes the same way as the validation style: names are matched by reference,
        /// unknown attributes are ignored, absent ones leave the instance untouched, and Skip then
        /// moves past the element.
        /// </summary>
        internal static global::RenraNia.Writer.Data.LinkListBindingInfo z0qdk(z0ZzZzxmk reader, global::RenraNia.Writer.Data.LinkListBindingInfo value)
        {
            global::System.Xml.XmlReader xmlReader = reader.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0btk)
                {
                    value.AutoSetFirstItems = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0mij)
                {
                    value.AutoUpdateTargetElement = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0lak)
                {
                    value.IsRoot = global::System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0eqk)
                {
                    // Parsed with z0wbj as the second argument to z0ZzZzcmk.z0zfk and cast to
                    // EventExpressionTarget.
                    value.NextTarget = (global::RenraNia.Writer.Expression.EventExpressionTarget)z0ZzZzcmk.z0zfk(xmlReader.Value, z0wbj);
                }
                else if (name == (object)z0pij)
                {
                    value.NextTargetID = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0yzk_caldavel20250110151206)
                {
                    value.ProviderName = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0iaj)
                {
                    value.UserFlag = reader.z0zfk(xmlReader.Value);
                }
            }
            xmlReader.Skip();
            return value;
        }

        /// <summary>
        /// With a bound of 1, only the value 0 is looked up in z0jlj, and every other value goes to
        /// the fallback.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.Dom.DCTDBarcodeType value)
        {
            if ((int)value >= 0 && (int)value < 1)
            {
                return z0jlj[(int)value];
            }

            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// An empty list writes nothing. Otherwise each item is wrapped between writer.z0kdk(z0hsk)
        /// and writer.z0gdk() and written by the DomExpression overload. Count is read once before
        /// the loop, so the list must not change while it is written.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Script.DomExpressionList value)
        {
            if (!(value.Count > 0))
            {
                return;
            }
            int count = value.Count;
            for (int i = 0; i < count; i++)
            {
                writer.z0kdk(z0hsk);
                z0qdk(writer, value[i]);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Values 0 to 9 come from z0odj, while 10 or above, and negatives, use z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.Extension.Medical.MedicalExpressionStyle value)
        {
            if ((int)value >= 0 && (int)value < 10)
            {
                return z0odj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Left and Top are written only when non-zero, Name is always passed, and Image is nested
        /// only when present.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.TemperatureChart.DCTimeLineImage value)
        {
            if (!(value.Left == 0f))
            {
                writer.z0ldk(z0xik, value.Left);
            }
            writer.z0ldk(z0ock, value.Name);
            if (!(value.Top == 0f))
            {
                writer.z0ldk(z0aik, value.Top);
            }
            if (value.Image != null)
            {
                writer.z0ldk(z0rdk);
                z0qdk(writer, value.Image);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Uses the same z0hsk item wrapping as the DomExpressionList writer, calling the matching
        /// overload for each axis item.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.TemperatureChart.YAxisInfoList value)
        {
            if (!(value.Count > 0))
            {
                return;
            }
            int count = value.Count;
            for (int i = 0; i < count; i++)
            {
                writer.z0kdk(z0hsk);
                z0qdk(writer, value[i]);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Expression and Name are always passed, and Type is turned into text only when its
        /// underlying value is non-zero.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Script.DomExpression value)
        {
            writer.z0ldk(z0vbk, value.Expression);
            writer.z0ldk(z0ock, value.Name);
            if (value.Type != 0)
            {
                writer.z0ldk(z0sqk, z0qdk(value.Type));
            }
        }

        /// <summary>
        /// Writes OldWhitespaceWidth only when true, so a false value leaves this object with no
        /// output.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Dom.LocalConfig value)
        {
            if (value.OldWhitespaceWidth)
            {
                writer.z0kdk(z0jmk, value.OldWhitespaceWidth);
            }
        }

        /// <summary>
        /// Reads the child elements of the current element into the given list and returns it. An
        /// empty element, such as a self-closing tag, is skipped and leaves the list unchanged.
        /// </summary>
        internal static global::RenraNia.TemperatureChart.ValuePointList z0qdk(global::zzz.z0ZzZzxmk reader, global::RenraNia.TemperatureChart.ValuePointList value)
        {
            global::System.Xml.XmlReader xmlReader = reader.z0jdk();
            xmlReader.MoveToContent();
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return value;
            }
            // After ReadStartElement the reader is on the first child. MoveToContent skips
            // whitespace, comments and processing instructions so the loop sees elements or the
            // closing tag.
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            global::System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
            // The loop stops at the parent's end tag or at end of input (None). Each inner reader
            // call must advance past the child it handles, since MoveToContent alone does not
            // leave an element.
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    // Children named z0hsk, compared by reference, become new ValuePoint items
                    // added in document order. Any other element name is handed to reader.z0zfk
                    // together with the list.
                    if (xmlReader.LocalName == (object)z0hsk)
                    {
                        value.Add(z0qdk(reader, new global::RenraNia.TemperatureChart.ValuePoint()));
                    }
                    else
                    {
                        reader.z0zfk(value, xmlReader.LocalName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // ReadEndElement consumes the parent's closing tag, leaving the reader on whatever
            // follows.
            xmlReader.ReadEndElement();
            return value;
        }

        /// <summary>
        /// Repeats the ShapeElement members, reading z0zfk() through a cast to the base type. It
        /// then adds four float members, each written only when non-zero, before the optional
        /// z0fdk() child.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.ShapeEditor.Dom.ShapeLineElement value)
        {
            writer.z0ldk(z0cgj, ((global::RenraNia.ShapeEditor.Dom.ShapeElement)value).z0zfk());
            if (value.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, value.StyleIndex);
            }
            if (!value.z0ddk())
            {
                writer.z0kdk(z0nck, value.z0ddk());
            }
            if (!(value.z0hdk() == 0f))
            {
                writer.z0ldk(z0sbk, value.z0hdk());
            }
            if (!(value.z0kdk() == 0f))
            {
                writer.z0ldk(z0myj, value.z0kdk());
            }
            if (!(value.z0zfk() == 0f))
            {
                writer.z0ldk(z0obj, value.z0zfk());
            }
            if (!(value.z0ldk() == 0f))
            {
                writer.z0ldk(z0mbj, value.z0ldk());
            }
            if (value.z0fdk() != null)
            {
                writer.z0ldk(z0ynj);
                z0qdk(writer, value.z0fdk());
                writer.z0hdk();
            }
        }

        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Dom.DCPieDataItem value)
        {
            // Color is compared by its ARGB integer, so two Color values with equal components
            // match even if one is a named colour; only an exact match with 16777215 is skipped.
            if (value.Color.ToArgb() != 16777215)
            {
                writer.z0ldk(z0rck, value.Color);
            }
            writer.z0ldk(z0vmk, value.Link);
            writer.z0ldk(z0xsk, value.Text);
            writer.z0ldk(z0emj, value.TipText);
            // Uses an exact double comparison: 0.0 and -0.0 are both omitted, while NaN does not
            // equal 0.0 and is written.
            if (value.Value == 0.0)
            {
                return;
            }
            writer.z0ldk(z0uoj, value.Value);
        }

        /// <summary>
        /// Four entries in z0eyj cover the values 0 to 3.
        /// </summary>
        internal static string z0qdk(global::RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType value)
        {
            if ((int)value >= 0 && (int)value < 4)
            {
                return z0eyj[(int)value];
            }

            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Only two attributes are recognised; after Name is set, continue moves straight to the
        /// next attribute. ValueType is converted by the generic helper z0ZzZzgpj for
        /// DCEmitDataSourceFieldInfoValueType.
        /// </summary>
        internal static global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfo z0qdk(z0ZzZzxmk reader, global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfo value)
        {
            global::System.Xml.XmlReader xmlReader = reader.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0ock)
                {
                    value.Name = reader.z0zfk(xmlReader.Value);
                    continue;
                }
                if (name == (object)z0opk)
                {
                    value.ValueType = z0ZzZzgpj<global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType>.z0zfk(xmlReader.Value);
                }
            }
            // As in the other attribute readers, Skip moves past the whole element.
            xmlReader.Skip();
            return value;
        }

        /// <summary>
        /// PageIndex is written only when non-zero, so page 0 is the implied default, and the image
        /// is nested under z0rdk when present.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, global::RenraNia.Writer.Dom.PageImageInfo value)
        {
            if (value.PageIndex != 0)
            {
                writer.z0ldk(z0trk, value.PageIndex);
            }
            if (value.Image != null)
            {
                writer.z0ldk(z0rdk);
                z0qdk(writer, value.Image);
                writer.z0hdk();
            }
        }
    }
}
