using System.Collections.Generic;
using System.Drawing.Printing;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// XML 反序列化读取器
    /// </summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        /// <summary>
        /// 根据名称获取纸张类型，未识别的名称返回自定义纸张
        /// </summary>
        protected internal PaperKind z0eqk(string text)
        {
            // The table is built on first use and shared by all later calls.
            if (z0gyk == null)
            {
                lock (z0wnj)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so every name
                    // below must be a distinct string. Adding a paper kind under a name already
                    // present makes the first call that builds the table fail.
                    Dictionary<string, PaperKind> table = new Dictionary<string, PaperKind>();
                    table.Add(z0ZzZzcxg.z0pdk, PaperKind.Custom);
                    table.Add(z0ZzZzkzg.z0ldk_jiejie20250110151206, PaperKind.Letter);
                    table.Add(z0ZzZzrhf.z0vdk, PaperKind.Legal);
                    table.Add(z0ZzZzelf.z0odk, PaperKind.A4);
                    table.Add(z0ZzZzilf.z0qak, PaperKind.CSheet);
                    table.Add(z0ZzZzrjf.z0gdk, PaperKind.DSheet);
                    table.Add(z0ZzZzqxg.z0eak, PaperKind.ESheet);
                    table.Add(z0ZzZzvxg.z0fdk, PaperKind.LetterSmall);
                    table.Add(z0ZzZzhlf.z0psk, PaperKind.Tabloid);
                    table.Add(z0ZzZzoxg.z0tak, PaperKind.Ledger);
                    table.Add(z0ZzZzykf.z0uak, PaperKind.Statement);
                    table.Add(z0ZzZzvff.z0jsk, PaperKind.Executive);
                    table.Add(z0ZzZzfff.z0sdk, PaperKind.A3);
                    table.Add(z0ZzZzuzg.z0usk, PaperKind.A4Small);
                    table.Add(z0ZzZzxjf.z0udk, PaperKind.A5);
                    table.Add(z0ZzZzkdf.z0rqk, PaperKind.B4);
                    table.Add(z0ZzZzjhf.z0ysk, PaperKind.B5);
                    table.Add(z0ZzZzcjf.z0pdk, PaperKind.Folio);
                    table.Add(z0ZzZzsgf.z0wsk, PaperKind.Quarto);
                    table.Add(z0ZzZzqxg.z0cdk, PaperKind.Standard10x14);
                    table.Add(z0ZzZzogf.z0xdk, PaperKind.Standard11x17);
                    table.Add(z0ZzZznjf.z0gak, PaperKind.Note);
                    table.Add(z0ZzZzqhf.z0usk, PaperKind.Number9Envelope);
                    table.Add(z0ZzZzukf.z0pdk, PaperKind.Number10Envelope);
                    table.Add(z0ZzZzfkf.z0dsk, PaperKind.Number11Envelope);
                    table.Add(z0ZzZzdkf.z0wsk, PaperKind.Number12Envelope);
                    table.Add(z0ZzZzsjf.z0lak, PaperKind.Number14Envelope);
                    table.Add(z0ZzZzakf.z0esk, PaperKind.DLEnvelope);
                    table.Add(z0ZzZzdzg.z0fak, PaperKind.C5Envelope);
                    table.Add(z0ZzZzzgf.z0rdk, PaperKind.C3Envelope);
                    table.Add(z0ZzZzyzg.z0isk, PaperKind.C4Envelope);
                    table.Add(z0ZzZznjf.z0zsk, PaperKind.C6Envelope);
                    table.Add(z0ZzZzbff.z0ssk, PaperKind.C65Envelope);
                    table.Add(z0ZzZzlff.z0rsk, PaperKind.B4Envelope);
                    table.Add(z0ZzZzsff.z0ydk, PaperKind.B5Envelope);
                    table.Add(z0ZzZzehf.z0eqk, PaperKind.B6Envelope);
                    table.Add(z0ZzZzfkf.z0usk, PaperKind.ItalyEnvelope);
                    table.Add(z0ZzZzngf.z0odk, PaperKind.MonarchEnvelope);
                    table.Add(z0ZzZzfgf.z0eak, PaperKind.PersonalEnvelope);
                    table.Add(z0ZzZzbgf.z0kak, PaperKind.USStandardFanfold);
                    table.Add(z0ZzZzkdf.z0qak_jiejie20250110151206, PaperKind.GermanStandardFanfold);
                    table.Add(z0ZzZzpxg.z0usk, PaperKind.GermanLegalFanfold);
                    table.Add(z0ZzZzyff.z0xsk, PaperKind.IsoB4);
                    table.Add(z0ZzZziff.z0gsk, PaperKind.JapanesePostcard);
                    table.Add(z0ZzZzulf.z0lsk, PaperKind.Standard9x11);
                    table.Add(z0ZzZzzkf.z0msk, PaperKind.Standard10x11);
                    table.Add(z0ZzZzjdf.z0cdk, PaperKind.Standard15x11);
                    table.Add(z0ZzZzwxg.z0bak, PaperKind.InviteEnvelope);
                    table.Add(z0ZzZzbzg.z0fsk, PaperKind.LetterExtra);
                    table.Add(z0ZzZzbxg.z0mdk, PaperKind.LegalExtra);
                    table.Add(z0ZzZzljf.z0ydk, PaperKind.TabloidExtra);
                    table.Add(z0ZzZzohf.z0gak, PaperKind.A4Extra);
                    table.Add(z0ZzZzqlf.z0eqk, PaperKind.LetterTransverse);
                    table.Add(z0ZzZzdlf.z0osk, PaperKind.A4Transverse);
                    table.Add(z0ZzZzhff.z0gdk, PaperKind.LetterExtraTransverse);
                    table.Add(z0ZzZzglf.z0ddk, PaperKind.APlus);
                    table.Add(z0ZzZzfkf.z0wsk, PaperKind.BPlus);
                    table.Add(z0ZzZzuhf.z0nqk, PaperKind.LetterPlus);
                    table.Add(z0ZzZzazg.z0lsk, PaperKind.A4Plus);
                    table.Add(z0ZzZzhgf.z0hqk, PaperKind.A5Transverse);
                    table.Add(z0ZzZzbzg.z0udk, PaperKind.B5Transverse);
                    table.Add(z0ZzZzuhf.z0pqk, PaperKind.A3Extra);
                    table.Add(z0ZzZzpzg.z0sdk, PaperKind.A5Extra);
                    table.Add(z0ZzZzrff.z0idk, PaperKind.B5Extra);
                    table.Add(z0ZzZzigf.z0ydk, PaperKind.A2);
                    table.Add(z0ZzZzflf.z0tdk, PaperKind.A3Transverse);
                    table.Add(z0ZzZzxlf.z0ysk, PaperKind.A3ExtraTransverse);
                    table.Add(z0ZzZzexg.z0tdk, PaperKind.JapaneseDoublePostcard);
                    table.Add(z0ZzZzvgf.z0lak, PaperKind.A6);
                    table.Add(z0ZzZzkgf.z0rak, PaperKind.JapaneseEnvelopeKakuNumber2);
                    table.Add(z0ZzZzgdf.z0usk, PaperKind.JapaneseEnvelopeKakuNumber3);
                    table.Add(z0ZzZzllf.z0edk, PaperKind.JapaneseEnvelopeChouNumber3);
                    table.Add(z0ZzZztxg.z0gdk, PaperKind.JapaneseEnvelopeChouNumber4);
                    table.Add(z0ZzZzdzg.z0gsk, PaperKind.LetterRotated);
                    table.Add(z0ZzZzijf.z0dsk, PaperKind.A3Rotated);
                    table.Add(z0ZzZzjjf.z0odk, PaperKind.A4Rotated);
                    table.Add(z0ZzZzvzg.z0nsk, PaperKind.A5Rotated);
                    table.Add(z0ZzZzuhf.z0nsk, PaperKind.B4JisRotated);
                    table.Add(z0ZzZzxxg.z0zak, PaperKind.B5JisRotated);
                    table.Add(z0ZzZzuhf.z0lqk, PaperKind.JapanesePostcardRotated);
                    table.Add(z0ZzZznff.z0jak, PaperKind.JapaneseDoublePostcardRotated);
                    table.Add(z0ZzZzjlf.z0rsk, PaperKind.A6Rotated);
                    table.Add(z0ZzZzyzg.z0wak, PaperKind.JapaneseEnvelopeKakuNumber2Rotated);
                    table.Add(z0ZzZzqkf.z0aqk, PaperKind.JapaneseEnvelopeKakuNumber3Rotated);
                    table.Add(z0ZzZznlf.z0fak, PaperKind.JapaneseEnvelopeChouNumber3Rotated);
                    table.Add(z0ZzZzyff.z0vdk, PaperKind.JapaneseEnvelopeChouNumber4Rotated);
                    table.Add(z0ZzZzpkf.z0eak, PaperKind.B6Jis);
                    table.Add(z0ZzZzuhf.z0ydk, PaperKind.B6JisRotated);
                    table.Add(z0ZzZzmzg.z0esk, PaperKind.Standard12x11);
                    table.Add(z0ZzZzyxg.z0lqk, PaperKind.JapaneseEnvelopeYouNumber4);
                    table.Add(z0ZzZzazg.z0pak, PaperKind.JapaneseEnvelopeYouNumber4Rotated);
                    table.Add(z0ZzZztzg.z0pdk, PaperKind.Prc16K);
                    table.Add(z0ZzZznxg.z0edk, PaperKind.Prc32K);
                    table.Add(z0ZzZzyhf.z0bak, PaperKind.Prc32KBig);
                    table.Add(z0ZzZzcjf.z0osk, PaperKind.PrcEnvelopeNumber1);
                    table.Add(z0ZzZzfjf.z0esk, PaperKind.PrcEnvelopeNumber2);
                    table.Add(z0ZzZznkf.z0vsk, PaperKind.PrcEnvelopeNumber3);
                    table.Add(z0ZzZzrjf.z0pdk, PaperKind.PrcEnvelopeNumber4);
                    table.Add(z0ZzZzzkf.z0esk, PaperKind.PrcEnvelopeNumber5);
                    table.Add(z0ZzZzkkf.z0rdk, PaperKind.PrcEnvelopeNumber6);
                    table.Add(z0ZzZzyzg.z0gsk, PaperKind.PrcEnvelopeNumber7);
                    table.Add(z0ZzZzdkf.z0wdk, PaperKind.PrcEnvelopeNumber8);
                    table.Add(z0ZzZzhdf.z0eak, PaperKind.PrcEnvelopeNumber9);
                    table.Add(z0ZzZzulf.z0hdk, PaperKind.PrcEnvelopeNumber10);
                    table.Add(z0ZzZzxhf.z0dsk, PaperKind.Prc16KRotated);
                    table.Add(z0ZzZzjkf.z0adk, PaperKind.Prc32KRotated);
                    table.Add(z0ZzZzwkf.z0odk, PaperKind.Prc32KBigRotated);
                    table.Add(z0ZzZzulf.z0wdk, PaperKind.PrcEnvelopeNumber1Rotated);
                    table.Add(z0ZzZzbjf.z0mdk, PaperKind.PrcEnvelopeNumber2Rotated);
                    table.Add(z0ZzZzyhf.z0vdk, PaperKind.PrcEnvelopeNumber3Rotated);
                    table.Add(z0ZzZzxgf.z0cdk_jiejie20250110151206, PaperKind.PrcEnvelopeNumber4Rotated);
                    table.Add(z0ZzZzqxg.z0tak, PaperKind.PrcEnvelopeNumber5Rotated);
                    table.Add(z0ZzZztkf.z0gsk, PaperKind.PrcEnvelopeNumber6Rotated);
                    table.Add(z0ZzZzoxg.z0gqk, PaperKind.PrcEnvelopeNumber7Rotated);
                    table.Add(z0ZzZzrjf.z0ask, PaperKind.PrcEnvelopeNumber8Rotated);
                    table.Add(z0ZzZzsff.z0osk, PaperKind.PrcEnvelopeNumber9Rotated);
                    table.Add(z0ZzZzljf.z0xak, PaperKind.PrcEnvelopeNumber10Rotated);
                    // The table is filled in a local and published in one assignment, so any
                    // caller that sees z0gyk as non-null also sees every entry. The null test is
                    // not repeated inside the lock. A thread that waited there builds a second,
                    // equal table, and its assignment replaces the first.
                    z0gyk = table;
                }
            }
            PaperKind kind;
            // TryGetValue throws ArgumentNullException when text is null, so callers must pass a
            // non-null name. Matching is ordinal and case-sensitive.
            if (z0gyk.TryGetValue(text, out kind))
            {
                return kind;
            }
            // Any name not in the table yields Custom, the same result as the name added first.
            return PaperKind.Custom;
        }

        /// <summary>
        /// 读取复制来源信息
        /// </summary>
        protected internal RenraNia.Writer.Dom.CopySourceInfo z0hek(bool isNullable, bool checkType)
        {
            XmlReader reader = Reader;
            RenraNia.Writer.Dom.CopySourceInfo result = new RenraNia.Writer.Dom.CopySourceInfo();
            // This returns the reader from any attribute to the element itself, so that
            // IsEmptyElement describes the element.
            reader.MoveToElement();
            // A self-closing element has no content and no end tag. Skip moves past it, and the
            // new object is returned with its constructor defaults. ReadEndElement below must not
            // run in this case.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            // The loop ends on the parent's closing tag or at end of input, whichever comes first.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    // Names are matched by reference, not by value. A branch is taken only when
                    // the field holds the very string instance that the reader's name table
                    // returned for this local name. An equal string held in a separate instance
                    // never matches, and that element goes to UnknownNode instead.
                    if (name == (object)z0euj)
                    {
                        result.SourceID = z0pdk(reader.ReadElementString());
                    }
                    else if (name == (object)z0gbj)
                    {
                        result.SourcePropertyName = z0pdk(reader.ReadElementString());
                    }
                    else if (name == (object)z0etj)
                    {
                        result.DescPropertyName = z0pdk(reader.ReadElementString());
                    }
                    else if (name == (object)z0ydj)
                    {
                        // An empty element has no text to convert, so it is skipped and
                        // IgnoreChildElements keeps its constructor default.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            result.IgnoreChildElements = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        UnknownNode(result, name);
                    }
                }
                else
                {
                    // MoveToContent has already passed comments, whitespace and processing
                    // instructions, so only text, CDATA or entity nodes reach this branch.
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                // This lets the base class notice a loop body that stops advancing the reader and
                // raise an error instead of spinning. whileIterations and readerCount must hold
                // the values taken just before the loop.
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // This consumes the closing tag that pairs with ReadStartElement above.
            ReadEndElement();
            return result;
        }

        /// <summary>
        /// 根据名称获取媒体播放器界面模式
        /// </summary>
        protected internal RenraNia.Writer.Dom.WindowsMediaPlayerUIMode z0rqk(string text)
        {
            // Comparison here is by string value, unlike the reference checks in the element
            // readers. An unrecognised name falls through to invisible, the same result as the
            // invisible name itself.
            if (text == z0ZzZzkgf.z0xsk)
            {
                return RenraNia.Writer.Dom.WindowsMediaPlayerUIMode.invisible;
            }
            if (text == z0ZzZzelf.z0bsk)
            {
                return RenraNia.Writer.Dom.WindowsMediaPlayerUIMode.none;
            }
            if (text == z0ZzZzmff.z0nsk)
            {
                return RenraNia.Writer.Dom.WindowsMediaPlayerUIMode.mini;
            }
            if (text == z0ZzZzkgf.z0edk)
            {
                return RenraNia.Writer.Dom.WindowsMediaPlayerUIMode.full;
            }
            return RenraNia.Writer.Dom.WindowsMediaPlayerUIMode.invisible;
        }

        /// <summary>
        /// 根据名称获取复选框样式
        /// </summary>
        protected internal RenraNia.Writer.Dom.CheckBoxControlStyle z0tqk(string text)
        {
            // Unrecognised names fall back to CheckBox, so only the RadioBox name changes the
            // result.
            if (text == z0ZzZzgzg.z0wdk)
            {
                return RenraNia.Writer.Dom.CheckBoxControlStyle.CheckBox;
            }
            if (text == z0ZzZzozg.z0csk)
            {
                return RenraNia.Writer.Dom.CheckBoxControlStyle.RadioBox;
            }
            return RenraNia.Writer.Dom.CheckBoxControlStyle.CheckBox;
        }

        /// <summary>
        /// 读取时间轴标签
        /// </summary>
        protected internal RenraNia.TemperatureChart.DCTimeLineLabel z0gek(bool isNullable, bool checkType)
        {
            XmlReader reader = Reader;
            RenraNia.TemperatureChart.DCTimeLineLabel result = new RenraNia.TemperatureChart.DCTimeLineLabel();
            // Attributes are read before the empty-element check, so a self-closing label still
            // gets them. Attributes not named here are passed over without an UnknownNode call.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                if (attributeName == (object)z0csj)
                {
                    result.Text = reader.Value;
                }
                else if (attributeName == (object)z0hij)
                {
                    result.ParameterName = reader.Value;
                }
                else if (attributeName == (object)z0vvj)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with
                    // surrounding whitespace allowed. Anything else throws FormatException and
                    // ends the whole read.
                    result.MultiLine = XmlConvert.ToBoolean(reader.Value);
                }
                else if (attributeName == (object)z0abj)
                {
                    result.ColorValue = reader.Value;
                }
                else if (attributeName == (object)z0ptk_jiejie20250110151206)
                {
                    result.BackColorValue = reader.Value;
                }
                else if (attributeName == (object)z0jbk)
                {
                    result.Alignment = z0isk(reader.Value);
                }
                else if (attributeName == (object)z0whj)
                {
                    result.LineAlignment = z0isk(reader.Value);
                }
                else if (attributeName == (object)z0zbj)
                {
                    result.Left = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (attributeName == (object)z0zkh)
                {
                    result.Top = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (attributeName == (object)z0kkh)
                {
                    result.Width = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (attributeName == (object)z0tvj)
                {
                    result.Height = z0ZzZzknk.z0kdk(reader.Value);
                }
                else if (attributeName == (object)z0szk)
                {
                    result.PositionFixModeForAutoHeightLine = z0vak(reader.Value);
                }
            }
            // The attribute loop leaves the reader on the last attribute. IsEmptyElement and
            // ReadStartElement need it back on the element.
            reader.MoveToElement();
            // A self-closing label is returned with its attributes applied and no image, border or
            // font read.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0uok)
                    {
                        result.Image = z0ask(false, true);
                    }
                    else if (name == (object)z0uzj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            result.ShowBorder = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (name == (object)z0cck)
                    {
                        result.Font = z0gqk(false, true);
                    }
                    else
                    {
                        UnknownNode(result, name);
                    }
                }
                else
                {
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return result;
        }

        /// <summary>
        /// 读取本地配置
        /// </summary>
        protected internal RenraNia.Writer.Dom.LocalConfig z0fek(bool isNullable, bool checkType)
        {
            XmlReader reader = Reader;
            RenraNia.Writer.Dom.LocalConfig result = new RenraNia.Writer.Dom.LocalConfig();
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0tuk)
                    {
                        // An empty element is skipped and the setting keeps its constructor
                        // default. Otherwise the text must be a valid XML boolean.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            result.z0zfk(XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else
                    {
                        UnknownNode(result, name);
                    }
                }
                else
                {
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return result;
        }

        /// <summary>
        /// 根据名称获取图表范围计算方式
        /// </summary>
        protected internal RenraNia.Chart.RangeCalculateStyle z0yqk(string text)
        {
            // Unrecognised names give None, the same result as the None name.
            if (text == z0ZzZzoxg.z0tsk)
            {
                return RenraNia.Chart.RangeCalculateStyle.None;
            }
            if (text == z0ZzZzmzg.z0vdk)
            {
                return RenraNia.Chart.RangeCalculateStyle.AutoMaxValue;
            }
            if (text == z0ZzZzygf.z0odk)
            {
                return RenraNia.Chart.RangeCalculateStyle.AutoMinValue;
            }
            if (text == z0ZzZzfhf.z0dak)
            {
                return RenraNia.Chart.RangeCalculateStyle.AutoMaxMinValue;
            }
            return RenraNia.Chart.RangeCalculateStyle.None;
        }

        /// <summary>
        /// 读取列表数据来源信息
        /// </summary>
        protected internal RenraNia.Writer.Data.ListSourceInfo z0dek(bool isNullable, bool checkType)
        {
            XmlReader reader = Reader;
            RenraNia.Writer.Data.ListSourceInfo result = new RenraNia.Writer.Data.ListSourceInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0jbj)
                    {
                        result.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if (name == (object)z0vxk)
                    {
                        result.DisplayPath = z0pdk(reader.ReadElementString());
                    }
                    else if (name == (object)z0ttk)
                    {
                        result.ValuePath = z0pdk(reader.ReadElementString());
                    }
                    else if (name == (object)z0bgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ReadListItems calls ReadStartElement and later ReadEndElement, so it
                            // must only receive a non-empty element. An empty one here would make
                            // it consume the parent's end tag. Skipping leaves Items as it was,
                            // which may be null.
                            ReadListItems(reader, result);
                        }
                    }
                    else if (name == (object)z0mrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            result.BufferItems = XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        UnknownNode(result, name);
                    }
                }
                else
                {
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return result;
        }

        /// <summary>
        /// 读取列表项集合
        /// </summary>
        private void ReadListItems(XmlReader reader, RenraNia.Writer.Data.ListSourceInfo info)
        {
            // The collection is created only when absent. If one is already present, the items
            // read here are appended to it rather than replacing it.
            if (info.Items == null)
            {
                info.z0zfk(new RenraNia.Writer.Data.ListItemCollection());
            }
            RenraNia.Writer.Data.ListItemCollection items = info.Items;
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hjj)
                    {
                        // Items is read back after z0zfk. If it is still null, each item element
                        // is skipped rather than read.
                        if (items == null)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Items are added in document order.
                            items.Add(z0wek(true, true));
                        }
                    }
                    else
                    {
                        // Unknown children are reported with null as the owning object.
                        UnknownNode(null, reader.LocalName);
                    }
                }
                else
                {
                    UnknownNode(null, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
        }
    }
}
