namespace zzz {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.CodeDom.Compiler;
    
    
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// This reads a chart style element: one attribute, then child elements in any order. A
        /// child that appears twice overwrites the earlier value. p0 and p1 are not read by this
        /// body.
        /// </summary>
        protected internal RenraNia.Chart.ChartDocumentStyle z0mqk(bool p0, bool p1) {
            System.Xml.XmlReader a = this.Reader;
            RenraNia.Chart.ChartDocumentStyle b = new RenraNia.Chart.ChartDocumentStyle();
            int c;
            int e;
            System.Xml.XmlNodeType f;
            // Of the attributes, only the text colour is read; any other attribute is ignored
            // without being reported.
            while (a.MoveToNextAttribute()) {
                System.String g = a.LocalName;
                // Names are compared by reference, not by value, so a branch matches only when the
                // field holds the same string instance that the reader's name table hands back as
                // LocalName. An equal string from another source would fall through to the next
                // branch.
                if (g == (object)(z0jkj)) {
                    b.TextColorValue = a.Value;
                }
            }
            // This returns the reader from the last attribute to the element, so the empty-element
            // test and ReadStartElement act on the element itself.
            a.MoveToElement();
            // An empty element has no children, so the object keeps its constructor defaults apart
            // from any attribute read above.
            if (a.IsEmptyElement) {
                a.Skip();
                return b;
            }
            // This consumes the start tag; the loop below then sees the first child.
            a.ReadStartElement();
            a.MoveToContent();
            c = 0;
            // This is the starting count for the no-progress check at the end of each pass; c
            // counts the passes.
            e = this.ReaderCount;
            f = a.NodeType;
            // XmlNodeType.None (0) means the input has run out, so a truncated document ends this
            // loop instead of spinning on the same node.
            while (((f != System.Xml.XmlNodeType.EndElement) 
                        && (f != 0))) {
                if ((f == System.Xml.XmlNodeType.Element)) {
                    System.String p = a.LocalName;
                    if (p == (object)(z0hdj)) {
                        // Empty numeric elements are skipped, leaving the default value, because
                        // XmlConvert.ToInt32 throws on text that is not an integer.
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // XmlConvert.ToInt32 throws FormatException for non-integer text and
                            // OverflowException outside the Int32 range. For example, "2147483648"
                            // overflows.
                            b.PaddingLeft = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0qbj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.PaddingTop = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0ytj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.PaddingRight = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0mtk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.PaddingBottom = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0arj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.BarOpacity = z0ZzZzknk.z0ldk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0jij)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.BarWidth = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0tmj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.BarSpacing = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0acj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.BarGroupSpacing = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0usj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.ViewStyle = this.z0qak(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0wbj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.GridYSplitNum = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0hrk)) {
                        // Nested readers deal with an empty element themselves, so there is no
                        // IsEmptyElement check before calls like this one.
                        b.CustomColorThemeH = this.z0aqk(false, true);
                    }
                    else if (p == (object)(z0vck)) {
                        b.GridLineStyleH = this.z0awk(false, true);
                    }
                    else if (p == (object)(z0unj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.GridTextWidth = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0xej)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.GridTextHeight = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0nlj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", ignoring
                            // surrounding whitespace; any other text throws.
                            b.GroupGridLine = System.Xml.XmlConvert.ToBoolean(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0xek)) {
                        // String values need no empty check, because ReadElementString reads an
                        // empty element as an empty string and moves past it.
                        b.GridValueFormat = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0yoj)) {
                        b.GridBackground = this.z0jak(false, true);
                    }
                    else if (p == (object)(z0zjj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.AxisCompress = this.z0dak(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0cmj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.Thickness = z0ZzZzknk.z0kdk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0sxj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.GridLineOffsetX = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0vuj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.GridLineOffsetY = System.Xml.XmlConvert.ToInt32(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0doj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.Angle = z0ZzZzknk.z0kdk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0ekh)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.VerticalTextAlign = this.z0isk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0aej)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.HorizontalTextAlign = this.z0isk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0ppj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.VerticalXLabel = System.Xml.XmlConvert.ToBoolean(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0zej)) {
                        b.GridBorderLineStyle = this.z0awk(false, true);
                    }
                    else if (p == (object)(z0dtk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // The list is created only if the getter returns null. An existing
                            // list is appended to, not replaced, so items read here follow any
                            // already present.
                            if ((b.z0tdk() == null)) b.YAxisCaptions = new RenraNia.Chart.ChartCaptionStyleList();
                            RenraNia.Chart.ChartCaptionStyleList fw = b.z0tdk();
                            a.ReadStartElement();
                            a.MoveToContent();
                            System.Int32 fx = 0;
                            System.Int32 fy = this.ReaderCount;
                            System.Xml.XmlNodeType fz = a.NodeType;
                            while (((fz != System.Xml.XmlNodeType.EndElement) 
                                        && (fz != 0))) {
                                if ((fz == System.Xml.XmlNodeType.Element)) {
                                    if (a.LocalName == (object)(z0utj)) {
                                        // fw is null only if the getter still returns null after
                                        // the assignment above; the item is then skipped, not
                                        // read.
                                        if ((fw == null)) a.Skip(); else fw.Add(this.z0usk(true, true));
                                    }
                                    else {
                                        // Inside the list, unknown children are reported with a
                                        // null owner, so they are not tied to b.
                                        this.UnknownNode(null, a.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, a.LocalName);
                                }
                                a.MoveToContent();
                                this.CheckReaderCount(ref fx, ref fy);
                                fz = a.NodeType;
                            }
                            // This consumes the list's closing tag so the outer loop resumes at
                            // the next sibling of the list element.
                            this.ReadEndElement();
                        }
                    }
                    else if (p == (object)(z0zkj)) {
                        b.XAxisCaption = this.z0usk(false, true);
                    }
                    else if (p == (object)(z0dwj)) {
                        b.Caption = this.z0usk(false, true);
                    }
                    else if (p == (object)(z0syk)) {
                        b.LegendStyle = this.z0xqk(false, true);
                    }
                    else if (p == (object)(z0tzk)) {
                        b.GridLineStyle = this.z0awk(false, true);
                    }
                    else if (p == (object)(z0lhj)) {
                        b.LabelStyle = this.z0xsk(false, true);
                    }
                    else if (p == (object)(z0cck)) {
                        b.Font = this.z0gqk(false, true);
                    }
                    else if (p == (object)(z0rpk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.RipenessRate = z0ZzZzknk.z0kdk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0yvk)) {
                        b.BarBorderPen = this.z0awk(false, true);
                    }
                    else if (p == (object)(z0xgj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.ColorTheme = this.z0xqk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0rej)) {
                        b.CustomColorTheme = this.z0aqk(false, true);
                    }
                    else {
                        // UnknownNode raises the serializer's unknown-element handling for b and
                        // moves past the node, so the loop still advances.
                        this.UnknownNode(b, p);
                    }
                }
                else {
                    // Text, comments and other non-element children also go to UnknownNode, which
                    // consumes them.
                    this.UnknownNode(b, a.LocalName);
                }
                a.MoveToContent();
                // CheckReaderCount guards against a loop that stops advancing the reader: after a
                // run of iterations with ReaderCount unchanged it throws rather than looping
                // forever.
                this.CheckReaderCount(ref c, ref e);
                f = a.NodeType;
            }
            // This consumes the closing tag so the caller's loop continues at the next sibling.
            this.ReadEndElement();
            return b;
        }
        
        /// <summary>
        /// This reads a user history entry. Several setters share a name and are chosen by argument
        /// type: int, string, DateTime or bool. p0 and p1 are not read by this body.
        /// </summary>
        protected internal RenraNia.Writer.Security.UserHistoryInfo z0nqk(bool p0, bool p1) {
            System.Xml.XmlReader a = this.Reader;
            RenraNia.Writer.Security.UserHistoryInfo b = new RenraNia.Writer.Security.UserHistoryInfo();
            int c;
            int e;
            System.Xml.XmlNodeType f;
            while (a.MoveToNextAttribute()) {
                System.String g = a.LocalName;
                if (g == (object)(z0yxk)) {
                    // This attribute and the z0szj element both set an int value. Which call wins
                    // depends only on document order, and child elements are read after all
                    // attributes.
                    b.z0zfk(System.Xml.XmlConvert.ToInt32(a.Value));
                }
            }
            a.MoveToElement();
            if (a.IsEmptyElement) {
                a.Skip();
                return b;
            }
            a.ReadStartElement();
            a.MoveToContent();
            c = 0;
            e = this.ReaderCount;
            f = a.NodeType;
            while (((f != System.Xml.XmlNodeType.EndElement) 
                        && (f != 0))) {
                if ((f == System.Xml.XmlNodeType.Element)) {
                    System.String p = a.LocalName;
                    if (p == (object)(z0hfj)) {
                        b.z0ldk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0oyj)) {
                        b.z0zfk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0uvk)) {
                        b.z0jdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0aaj)) {
                        b.z0zfk(System.Xml.Serialization.XmlSerializationReader.ToDateTime(a.ReadElementString()));
                    }
                    else if (p == (object)(z0szj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0ldk(System.Xml.XmlConvert.ToInt32(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0pcj)) {
                        b.z0gdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0jgj)) {
                        b.z0kdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0hbj)) {
                        b.z0hdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0kfj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0zfk(System.Xml.XmlConvert.ToBoolean(a.ReadElementString()));
                        }
                    }
                    else {
                        this.UnknownNode(b, p);
                    }
                }
                else {
                    this.UnknownNode(b, a.LocalName);
                }
                a.MoveToContent();
                this.CheckReaderCount(ref c, ref e);
                f = a.NodeType;
            }
            this.ReadEndElement();
            return b;
        }
        
        protected internal RenraNia.Writer.Expression.EventExpressionTarget z0eak(string p0) {
            string a;
            string b = p0;
            a = b;
            // The == here compares string contents, unlike the reference checks on element names.
            // Unmatched text, including null, reaches the fallback below.
            if ((a == z0ZzZzclf.z0fsk)) {
                return RenraNia.Writer.Expression.EventExpressionTarget.NextElement;
            }
            if ((a == z0ZzZzcxg.z0pdk)) {
                return RenraNia.Writer.Expression.EventExpressionTarget.Custom;
            }
            if ((a == z0ZzZzoxg.z0tsk)) {
                return RenraNia.Writer.Expression.EventExpressionTarget.None;
            }
            // The fallback is the same value as the first match, so any unrecognised text reads as
            // NextElement.
            return RenraNia.Writer.Expression.EventExpressionTarget.NextElement;
        }
        
        /// <summary>
        /// This reads a chart element together with its nested lists, scripts, link info and chart
        /// style. Later duplicates of a child overwrite earlier ones. p0 and p1 are not read by
        /// this body.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextChartElement z0bqk(bool p0, bool p1) {
            System.Xml.XmlReader a = this.Reader;
            RenraNia.Writer.Dom.XTextChartElement b = new RenraNia.Writer.Dom.XTextChartElement();
            int c;
            int e;
            System.Xml.XmlNodeType f;
            while (a.MoveToNextAttribute()) {
                System.String g = a.LocalName;
                if (g == (object)(z0avk)) {
                    b.StyleIndex = System.Xml.XmlConvert.ToInt32(a.Value);
                }
            }
            a.MoveToElement();
            if (a.IsEmptyElement) {
                a.Skip();
                return b;
            }
            a.ReadStartElement();
            a.MoveToContent();
            c = 0;
            e = this.ReaderCount;
            f = a.NodeType;
            while (((f != System.Xml.XmlNodeType.EndElement) 
                        && (f != 0))) {
                if ((f == System.Xml.XmlNodeType.Element)) {
                    System.String p = a.LocalName;
                    if (p == (object)(z0moj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // As with the other lists, an existing attribute list is kept and
                            // appended to.
                            if ((b.Attributes == null)) b.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList v = b.Attributes;
                            a.ReadStartElement();
                            a.MoveToContent();
                            System.Int32 x = 0;
                            System.Int32 y = this.ReaderCount;
                            System.Xml.XmlNodeType @as = a.NodeType;
                            while (((@as != System.Xml.XmlNodeType.EndElement) 
                                        && (@as != 0))) {
                                if ((@as == System.Xml.XmlNodeType.Element)) {
                                    if (a.LocalName == (object)(z0ljh)) {
                                        // v is null only if the getter returns null right after
                                        // the assignment; the item is then skipped.
                                        if ((v == null)) a.Skip(); else v.Add(this.z0hqk(true, true));
                                    }
                                    else {
                                        this.UnknownNode(null, a.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, a.LocalName);
                                }
                                a.MoveToContent();
                                this.CheckReaderCount(ref x, ref y);
                                @as = a.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if (p == (object)(z0yck)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0kdk(System.Xml.XmlConvert.ToInt32(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0hfj)) {
                        ((RenraNia.Writer.Dom.XTextElement)(b)).ID = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0rxj)) {
                        b.z0hdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0suj)) {
                        b.ToolTip = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0lwj)) {
                        b.EmitDataFieldName = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0zhj)) {
                        b.z0zfk(this.z0zwk(false, true));
                    }
                    else if (p == (object)(z0jlh)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0ldk(z0ZzZzknk.z0kdk(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0hmk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.Angle = z0ZzZzknk.z0kdk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0fbj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.ZOrderStyle = this.z0vdk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0llh)) {
                        b.JavaScriptForClick = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0ctk)) {
                        b.z0ldk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0dpk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // This is created through the setter z0zfk and read back through the
                            // getter z0edk; if the getter does not return it, fc is null and every
                            // item is skipped.
                            if ((b.z0edk() == null)) b.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            RenraNia.Writer.Dom.PropertyExpressionInfoList fc = b.z0edk();
                            a.ReadStartElement();
                            a.MoveToContent();
                            System.Int32 fd = 0;
                            System.Int32 fe = this.ReaderCount;
                            System.Xml.XmlNodeType ff = a.NodeType;
                            while (((ff != System.Xml.XmlNodeType.EndElement) 
                                        && (ff != 0))) {
                                if ((ff == System.Xml.XmlNodeType.Element)) {
                                    if (a.LocalName == (object)(z0hjj)) {
                                        if ((fc == null)) a.Skip(); else fc.Add(this.z0fqk(true, true));
                                    }
                                    else {
                                        this.UnknownNode(null, a.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, a.LocalName);
                                }
                                a.MoveToContent();
                                this.CheckReaderCount(ref fd, ref fe);
                                ff = a.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if (p == (object)(z0jfj)) {
                        b.ValueExpression = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0mek)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.Visible = System.Xml.XmlConvert.ToBoolean(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0rrk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.PrintVisibility = this.z0qsk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0qtk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // This checks the ScriptItems property but creates the list through
                            // the ScriptItems setter; ft below is read back from ScriptItems.
                            if ((b.ScriptItems == null)) b.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            RenraNia.Writer.Script.VBScriptItemList ft = b.ScriptItems;
                            a.ReadStartElement();
                            a.MoveToContent();
                            System.Int32 fu = 0;
                            System.Int32 fv = this.ReaderCount;
                            System.Xml.XmlNodeType fw = a.NodeType;
                            while (((fw != System.Xml.XmlNodeType.EndElement) 
                                        && (fw != 0))) {
                                if ((fw == System.Xml.XmlNodeType.Element)) {
                                    if (a.LocalName == (object)(z0hjj)) {
                                        // This item uses the same element name as the expression
                                        // list items above; the enclosing list element decides
                                        // which reader is used.
                                        if ((ft == null)) a.Skip(); else ft.Add(this.z0iek(true, true));
                                    }
                                    else {
                                        this.UnknownNode(null, a.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, a.LocalName);
                                }
                                a.MoveToContent();
                                this.CheckReaderCount(ref fu, ref fv);
                                fw = a.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if (p == (object)(z0wpj)) {
                        b.LinkInfo = this.z0sak(false, true);
                    }
                    else if (p == (object)(z0vpk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.ContentReadonly = this.z0hqk(a.ReadElementString());
                        }
                    }
                    else if (p == (object)(z0bpk)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0zfk(System.Xml.XmlConvert.ToBoolean(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0tdj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0zfk(System.Xml.XmlConvert.ToInt32(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0kxj)) {
                        b.z0zfk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0oyj)) {
                        b.Name = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0mik)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            b.z0ldk(System.Xml.XmlConvert.ToBoolean(a.ReadElementString()));
                        }
                    }
                    else if (p == (object)(z0xaj_jiejie20250110151206)) {
                        b.z0kdk(this.z0pdk(a.ReadElementString()));
                    }
                    else if (p == (object)(z0kkh)) {
                        b.Width = z0ZzZzknk.z0kdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0tvj)) {
                        b.Height = z0ZzZzknk.z0kdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0vtk)) {
                        b.DataSourceName = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0myk)) {
                        b.DataFieldNameForSeriesName = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0jvj)) {
                        b.DataFieldNameForGroupName = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0wuk)) {
                        b.DataFieldNameForText = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0lvk)) {
                        b.DataFieldNameForValue = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0gck)) {
                        b.DataFieldNameForLink = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0hzk)) {
                        b.DataFieldNameForTipText = this.z0pdk(a.ReadElementString());
                    }
                    else if (p == (object)(z0isj)) {
                        if (a.IsEmptyElement) {
                            a.Skip();
                        }
                        else {
                            // This checks the getter z0kdk() but assigns through DataItems, then
                            // reads back through z0kdk().
                            if ((b.z0kdk() == null)) b.DataItems = new RenraNia.Writer.Dom.DCChartDataItemList();
                            RenraNia.Writer.Dom.DCChartDataItemList ha = b.z0kdk();
                            a.ReadStartElement();
                            a.MoveToContent();
                            System.Int32 hb = 0;
                            System.Int32 hc = this.ReaderCount;
                            System.Xml.XmlNodeType hd = a.NodeType;
                            while (((hd != System.Xml.XmlNodeType.EndElement) 
                                        && (hd != 0))) {
                                if ((hd == System.Xml.XmlNodeType.Element)) {
                                    if (a.LocalName == (object)(z0wlh)) {
                                        if ((ha == null)) a.Skip(); else ha.Add(this.z0mak(true, true));
                                    }
                                    else {
                                        this.UnknownNode(null, a.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, a.LocalName);
                                }
                                a.MoveToContent();
                                this.CheckReaderCount(ref hb, ref hc);
                                hd = a.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if (p == (object)(z0qjj)) {
                        // The chart style is read by the same method that handles standalone chart
                        // style elements, with the same rules for empty elements and unknown
                        // children.
                        b.ChartStyle = this.z0mqk(false, true);
                    }
                    else {
                        this.UnknownNode(b, p);
                    }
                }
                else {
                    this.UnknownNode(b, a.LocalName);
                }
                a.MoveToContent();
                this.CheckReaderCount(ref c, ref e);
                f = a.NodeType;
            }
            this.ReadEndElement();
            return b;
        }
        
        /// <summary>
        /// This maps names to bit values and is built once, then cached in z0apk. The last value,
        /// 7, equals 1 | 2 | 4, so that name stands for all three lower bits at once. The keys must
        /// be distinct, because Dictionary.Add throws on a duplicate.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, long> z0kdk() {
            if ((z0apk == null)) {
                System.Collections.Generic.Dictionary<string, long> b = new System.Collections.Generic.Dictionary<string, long>();
                b.Add(z0ZzZzwkf.z0wak, 0);
                b.Add(z0ZzZzdlf.z0hsk, 1);
                b.Add(z0ZzZzqxg.z0pdk, 2);
                b.Add(z0ZzZzzjf.z0ydk, 4);
                b.Add(z0ZzZzyhf.z0xsk, 7);
                z0apk = b;
            }
            return z0apk;
        }
        
        /// <summary>
        /// This maps stored text to a label action mode through a lazily built table.
        /// </summary>
        protected internal RenraNia.Writer.Dom.LabelTextContactActionMode z0rak(string p0) {
            RenraNia.Writer.Dom.LabelTextContactActionMode a;
            if ((z0hjh == null)) {
                // The table is built under the lock and published only once it is complete. Add
                // throws if two of the keys are equal.
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.LabelTextContactActionMode> f = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.LabelTextContactActionMode>();
                    f.Add(z0ZzZzgdf.z0ysk, RenraNia.Writer.Dom.LabelTextContactActionMode.Disable);
                    f.Add(z0ZzZzczg.z0bsk, RenraNia.Writer.Dom.LabelTextContactActionMode.Normal);
                    f.Add(z0ZzZznzg.z0aak, RenraNia.Writer.Dom.LabelTextContactActionMode.FirstSectionInPage);
                    f.Add(z0ZzZzjdf.z0wsk, RenraNia.Writer.Dom.LabelTextContactActionMode.LastSectionInPage);
                    f.Add(z0ZzZzwff.z0gak, RenraNia.Writer.Dom.LabelTextContactActionMode.TableRow);
                    f.Add(z0ZzZzegf.z0hdk, RenraNia.Writer.Dom.LabelTextContactActionMode.FirstTableRowInPage);
                    f.Add(z0ZzZzqkf.z0rqk, RenraNia.Writer.Dom.LabelTextContactActionMode.LastTableRowInPage);
                    z0hjh = f;
                }
            }
            // TryGetValue overwrites a with the type's default on a miss. The explicit return
            // below is what makes every unknown text map to Disable.
            a = RenraNia.Writer.Dom.LabelTextContactActionMode.Disable;
            // p0 must not be null, because Dictionary.TryGetValue throws ArgumentNullException on
            // a null key.
            if (z0hjh.TryGetValue(p0, out a)) {
                return a;
            }
            return RenraNia.Writer.Dom.LabelTextContactActionMode.Disable;
        }
        
        /// <summary>
        /// This reads header label settings from attributes only. p0 and p1 are not read by this
        /// body.
        /// </summary>
        protected internal RenraNia.TemperatureChart.HeaderLabelInfo z0vqk(bool p0, bool p1) {
            System.Xml.XmlReader a = this.Reader;
            RenraNia.TemperatureChart.HeaderLabelInfo b = new RenraNia.TemperatureChart.HeaderLabelInfo();
            int c;
            int e;
            System.Xml.XmlNodeType f;
            // Attributes not listed here are ignored silently; only unknown child nodes reach
            // UnknownNode.
            while (a.MoveToNextAttribute()) {
                System.String g = a.LocalName;
                if (g == (object)(z0fdj)) {
                    b.Title = a.Value;
                }
                else if (g == (object)(z0vtk)) {
                    b.DataSourceName = a.Value;
                }
                else if (g == (object)(z0dmk)) {
                    b.ValueFieldName = a.Value;
                }
                else if (g == (object)(z0hij)) {
                    b.ParameterName = a.Value;
                }
                else if (g == (object)(z0tfj)) {
                    b.Value = a.Value;
                }
                else if (g == (object)(z0slj)) {
                    // XmlSerializationReader.ToChar reads the character as its numeric UTF-16
                    // code, not as literal text. For example, "44" gives ','. Non-numeric text or
                    // a value above 65535 throws.
                    b.SeperatorChar = System.Xml.Serialization.XmlSerializationReader.ToChar(a.Value);
                }
            }
            a.MoveToElement();
            if (a.IsEmptyElement) {
                a.Skip();
                return b;
            }
            a.ReadStartElement();
            a.MoveToContent();
            c = 0;
            e = this.ReaderCount;
            f = a.NodeType;
            while (((f != System.Xml.XmlNodeType.EndElement) 
                        && (f != 0))) {
                if ((f == System.Xml.XmlNodeType.Element)) {
                    // HeaderLabelInfo takes all its data from attributes, so every child element,
                    // known name or not, is reported as unknown and skipped.
                    this.UnknownNode(b, a.LocalName);
                }
                else {
                    this.UnknownNode(b, a.LocalName);
                }
                a.MoveToContent();
                this.CheckReaderCount(ref c, ref e);
                f = a.NodeType;
            }
            this.ReadEndElement();
            return b;
        }
        
        /// <summary>
        /// These are single-bit values from 1 to 128, plus 0 for the first name, so several names
        /// combine by OR. For example, the names mapped to 2 and 8 give 10. The table is cached in
        /// z0qmk after the first call, and Add throws if two keys are equal.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, long> z0jdk() {
            if ((z0qmk == null)) {
                System.Collections.Generic.Dictionary<string, long> b = new System.Collections.Generic.Dictionary<string, long>();
                b.Add(z0ZzZzoxg.z0tsk, 0);
                b.Add(z0ZzZzfgf.z0cdk, 1);
                b.Add(z0ZzZzwkf.z0msk, 2);
                b.Add(z0ZzZzmxg.z0kak_jiejie20250110151206, 4);
                b.Add(z0ZzZzwxg.z0kak, 8);
                b.Add(z0ZzZzyjf.z0ndk, 16);
                b.Add(z0ZzZzngf.z0ask, 32);
                b.Add(z0ZzZztlf.z0csk, 64);
                b.Add(z0ZzZzolf.z0vsk, 128);
                z0qmk = b;
            }
            return z0qmk;
        }
        
        /// <summary>
        /// This maps stored text to a circle style by value comparison.
        /// </summary>
        protected internal RenraNia.Drawing.CharacterCircleStyles z0tak(string p0) {
            string a;
            string b = p0;
            a = b;
            if ((a == z0ZzZzoxg.z0tsk)) {
                return RenraNia.Drawing.CharacterCircleStyles.None;
            }
            if ((a == z0ZzZzngf.z0lsk)) {
                return RenraNia.Drawing.CharacterCircleStyles.Circle;
            }
            if ((a == z0ZzZzhkf.z0bsk)) {
                return RenraNia.Drawing.CharacterCircleStyles.Rectangle;
            }
            // Unrecognised or null text reads as None, the same as the first match.
            return RenraNia.Drawing.CharacterCircleStyles.None;
        }
        
        /// <summary>
        /// This maps stored text to a border text position by value comparison.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCBorderTextPosition z0yak(string p0) {
            string a;
            string b = p0;
            a = b;
            if ((a == z0ZzZzkkf.z0adk)) {
                return RenraNia.Writer.Dom.DCBorderTextPosition.Top;
            }
            if ((a == z0ZzZzpxg.z0psk)) {
                return RenraNia.Writer.Dom.DCBorderTextPosition.Middle;
            }
            if ((a == z0ZzZzbhf.z0zdk)) {
                return RenraNia.Writer.Dom.DCBorderTextPosition.Bottom;
            }
            if ((a == z0ZzZzqjf.z0mdk)) {
                return RenraNia.Writer.Dom.DCBorderTextPosition.LeftTopRightBottom;
            }
            if ((a == z0ZzZzrjf.z0fak)) {
                return RenraNia.Writer.Dom.DCBorderTextPosition.LeftBottomRightTop;
            }
            // Unrecognised or null text reads as Top, the same as the first match.
            return RenraNia.Writer.Dom.DCBorderTextPosition.Top;
        }
        
        /// <summary>
        /// This picks a label element reader from the xsi:type attribute; without a recognised
        /// subtype name it returns null.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextLabelElementBase z0cqk(bool p0, bool p1) {
            // xsi:type is read only when p1 is true; with p1 false the method returns null without
            // touching the reader.
            System.Xml.XmlQualifiedName b = ((p1 == false) ? null : this.GetXsiType());
            if ((p1 == true)) {
                string f = ((b == null) ? null : b.Name);
                // A missing xsi:type or the base type name falls through to the final return, so
                // this method yields null for both.
                if ((((object)(f) == null) 
                            || (f == (object)(z0wbk)))) {
                }
                else {
                    // Passing false here tells the subtype reader not to read xsi:type again,
                    // because it has already been resolved.
                    if (f == (object)(z0qyk)) return this.z0xak(p0, false);
                    if (f == (object)(z0ocj)) return this.z0lek(p0, false);
                    if (f == (object)(z0vej)) return this.z0kak(p0, false);
                    // An xsi:type name that matches none of the known subtypes gives null, not an
                    // exception.
                    return null;
                }
            }
            return null;
        }
        
        /// <summary>
        /// This maps stored text to a signing mode by value comparison.
        /// </summary>
        protected internal RenraNia.Common.DCCASignMode z0uak(string p0) {
            string a;
            string b = p0;
            a = b;
            if ((a == z0ZzZzfgf.z0cdk)) {
                return RenraNia.Common.DCCASignMode.Default;
            }
            if ((a == z0ZzZzczg.z0bsk)) {
                return RenraNia.Common.DCCASignMode.Normal;
            }
            if ((a == z0ZzZzbxg.z0zdk)) {
                return RenraNia.Common.DCCASignMode.SignHand;
            }
            // Unrecognised or null text reads as Default, the same as the first match.
            return RenraNia.Common.DCCASignMode.Default;
        }
    }
}
