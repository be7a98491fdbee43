#pragma warning disable 1591

namespace zzz {
    /// <summary>
    /// xmlSerializer.XmlSerializationReader
    /// </summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// Builds a DCChartDataItem from the current element. All data comes from attributes, and
        /// p0 and p1 are not read here. Attributes with unrecognised names are passed over without
        /// any report.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCChartDataItem z0mak(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.DCChartDataItem o = new RenraNia.Writer.Dom.DCChartDataItem();
            int w;
            int z;
            System.Xml.XmlNodeType q;
            while (r.MoveToNextAttribute()) {
                string s = r.LocalName;
                // This compares references, not text. It matches only when the reader hands back
                // the very same string instance as z0ick, which holds when both come from one name
                // table. An equal string built elsewhere would not match, and the attribute would
                // be dropped without notice.
                if (s == (object)z0ick) {
                    o.SeriesName = r.Value;
                    continue;
                }
                if (s == (object)z0vlh) {
                    o.GroupName = r.Value;
                    continue;
                }
                if (s == (object)z0csj) {
                    o.Text = r.Value;
                    continue;
                }
                if (s == (object)z0taj) {
                    o.TipText = r.Value;
                    continue;
                }
                if (s == (object)z0nnj) {
                    o.Link = r.Value;
                    continue;
                }
                if (s == (object)z0abj) {
                    o.ColorValue = r.Value;
                    continue;
                }
                if (s == (object)z0qjj) {
                    o.ChartStyle = this.z0mdk(r.Value);
                    continue;
                }
                if (s == (object)z0pxk) {
                    o.SymbolType = this.z0gsk_jiejie20250110151206(r.Value);
                    continue;
                }
                if (s == (object)z0rvk) {
                    // XmlConvert.ToInt32 throws FormatException for empty or non-numeric text, and
                    // OverflowException for values outside the Int32 range, e.g. "2147483648".
                    // Either exception ends the whole read.
                    o.SymbolSize = System.Xml.XmlConvert.ToInt32(r.Value);
                    continue;
                }
                if (s == (object)z0tfj) {
                    o.Value = z0ZzZzknk.z0ldk(r.Value);
                    continue;
                }
            }
            // Moves the reader from the last attribute back to the element node. IsEmptyElement
            // and ReadStartElement below must see the element itself.
            r.MoveToElement();
            // A self-closing element such as <item a="1"/> has no end tag, so ReadEndElement would
            // fail on it. Skip moves past it, and the item keeps only its attribute values.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            w = 0;
            // w and z feed CheckReaderCount, which compares the reader's position count between
            // passes. This guards the loop against spinning on a node that is never consumed.
            z = base.ReaderCount;
            q = r.NodeType;
            while ((q != System.Xml.XmlNodeType.EndElement) && (q != System.Xml.XmlNodeType.None)) {
                // Both branches report the node as unknown. This element has no recognised
                // children, so any child element, text or comment is handed to UnknownNode, which
                // consumes it.
                if (q == System.Xml.XmlNodeType.Element) {
                    base.UnknownNode(o, this.Reader.LocalName);
                }
                else {
                    base.UnknownNode(o, this.Reader.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref w, ref z);
                q = r.NodeType;
            }
            // Consumes the closing tag that matches the ReadStartElement above.
            base.ReadEndElement();
            return o;
        }
        /// <summary>
        /// Reads an element whose concrete class is named by its xsi:type attribute and hands it to
        /// the reader for that class. The type is looked up only when p1 is true. With p1 false the
        /// result is always null.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextElement z0nak(bool p0, bool p1) {
            System.Xml.XmlQualifiedName t = (p1 ? base.GetXsiType() : null);
            if (p1) {
                string tt = (t == null ? null : t.Name);
                // With no xsi:type, or with the base name z0qlj, control falls through to return
                // null. Type names not listed below also return null. On these paths the element
                // is skipped before control returns to the caller.
                if (((object)tt == null) || (tt == (object)z0qlj)) {
                }
                else if (tt == (object)z0hik) {
                    // The chosen reader gets p1 as false, so it does not look at xsi:type a second
                    // time. p0 is passed through unchanged.
                    return this.z0ewk(p0, false);
                }
                else if (tt == (object)z0nmk) {
                    return this.z0fdk(p0, false);
                }
                else if (tt == (object)z0ezk) {
                    return this.z0hdk(p0, false);
                }
                else if (tt == (object)z0zdj) {
                    return this.z0mwk(p0, false);
                }
                else if (tt == (object)z0duk) {
                    return this.z0fwk(p0, false);
                }
                else if (tt == (object)z0ekj) {
                    return this.z0tsk(p0, false);
                }
                else if (tt == (object)z0nyk) {
                    return this.z0msk(p0, false);
                }
                else if (tt == (object)z0ivj) {
                    return this.z0qek(p0, false);
                }
                else if (tt == (object)z0mhj) {
                    return this.z0pqk(p0, false);
                }
                else if (tt == (object)z0wfj) {
                    return this.z0bwk(p0, false);
                }
                else if (tt == (object)z0xrk) {
                    return this.z0hak(p0, false);
                }
                else if (tt == (object)z0rmk) {
                    return this.z0bqk(p0, false);
                }
                else if (tt == (object)z0elj) {
                    return this.z0aak(p0, false);
                }
                else if (tt == (object)z0klj) {
                    return this.z0bsk(p0, false);
                }
                else if (tt == (object)z0kyj) {
                    return this.z0sek(p0, false);
                }
                else if (tt == (object)z0wbk) {
                    return this.z0cqk(p0, false);
                }
                else if (tt == (object)z0qyk) {
                    return this.z0xak(p0, false);
                }
                else if (tt == (object)z0ocj) {
                    return this.z0lek(p0, false);
                }
                else if (tt == (object)z0vej) {
                    return this.z0kak(p0, false);
                }
                else if (tt == (object)z0ack) {
                    return this.z0owk(p0, false);
                }
                else if (tt == (object)z0ccj) {
                    return this.z0lwk(p0, false);
                }
                else if (tt == (object)z0zvj) {
                    return this.z0ysk(p0, false);
                }
                else if (tt == (object)z0emj) {
                    return this.z0osk(p0, false);
                }
                else if (tt == (object)z0ztk) {
                    return this.z0mdk(p0, false);
                }
                else if (tt == (object)z0pyk) {
                    return this.z0ssk(p0, false);
                }
                else if (tt == (object)z0fpj) {
                    return this.z0jqk(p0, false);
                }
                else if (tt == (object)z0irj) {
                    return this.z0vak(p0, false);
                }
                else if (tt == (object)z0nek) {
                    return this.z0oak(p0, false);
                }
                else if (tt == (object)z0fik) {
                    return this.z0lsk(p0, false);
                }
                else if (tt == (object)z0jnk) {
                    return this.z0gak(p0, false);
                }
                else if (tt == (object)z0cyk) {
                    return this.z0vdk(p0, false);
                }
                else if (tt == (object)z0qok) {
                    return this.z0dsk(p0, false);
                }
                else if (tt == (object)z0rbk_jiejie20250110151206) {
                    return this.z0tqk(p0, false);
                }
                else if (tt == (object)z0tpj) {
                    return this.z0dqk(p0, false);
                }
                else if (tt == (object)z0ruj) {
                    return this.z0ydk(p0, false);
                }
                else if (tt == (object)z0rrj) {
                    return this.z0pdk(p0, false);
                }
                else if (tt == (object)z0eij) {
                    return this.z0qsk(p0, false);
                }
                else if (tt == (object)z0jxk) {
                    return this.z0bak(p0, false);
                }
                else if (tt == (object)z0kik) {
                    return this.z0nsk(p0, false);
                }
                else if (tt == (object)z0xlj) {
                    return this.z0wdk(p0, false);
                }
                else if (tt == (object)z0xqj) {
                    return this.z0zfk(p0, false);
                }
                else if (tt == (object)z0auk) {
                    return this.z0vsk(p0, false);
                }
                else if (tt == (object)z0epj) {
                    return this.z0rdk(p0, false);
                }
                else if (tt == (object)z0gmk) {
                    return this.z0yak(p0, false);
                }
                else if (tt == (object)z0lkh) {
                    return this.z0cdk(p0, false);
                }
                else if (tt == (object)z0lok) {
                    return this.z0ndk(p0, false);
                }
                else if (tt == (object)z0dij) {
                    return this.z0uwk(p0, false);
                }
                else if (tt == (object)z0awj) {
                    return this.z0kdk(p0, false);
                }
                else if (tt == (object)z0kgj) {
                    return this.z0tek(p0, false);
                }
                else if (tt == (object)z0gcj_jiejie20250110151206) {
                    return this.z0zqk(p0, false);
                }
                else if (tt == (object)z0ofj) {
                    return this.z0ldk(p0, false);
                }
                else if (tt == (object)z0cqj) {
                    return this.z0idk(p0, false);
                }
                else if (tt == (object)z0ayk) {
                    return this.z0oqk(p0, false);
                }
                else if (tt == (object)z0uvj) {
                    return this.z0sqk(p0, false);
                }
                else if (tt == (object)z0swj) {
                    return this.z0gdk(p0, false);
                }
                this.Reader.Skip();
            }
            return null;
        }
        /// <summary>
        /// Builds an XTextMedicalExpressionFieldElement from two integer attributes, then from
        /// child elements matched by name in any order. A child element that appears twice is
        /// applied twice. A simple setting keeps the later value, and list items add up.
        /// </summary>
        protected internal RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement z0bak(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement o = new RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement();
            int w;
            int z;
            System.Xml.XmlNodeType q;
            string s;
            while (r.MoveToNextAttribute()) {s = r.LocalName;
                // Unrecognised attributes are ignored silently. A value that is not an integer
                // makes XmlConvert.ToInt32 throw.
                if (s == (object)z0avk) {o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);}
                else if (s == (object)z0mej) {o.z0edk(System.Xml.XmlConvert.ToInt32(r.Value));} }
            r.MoveToElement();
            string t;
            RenraNia.Writer.Dom.XAttributeList e;
            int c;
            int n;
            System.Xml.XmlNodeType x;
            RenraNia.Writer.Dom.PropertyExpressionInfoList p;
            int l;
            int k;
            System.Xml.XmlNodeType h;
            RenraNia.Writer.Script.DomExpressionList f;
            int u;
            int v;
            System.Xml.XmlNodeType y;
            RenraNia.Writer.Script.VBScriptItemList a;
            int ab;
            int cd;
            System.Xml.XmlNodeType de;
            RenraNia.Writer.Dom.XTextElementList fg;
            int gh;
            int hi;
            System.Xml.XmlNodeType ij;
            // For a self-closing field element, only the two attribute values are kept and every
            // other setting stays at its initial value.
            if (r.IsEmptyElement) {r.Skip();return o;}
            r.ReadStartElement();
            // w and z guard the outer loop only. Each nested list loop keeps its own pair of
            // counters, so the counts do not interfere with one another.
            r.MoveToContent();w = 0;z = base.ReaderCount;q = r.NodeType;
            while (q != System.Xml.XmlNodeType.EndElement && q!=System.Xml.XmlNodeType.None) {
                if (q==System.Xml.XmlNodeType.Element) {t=r.LocalName;
                    // Child names are compared by reference, like the attribute names. Only the
                    // name-table instance matches, not an equal string.
                    if (t == (object)z0moj) {
                        // A self-closing list element leaves Attributes as it was, null included.
                        // A non-empty one appends to the existing list rather than replacing it,
                        // so a repeated list element adds its items to the earlier ones.
                        if (r.IsEmptyElement) {r.Skip();}else {
                            if (o.Attributes==null) o.Attributes=new RenraNia.Writer.Dom.XAttributeList();e=o.Attributes;r.ReadStartElement();
                            r.MoveToContent();c=0;n=base.ReaderCount;x=r.NodeType;
                            while (x != System.Xml.XmlNodeType.EndElement && x!=System.Xml.XmlNodeType.None) {
                                if (x==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0ljh) {
                                        // Children that are not items are reported through
                                        // UnknownNode with no owning object, so they are consumed
                                        // without touching the element.
                                        if (e==null) {r.Skip();}else{e.Add(this.z0hqk(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref c,ref n);x=r.NodeType;}base.ReadEndElement();} }
                    else if (t == (object)z0yck) {
                        // Value-typed settings skip a self-closing element and keep their current
                        // value, since converting an empty string would throw. Text settings have
                        // no such check: ReadElementString returns an empty string for a
                        // self-closing element, so the property becomes empty rather than staying
                        // unset. The cast picks the member declared on XTextElement, because o's
                        // own type also declares members named z0hdk, z0kdk, z0ldk and z0zfk that
                        // take other argument types.
                        if (r.IsEmptyElement) {r.Skip();} else { o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));} }
                    else if (t == (object)z0hfj) {((RenraNia.Writer.Dom.XTextElement)o).ID = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0rxj) {o.Name = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0ank) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.TransparentEncryptMode=this.z0tdk(r.ReadElementString());} }
                    else if (t == (object)z0lwj) {o.EmitDataFieldName=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0zhj) {o.EmitDataSource=this.z0zwk(false,true);}
                    else if (t == (object)z0huj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.AutoFixTextMode=this.z0mak(r.ReadElementString());} }
                    else if (t == (object)z0yhj) {o.LimitedInputChars=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0ikj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0oik) {o.DataFeedback=this.z0jek(false,true);}
                    else if (t == (object)z0ldj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.MaxInputLength = System.Xml.XmlConvert.ToInt32(r.ReadElementString());} }
                    else if (t == (object)z0kwj) {o.DataName=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0drk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0zmj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0ipk) {o.ReferencedDataName=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0suj) {o.ToolTip=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0bcj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.AcceptTab = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0llh) {o.JavaScriptForClick=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0ctk) {o.JavaScriptForDoubleClick=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0dpk) {
                        if (r.IsEmptyElement) {r.Skip();} else {
                            // Like Attributes, the list is created only when missing. A
                            // self-closing element leaves PropertyExpressions untouched.
                            if (o.PropertyExpressions==null) o.PropertyExpressions=new RenraNia.Writer.Dom.PropertyExpressionInfoList();p=o.PropertyExpressions;r.ReadStartElement();
                            r.MoveToContent();l=0;k=base.ReaderCount;h=r.NodeType;
                            while (h != System.Xml.XmlNodeType.EndElement && h!=System.Xml.XmlNodeType.None) {
                                if (h==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0hjj) {
                                        // The item name z0hjj is also used inside the script list.
                                        // The enclosing list element, not the item name, decides
                                        // which class is built.
                                        if (p==null) {r.Skip();}else{p.Add(this.z0fqk(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref l,ref k);h=r.NodeType;}base.ReadEndElement();} }
                    else if (t == (object)z0cwj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0hpk) {o.ValidateStyle=this.z0twk(false,true);}
                    else if (t == (object)z0okj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.AutoHideMode=this.z0ldk(r.ReadElementString());} }
                    else if (t == (object)z0sjh) {o.ValueBinding=this.z0nwk(false,true);}
                    else if (t == (object)z0vxj) {o.DefaultValueForValueBinding=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0llj) {o.ElementIDForEditableDependent=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0sfj) {o.ContentReadonlyExpression=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0epk) {o.VisibleExpression=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0ghj) {o.PrintVisibilityExpression=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0jfj) {o.ValueExpression=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0tdj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.UserFlags = System.Xml.XmlConvert.ToInt32(r.ReadElementString());} }
                    else if (t == (object)z0ajj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.EnablePermission=this.z0aqk(r.ReadElementString());} }
                    else if (t == (object)z0ykh) {o.z0ddk(this.z0lak_jiejie20250110151206(false,true));}
                    else if (t == (object)z0vpk) {
                        // The cast to int selects the z0ddk overload that takes an int. o.z0ddk is
                        // also called with other argument types in this method.
                        if (r.IsEmptyElement) {r.Skip();} else {o.z0ddk(((int)(this.z0hqk(r.ReadElementString()))));} }
                    else if (t == (object)z0tpk) {
                        if (r.IsEmptyElement) {r.Skip();} else {
                            // The list is created only when missing. Parsed expressions are
                            // appended after any already present.
                            if (o.Expressions==null) o.Expressions=new RenraNia.Writer.Script.DomExpressionList();f=o.Expressions;r.ReadStartElement();
                            r.MoveToContent();u=0;v=base.ReaderCount;y=r.NodeType;
                            while (y != System.Xml.XmlNodeType.EndElement && y!=System.Xml.XmlNodeType.None) {
                                if (y==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0rfj) {
                                        // The item name z0rfj is also used inside the event
                                        // expression list. The enclosing list element decides
                                        // whether a DomExpression or an EventExpressionInfo is
                                        // built.
                                        if (f==null) {r.Skip();}else{f.Add(this.z0qqk(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref u,ref v);y=r.NodeType;}base.ReadEndElement();} }
                    else if (t == (object)z0qtk) {
                        if (r.IsEmptyElement) {r.Skip();} else {
                            if (o.ScriptItems==null) o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());a=o.ScriptItems;r.ReadStartElement();
                            r.MoveToContent();ab=0;cd=base.ReaderCount;de=r.NodeType;
                            while (de != System.Xml.XmlNodeType.EndElement && de!=System.Xml.XmlNodeType.None) {
                                if (de==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0hjj) {
                                        if (a==null) {r.Skip();}else{a.Add(this.z0iek(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref ab,ref cd);de=r.NodeType;}base.ReadEndElement();} }
                    else if (t == (object)z0wik) {o.CopySource=this.z0hek(false,true);}
                    else if (t == (object)z0kxj) {o.z0idk(this.z0pdk(r.ReadElementString()));}
                    else if (t == (object)z0btj_jiejie20250110151206) {
                        if (r.IsEmptyElement) {r.Skip();} else {
                            // The list is created only when missing. Child elements are appended
                            // in document order after any already present.
                            if (o.ElementsForSerialize==null) o.ElementsForSerialize=new RenraNia.Writer.Dom.XTextElementList();fg=o.ElementsForSerialize;r.ReadStartElement();
                            r.MoveToContent();gh=0;hi=base.ReaderCount;ij=r.NodeType;
                            while (ij != System.Xml.XmlNodeType.EndElement && ij!=System.Xml.XmlNodeType.None) {
                                if (ij==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0qlj) {
                                        // Each child element named z0qlj goes through z0nak with
                                        // type checking on, so the child's own xsi:type picks its
                                        // class. When z0nak returns null, null is added to the
                                        // list.
                                        if (fg==null) {r.Skip();}else{fg.Add(this.z0nak(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref gh,ref hi);ij=r.NodeType;}base.ReadEndElement();} }
                    else if (t == (object)z0guk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.AcceptChildElementTypes2=this.z0hsk(r.ReadElementString());} }
                    else if (t == (object)z0rrk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.PrintVisibility=this.z0qsk(r.ReadElementString());} }
                    else if (t == (object)z0mek) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0bpk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.Deleteable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0ark) {
                        if (r.IsEmptyElement) {r.Skip();} else {((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));} }
                    else if (t == (object)z0sok_jiejie20250110151206) { o.SetStartText(this.z0pdk(r.ReadElementString()));}
                    else if (t == (object)z0baj) { o.z0zfk(this.z0pdk(r.ReadElementString()));}
                    else if (t == (object)z0clh) { o.BorderColor = this.z0zfk(true);}
                    else if (t == (object)z0vlj) {o.BorderElementColorValue=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0wmj) {o.TextColorString=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0jpk) {
                        // The cast to int selects the int overload of z0ldk on
                        // XTextFieldElementBase rather than the string or bool forms.
                        if (r.IsEmptyElement) {r.Skip();} else {((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0ldk(((int)(this.z0ysk(r.ReadElementString()))));} }
                    else if (t == (object)z0egj) {
                        if (r.IsEmptyElement) {r.Skip();} else {((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0zfk(((int)(this.z0ysk(r.ReadElementString()))));} }
                    else if (t == (object)z0gqj) {o.BackgroundTextColorString=this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0mwj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.BorderTextPosition = this.z0yak(r.ReadElementString());} }
                    else if (t == (object)z0eaj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.z0gdk(((int)(this.z0rsk(r.ReadElementString()))));} }
                    else if (t == (object)z0jxj) {
                        if (r.IsEmptyElement) {r.Skip();} else {((RenraNia.Writer.Dom.XTextInputFieldElementBase)o).z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));} }
                    else if (t == (object)z0lyk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.MoveFocusHotKey = this.z0fsk(r.ReadElementString());} }
                    else if (t == (object)z0hxj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.TabIndex = System.Xml.XmlConvert.ToInt32(r.ReadElementString());} }
                    else if (t == (object)z0lej) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.SpecifyWidth = z0ZzZzknk.z0kdk(r.ReadElementString());} }
                    else if (t == (object)z0jbk) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.Alignment = this.z0isk(r.ReadElementString());} }
                    else if (t == (object)z0tik) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.z0jdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));} }
                    else if (t == (object)z0foj) {o.DefaultValue = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0pxj) {
                        if (r.IsEmptyElement) {r.Skip();} else {
                            // The list is created only when missing. Items go through z0gwk with
                            // type checking on.
                            if (o.EventExpressions==null) o.z0zfk(new RenraNia.Writer.Expression.EventExpressionInfoList());RenraNia.Writer.Expression.EventExpressionInfoList jr=o.EventExpressions;r.ReadStartElement();
                            r.MoveToContent();int js=0;int jt=base.ReaderCount;System.Xml.XmlNodeType ju=r.NodeType;
                            while (ju != System.Xml.XmlNodeType.EndElement && ju!=System.Xml.XmlNodeType.None) {
                                if (ju==System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0rfj) {
                                        if (jr==null) {r.Skip();}else{jr.Add(this.z0gwk(true, true));} }
                                    else { base.UnknownNode(null, r.LocalName); } } else { base.UnknownNode(null, r.LocalName); }
                                r.MoveToContent();base.CheckReaderCount(ref js,ref jt);ju=r.NodeType;}base.ReadEndElement();}
                    }
                    else if (t == (object)z0lsj) {o.z0hdk(this.z0pdk(r.ReadElementString()));}
                    else if (t == (object)z0zpk) {o.PostValue = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0hok) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.CanBeViewEncryedText = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0oyj) {o.z0gdk(this.z0pdk(r.ReadElementString()));}
                    else if (t == (object)z0mvj) {o.DisplayFormat = this.z0zsk(false,true);}
                    else if (t == (object)z0twj) {o.ValueListItems = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0npk) {o.InnerValue = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0zuj) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.z0ldk(((int)(this.z0aqk(r.ReadElementString()))));} }
                    else if (t == (object)z0rtj) {o.BackgroundText = this.z0pdk(r.ReadElementString());}
                    else if (t == (object)z0ibk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.z0jdk(((int)(this.z0hak(r.ReadElementString()))));} }
                    else if (t == (object)z0xbk) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.z0zfk(((int)(this.z0idk(r.ReadElementString()))));} }
                    else if (t == (object)z0huk) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.EnableHighlight=this.z0kak(r.ReadElementString());} }
                    else if (t == (object)z0ejj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));} }
                    else if (t == (object)z0mik) {
                        if (r.IsEmptyElement) {r.Skip();} else { o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));} }
                    else if (t == (object)z0fgj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.VAlign=this.z0wsk(r.ReadElementString());} }
                    else if (t == (object)z0dej) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.EditValueInDialog = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());} }
                    else if (t == (object)z0kkh) {o.Width=z0ZzZzknk.z0kdk(r.ReadElementString());}
                    else if (t == (object)z0tvj) {o.Height=z0ZzZzknk.z0kdk(r.ReadElementString());}
                    else if (t == (object)z0xhj) {
                        if (r.IsEmptyElement) {r.Skip();} else {o.ExpressionStyle=this.z0bqk(r.ReadElementString());} }
                    else {base.UnknownNode(o, t);} } else {base.UnknownNode(o, r.LocalName);}
                // After each child the reader moves to the next content node. CheckReaderCount
                // then guards against a pass that did not advance.
                r.MoveToContent();base.CheckReaderCount(ref w,ref z);q=r.NodeType;}
            // Consumes the closing tag that matches the ReadStartElement above. It is reached only
            // for elements that were not self-closing.
            base.ReadEndElement();
            return o;
        }
    }
}
#pragma warning restore 1591
