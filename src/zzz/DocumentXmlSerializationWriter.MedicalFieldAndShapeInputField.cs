/*
 * Turns document field objects into XML through XmlSerializationWriter. It covers a shape input
 * field, the medical expression field built on it, a temperature chart and an emit data source
 * field info, plus two maps from enum values to text. Each element writer writes nothing for a
 * null object and checks the exact runtime type unless an xsi:type is asked for. It then opens the
 * element, writes its attributes, writes child content only for members that differ from their
 * defaults, and closes the element. The shape writer hands exact subtypes to their own overloads
 * with xsi:type switched on, and the medical writer repeats the shape member sequence line for
 * line before adding its own members. Nested objects, collection items and enum members go through
 * other z0zfk overloads, each picked by the static type of its argument.
 */
namespace zzz
{
	public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {

	    /// <summary>
	    /// Writes a shape input field as element p0 in namespace p1. A null p2 writes nothing at
	    /// all. With p4 false the runtime type must be exactly this class or one of the three
	    /// subtypes below. With p4 true that check is skipped and xsi:type is added.
	    /// </summary>
	    /// <summary>
	    /// Writes a medical expression field: the shape input field's members as the shape input
	    /// field writer writes them (through p2, the field seen as its base), then its own
	    /// alignment, dialog flag, size and expression style; with p4 set it carries the xsi:type
	    /// the element dispatch maps to the medical field reader z0bak.
	    /// </summary>
	    protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement medical, bool p3, bool p4) {
	        // Holding the medical field in a base-typed local lets the shared member sequence read
	        // it like a plain shape input field; any member the medical class hides with new is
	        // therefore read from the base class.
	        RenraNia.Writer.Dom.XTextShapeInputFieldElement p2 = medical;
	        // Stores the current XmlWriter in z0kdk before anything is written; a is the same
	        // writer and is used for every direct attribute and element write below.
	        this.z0kdk = this.Writer;
	        System.Xml.XmlWriter a = this.Writer;
	        // A null field produces no output at all: no empty element and no nil marker, so the
	        // caller's element count changes.
	        if ((p2 == null)) {
	        } else {
	            System.Type e;
	            // With p4 false the type must match exactly, so even a class derived from the
	            // medical field is rejected here rather than written with the wrong set of
	            // members.
	            if ((p4 == false)) {
	                e = p2.GetType();
	                if ((e != typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement))) {
                    // The exception is thrown before WriteStartElement, so a rejected object
                    // leaves no half-open element in the output.
                    throw this.CreateUnknownTypeException(p2);
	                }
	            }
	            // Opens element p0 in namespace p1 with no prefix forcing and no extra namespace
	            // declarations; every write until WriteEndElement lands inside it.
	            this.WriteStartElement(p0, p1, p2, false, null);
	            if ((p4 == true)) this.WriteXsiType(z0ZzZzdff.z0qdk, "");
	            // Attributes must follow the start tag directly, before any child element, because
	            // XmlWriter cannot add an attribute once element content has begun. StyleIndex -1
	            // counts as unset and is left out.
	            if ((p2.StyleIndex == -1)) {
	            } else {
	                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
	            }
	            // The container-level value from z0edk becomes an attribute only when it is
	            // nonzero; for 0 the attribute is absent and a reader is left with its own
	            // default.
	            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk() == 0)) {
	            } else {
	                a.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk()));
	            }
	            RenraNia.Writer.Dom.XAttributeList r = p2.Attributes;
	            int t;
	            int v;
	            // A wrapper element is written only for a non-null list with at least one entry,
	            // so a null list and an empty list produce identical XML.
	            if ((((r != null) 
	                        && (r.z0isk() > 0)) == false)) {
	            } else {
	                t = r.z0isk();
	                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
	                v = 0;
	                for (; (v < t); v = (v + 1)) {
	                    // Each attribute entry goes through its own overload under one shared
	                    // element name, in list order from index 0 to the count read before the
	                    // loop.
	                    this.z0zfk(z0ZzZzzff.z0qsk, "", r[v], true, false);
	                }
	                a.WriteEndElement();
	            }
	            // The XTextElement-level value from z0kdk is written only when nonzero; the cast
	            // selects the base member rather than any member of the same name on the derived
	            // type.
	            if ((((RenraNia.Writer.Dom.XTextElement)p2).z0kdk() == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)p2).z0kdk()));
	            }
	            // Plain string members go through the two-argument z0zfk overload, which chooses
	            // how a given value is written.
	            this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
	            this.z0zfk(z0ZzZzexg.z0hak, p2.Name);
	            // Enum members follow one pattern: value 0 (the default) is skipped, and any other
	            // value is turned into text by the matching enum converter before being written as
	            // a child element.
	            if ((p2.TransparentEncryptMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(p2.TransparentEncryptMode));
	            }
	            this.z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
	            // Nested objects are passed with false and false, like the collection items but
	            // with the third argument cleared, and their own overload decides what to write.
	            this.z0zfk(z0ZzZzqzg.z0osk, "", p2.EmitDataSource, false, false);
	            if ((p2.AutoFixTextMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(p2.AutoFixTextMode));
	            }
	            this.z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
	            // Boolean flags that default to false are written only when true, as XmlConvert
	            // text "true".
	            if ((p2.HiddenPrintWhenEmpty == true)) {
	                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
	            }
	            this.z0zfk(z0ZzZzojf.z0qsk, "", p2.DataFeedback, false, false);
	            // MaxInputLength 0 counts as no limit set and is omitted; 50, for example, is
	            // written as "50".
	            if ((p2.MaxInputLength == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(p2.MaxInputLength));
	            }
	            this.z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
	            if ((p2.CanBeReferenced == true)) {
	                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
	            }
	            if ((p2.BringoutToSave == true)) {
	                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(p2.BringoutToSave));
	            }
	            this.z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
	            this.z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
	            if ((p2.AcceptTab == true)) {
	                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(p2.AcceptTab));
	            }
	            this.z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
	            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
	            // Property expressions use the same guarded wrapper-and-loop shape as the
	            // attribute list, with their own wrapper and item names.
	            RenraNia.Writer.Dom.PropertyExpressionInfoList cy = p2.PropertyExpressions;
	            int en;
	            int eo;
	            if ((((cy != null) 
	                        && (cy.Count > 0)) == false)) {
	            } else {
	                en = cy.Count;
	                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
	                eo = 0;
	                for (; (eo < en); eo = (eo + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", cy[eo], true, false);
	                }
	                a.WriteEndElement();
	            }
	            if ((p2.EnableValueValidate == true)) {
	                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
	            }
	            this.z0zfk(z0ZzZzyhf.z0sak, "", p2.ValidateStyle, false, false);
	            if ((p2.AutoHideMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(p2.AutoHideMode));
	            }
	            this.z0zfk(z0ZzZzwjf.z0cdk, "", p2.ValueBinding, false, false);
	            this.z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
	            this.z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
	            this.z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
	            this.z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
	            this.z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
	            this.z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
	            if ((p2.UserFlags == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.UserFlags));
	            }
	            // EnablePermission is omitted when it is Inherit; True or False goes through the
	            // DCBooleanValue map below, and a value outside the three cases throws there.
	            if ((p2.EnablePermission
                            == RenraNia.Writer.DCBooleanValue.Inherit)) {
	            } else {
	                a.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(p2.EnablePermission));
	            }
	            this.z0zfk(z0ZzZzghf.z0jdk, "", p2.z0ksk(), false, false);
	            // The integer from z0tdk is compared with 2 and, when different, cast to
	            // ContentReadonlyState so its converter can name it.
	            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk()))));
	            }
	            // Expressions and script items each get their own wrapper element, and each
	            // wrapper is again written only when its list holds entries.
	            RenraNia.Writer.Script.DomExpressionList ev = p2.Expressions;
	            int ex;
	            int ey;
	            if ((((ev != null) 
	                        && (ev.Count > 0)) == false)) {
	            } else {
	                ex = ev.Count;
	                a.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
	                ey = 0;
	                for (; (ey < ex); ey = (ey + 1)) {
	                    this.z0zfk(z0ZzZzzjf.z0dsk, "", ev[ey], true, false);
	                }
	                a.WriteEndElement();
	            }
	            RenraNia.Writer.Script.VBScriptItemList fa = p2.ScriptItems;
	            int fc;
	            int fd;
	            if ((((fa != null) 
	                        && (fa.Count > 0)) == false)) {
	            } else {
	                fc = fa.Count;
	                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
	                fd = 0;
	                for (; (fd < fc); fd = (fd + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", fa[fd], true, false);
	                }
	                a.WriteEndElement();
	            }
	            // CopySource is a nested object; the z0idk value from the container base is
	            // written as a single value after it.
	            this.z0zfk(z0ZzZzczg.z0xdk, "", p2.CopySource, false, false);
	            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)p2).z0idk());
	            // ElementsForSerialize counts its entries with z0isk rather than Count, and both
	            // the guard and the loop bound use that count.
	            RenraNia.Writer.Dom.XTextElementList ff = p2.ElementsForSerialize;
	            int fh;
	            int fi;
	            if ((((ff != null) 
	                        && (ff.z0isk() > 0)) == false)) {
	            } else {
	                fh = ff.z0isk();
	                a.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
	                fi = 0;
	                for (; (fi < fh); fi = (fi + 1)) {
	                    this.z0zfk(z0ZzZzjdf.z0rak, "", ff[fi], true, false);
	                }
	                a.WriteEndElement();
	            }
	            // AcceptChildElementTypes2 is compared with ElementType.All as an integer. This
	            // one is written with the serializer's own WriteElementString and an empty
	            // namespace, not through a.
	            if ((((int)(p2.AcceptChildElementTypes2)) 
	                        == ((int)(RenraNia.Writer.Dom.ElementType.All)))) {
	            } else {
	                this.WriteElementString(z0ZzZzjdf.z0pdk, "", this.z0zfk(p2.AcceptChildElementTypes2));
	            }
	            if ((p2.PrintVisibility == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
	            }
	            // Visible defaults to true, so only false is written; a visible field adds nothing
	            // here.
	            if ((p2.Visible == false)) {
	                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
	            }
	            if ((p2.Deleteable == false)) {
	                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
	            }
	            if ((p2.z0edk() == false)) {
	            } else {
	                this.z0ldk(z0ZzZzrxg.z0psk, System.Xml.XmlConvert.ToString(p2.z0edk()));
	            }
	            // Start text is read through the XTextFieldElementBase cast so that base class's
	            // GetStartText is the one used.
	            this.z0zfk(z0ZzZzwxg.z0ldk, ((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).GetStartText());
	            this.z0zfk(z0ZzZzkhf.z0qdk, p2.z0zfk());
	            // BorderColor goes through a four-argument overload with no fifth flag, unlike the
	            // other nested objects.
	            this.z0zfk(z0ZzZzhjf.z0vsk, "", p2.BorderColor, false);
	            this.z0zfk(z0ZzZzclf.z0zdk, p2.BorderElementColorValue);
	            this.z0zfk(z0ZzZzwgf.z0fqk, p2.TextColorString);
	            // Both DCBooleanValueHasDefault members are skipped at 2 and otherwise cast to
	            // that enum before conversion.
	            if ((((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzkhf.z0fsk, null, this.z0zfk(((RenraNia.Writer.DCBooleanValueHasDefault)(((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk()))));
	            }
	            if ((p2.z0idk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZznzg.z0ask, null, this.z0zfk(((RenraNia.Writer.DCBooleanValueHasDefault)(p2.z0idk()))));
	            }
	            this.z0zfk(z0ZzZzjjf.z0bak, p2.BackgroundTextColorString);
	            // BorderTextPosition is left out at Top and FastInputMode at Default; any other
	            // value goes through its converter.
	            if ((p2.BorderTextPosition 
	                        == RenraNia.Writer.Dom.DCBorderTextPosition.Top)) {
	            } else {
	                a.WriteElementString(z0ZzZzxff.z0hsk, null, this.z0zfk(p2.BorderTextPosition));
	            }
	            if (((p2.FastInputMode) 
	                        == RenraNia.Writer.DCFastInputMode.Default)) {
	            } else {
	                a.WriteElementString(z0ZzZzrhf.z0sak, null, this.z0zfk(p2.FastInputMode));
	            }
	            // TabStop defaults to true, so only false is written.
	            if ((p2.TabStop == true)) {
	            } else {
	                this.z0ldk(z0ZzZzrjf.z0isk, System.Xml.XmlConvert.ToString(p2.TabStop));
	            }
	            // MoveFocusHotKey is compared as an integer with 1, skipped when equal, and
	            // otherwise written through the serializer's WriteElementString with an empty
	            // namespace.
	            if ((((int)(p2.MoveFocusHotKey)) 
	                        == 1)) {
	            } else {
	                this.WriteElementString(z0ZzZzkjf.z0fsk, "", this.z0zfk(p2.MoveFocusHotKey));
	            }
	            if ((p2.TabIndex == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzvjf.z0tdk, System.Xml.XmlConvert.ToString(p2.TabIndex));
	            }
	            // SpecifyWidth 0f is left out; 12.5f, for example, is written as "12.5" through
	            // XmlConvert.
	            if ((p2.SpecifyWidth == 0f)) {
	            } else {
	                this.z0ldk(z0ZzZzskf.z0vdk, System.Xml.XmlConvert.ToString(p2.SpecifyWidth));
	            }
	            // StringAlignment.Near is the value left out; Center or Far is written.
	            if ((p2.Alignment 
	                        == System.Drawing.StringAlignment.Near)) {
	            } else {
	                a.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(p2.Alignment));
	            }
	            if ((p2.AutoFixFontSize == false)) {
	            } else {
	                this.z0ldk(z0ZzZzeff.z0pdk, System.Xml.XmlConvert.ToString(p2.AutoFixFontSize));
	            }
	            this.z0zfk(z0ZzZzfff.z0bdk, p2.DefaultValue);
	            // Event expressions declare their counters inside the guarded block but otherwise
	            // follow the same wrapper-and-loop pattern.
	            RenraNia.Writer.Expression.EventExpressionInfoList fz = p2.EventExpressions;
	            if ((((fz != null) 
	                        && (fz.Count > 0)) == false)) {
	            } else {
	                int gb = fz.Count;
	                a.WriteStartElement(null, z0ZzZzzxg.z0cdk, null);
	                for (int gc = 0; (gc < gb); gc = (gc + 1)) {
	                    this.z0zfk(z0ZzZzzjf.z0dsk, "", fz[gc], true, false);
	                }
	                a.WriteEndElement();
	            }
	            this.z0zfk(z0ZzZzeff.z0vsk, p2.z0ask());
	            this.z0zfk(z0ZzZzzzg.z0cak, p2.PostValue);
	            // CanBeViewEncryedText defaults to true and is written only when false.
	            if ((p2.CanBeViewEncryedText == true)) {
	            } else {
	                this.z0ldk(z0ZzZzmgf.z0ssk, System.Xml.XmlConvert.ToString(p2.CanBeViewEncryedText));
	            }
	            // Name is written again here under z0ZzZzwjf.z0cak, the same name the emit data
	            // source field writer uses for its Name attribute.
	            this.z0zfk(z0ZzZzwjf.z0cak, p2.Name);
	            this.z0zfk(z0ZzZzehf.z0yqk, "", p2.DisplayFormat, false, false);
	            this.z0zfk(z0ZzZzmlf.z0uak, p2.ValueListItems);
	            // InnerValue and BackgroundText are read through the XTextInputFieldElementBase
	            // cast.
	            this.z0zfk(z0ZzZzrzg.z0ask, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).InnerValue);
	            if ((p2.z0ndk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzkdf.z0dsk, null, this.z0zfk(((RenraNia.Writer.DCBooleanValue)(p2.z0ndk()))));
	            }
	            this.z0zfk(z0ZzZzqkf.z0fqk, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).BackgroundText);
	            // The z0qsk value is left out at 0; the z0xdk value is left out when it equals
	            // DCVisibleState.Default and is otherwise cast to DCVisibleState.
	            if ((p2.z0qsk()
                            == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzvgf.z0yak_jiejie20250110151206, null, this.z0zfk(p2.z0qsk()));
	            }
	            if ((p2.z0xdk()
                            == (int)RenraNia.Writer.DCVisibleState.Default)) {
	            } else {
	                a.WriteElementString(z0ZzZzwhf.z0sak, null, this.z0zfk(((RenraNia.Writer.DCVisibleState)(p2.z0xdk()))));
	            }
	            // EnableHighlight is compared as an integer with Enabled and written only when
	            // different.
	            if ((((int)(p2.EnableHighlight)) 
	                        == ((int)(RenraNia.Writer.EnableState.Enabled)))) {
	            } else {
	                a.WriteElementString(z0ZzZznkf.z0zsk, null, this.z0zfk(p2.EnableHighlight));
	            }
	            // Both z0kdk and z0hdk default to true at this level, so each is written only when
	            // false.
	            if ((p2.z0kdk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzzgf.z0gak, System.Xml.XmlConvert.ToString(p2.z0kdk()));
	            }
	            if ((p2.z0hdk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0hdk()));
	            }
	            // The members the medical expression field adds to a shape input field, under the
	            // names its reader z0bak reads them from, DefaultValues left out.
	            if ((medical.VAlign != RenraNia.Drawing.VerticalAlignStyle.Middle)) {
	                // VAlign is written only when it is not Middle.
	                a.WriteElementString(z0ZzZzakf.z0odk, null, this.z0zfk(medical.VAlign));
	            }
	            // EditValueInDialog defaults to true; only false is written, as "false".
	            if ((medical.EditValueInDialog != true)) {
	                this.z0ldk(z0ZzZzujf.z0wdk, System.Xml.XmlConvert.ToString(medical.EditValueInDialog));
	            }
	            // Width and Height are written on every call, with no default test. Take a field
	            // with VAlign Middle, EditValueInDialog true and ExpressionStyle FourValues: of
	            // its own members, only these two are written.
	            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(medical.Width));
	            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(medical.Height));
	            // ExpressionStyle is skipped at FourValues; any other style goes through its
	            // converter.
	            if ((medical.ExpressionStyle != RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues)) {
	                a.WriteElementString(z0ZzZzthf.z0dak, null, this.z0zfk(medical.ExpressionStyle));
	            }
	            // Closing the element must come after every member write, or later members would
	            // land outside the field's element.
	            this.WriteEndElement(p2);
	        }
	    }


	    /// <summary>
	    /// The shape members written below match the medical writer's member sequence line for
	    /// line; the medical writer adds its own members after them.
	    /// </summary>
	    protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextShapeInputFieldElement p2, bool p3, bool p4) {
	        this.z0kdk = this.Writer;
	        System.Xml.XmlWriter a = this.Writer;
	        if ((p2 == null)) {
	        } else {
	            System.Type e;
	            if ((p4 == false)) {
	                e = p2.GetType();
	                // An exact shape input field falls through to the writing below. The three
	                // known subclasses are passed on, and any other runtime type throws.
	                if ((e == typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement))) {
	                } else {
	                    if ((e == typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement))) {
	                        // Take a barcode field passed with p4 false: GetType matches at 335,
	                        // the barcode overload runs with p4 true so it writes its xsi:type,
	                        // and the return stops this method from writing a second element.
	                        this.z0zfk(p0, p1, ((RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)((object)p2)), p3, true);
	                        return;
	                    }
	                    if ((e == typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement))) {
	                        this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextBarcodeFieldElement)((object)p2)), p3, true);
	                        return;
	                    }
	                    if ((e == typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement))) {
	                        this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextAccountingNumberElement)((object)p2)), p3, true);
	                        return;
	                    }
	                    // The throw comes before any output, so the writer is never left with an
	                    // unclosed element.
	                    throw this.CreateUnknownTypeException(p2);
	                }
	            }
	            this.WriteStartElement(p0, p1, p2, false, null);
	            // xsi:type appears only when a caller asked for it; a plain shape field reached
	            // through dispatch with p4 false carries none.
	            if ((p4 == true)) this.WriteXsiType(z0ZzZzxxg.z0dqk, "");
	            // From here until WriteEndElement the member order, element names and default
	            // tests are the same as in the medical writer.
	            if ((p2.StyleIndex == -1)) {
	            } else {
	                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
	            }
	            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk() == 0)) {
	            } else {
	                a.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0edk()));
	            }
	            RenraNia.Writer.Dom.XAttributeList r = p2.Attributes;
	            int t;
	            int v;
	            if ((((r != null) 
	                        && (r.z0isk() > 0)) == false)) {
	            } else {
	                t = r.z0isk();
	                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
	                v = 0;
	                for (; (v < t); v = (v + 1)) {
	                    this.z0zfk(z0ZzZzzff.z0qsk, "", r[v], true, false);
	                }
	                a.WriteEndElement();
	            }
	            if ((((RenraNia.Writer.Dom.XTextElement)p2).z0kdk() == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)p2).z0kdk()));
	            }
	            this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
	            this.z0zfk(z0ZzZzexg.z0hak, p2.Name);
	            if ((p2.TransparentEncryptMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(p2.TransparentEncryptMode));
	            }
	            this.z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
	            this.z0zfk(z0ZzZzqzg.z0osk, "", p2.EmitDataSource, false, false);
	            if ((p2.AutoFixTextMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(p2.AutoFixTextMode));
	            }
	            this.z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
	            if ((p2.HiddenPrintWhenEmpty == true)) {
	                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
	            }
	            this.z0zfk(z0ZzZzojf.z0qsk, "", p2.DataFeedback, false, false);
	            if ((p2.MaxInputLength == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(p2.MaxInputLength));
	            }
	            this.z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
	            if ((p2.CanBeReferenced == true)) {
	                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
	            }
	            if ((p2.BringoutToSave == true)) {
	                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(p2.BringoutToSave));
	            }
	            this.z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
	            this.z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
	            if ((p2.AcceptTab == true)) {
	                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(p2.AcceptTab));
	            }
	            this.z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
	            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
	            // Like every collection here, PropertyExpressions gets a wrapper only when it is
	            // non-null and holds at least one entry.
	            RenraNia.Writer.Dom.PropertyExpressionInfoList cy = p2.PropertyExpressions;
	            int en;
	            int eo;
	            if ((((cy != null) 
	                        && (cy.Count > 0)) == false)) {
	            } else {
	                en = cy.Count;
	                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
	                eo = 0;
	                for (; (eo < en); eo = (eo + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", cy[eo], true, false);
	                }
	                a.WriteEndElement();
	            }
	            if ((p2.EnableValueValidate == true)) {
	                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
	            }
	            this.z0zfk(z0ZzZzyhf.z0sak, "", p2.ValidateStyle, false, false);
	            if ((p2.AutoHideMode == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(p2.AutoHideMode));
	            }
	            this.z0zfk(z0ZzZzwjf.z0cdk, "", p2.ValueBinding, false, false);
	            this.z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
	            this.z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
	            this.z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
	            this.z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
	            this.z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
	            this.z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
	            if ((p2.UserFlags == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.UserFlags));
	            }
	            if ((p2.EnablePermission
                            == RenraNia.Writer.DCBooleanValue.Inherit)) {
	            } else {
	                a.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(p2.EnablePermission));
	            }
	            this.z0zfk(z0ZzZzghf.z0jdk, "", p2.z0ksk(), false, false);
	            if ((((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)p2).z0tdk()))));
	            }
	            RenraNia.Writer.Script.DomExpressionList ev = p2.Expressions;
	            int ex;
	            int ey;
	            if ((((ev != null) 
	                        && (ev.Count > 0)) == false)) {
	            } else {
	                ex = ev.Count;
	                a.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
	                ey = 0;
	                for (; (ey < ex); ey = (ey + 1)) {
	                    this.z0zfk(z0ZzZzzjf.z0dsk, "", ev[ey], true, false);
	                }
	                a.WriteEndElement();
	            }
	            RenraNia.Writer.Script.VBScriptItemList fa = p2.ScriptItems;
	            int fc;
	            int fd;
	            if ((((fa != null) 
	                        && (fa.Count > 0)) == false)) {
	            } else {
	                fc = fa.Count;
	                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
	                fd = 0;
	                for (; (fd < fc); fd = (fd + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", fa[fd], true, false);
	                }
	                a.WriteEndElement();
	            }
	            this.z0zfk(z0ZzZzczg.z0xdk, "", p2.CopySource, false, false);
	            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)p2).z0idk());
	            RenraNia.Writer.Dom.XTextElementList ff = p2.ElementsForSerialize;
	            int fh;
	            int fi;
	            if ((((ff != null) 
	                        && (ff.z0isk() > 0)) == false)) {
	            } else {
	                fh = ff.z0isk();
	                a.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
	                fi = 0;
	                for (; (fi < fh); fi = (fi + 1)) {
	                    this.z0zfk(z0ZzZzjdf.z0rak, "", ff[fi], true, false);
	                }
	                a.WriteEndElement();
	            }
	            // All is the default for AcceptChildElementTypes2 and is written only when the
	            // value differs.
	            if ((((int)(p2.AcceptChildElementTypes2)) 
	                        == ((int)(RenraNia.Writer.Dom.ElementType.All)))) {
	            } else {
	                this.WriteElementString(z0ZzZzjdf.z0pdk, "", this.z0zfk(p2.AcceptChildElementTypes2));
	            }
	            if ((p2.PrintVisibility == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
	            }
	            if ((p2.Visible == false)) {
	                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
	            }
	            if ((p2.Deleteable == false)) {
	                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
	            }
	            if ((p2.z0edk() == false)) {
	            } else {
	                this.z0ldk(z0ZzZzrxg.z0psk, System.Xml.XmlConvert.ToString(p2.z0edk()));
	            }
	            this.z0zfk(z0ZzZzwxg.z0ldk, ((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).GetStartText());
	            this.z0zfk(z0ZzZzkhf.z0qdk, p2.z0zfk());
	            this.z0zfk(z0ZzZzhjf.z0vsk, "", p2.BorderColor, false);
	            this.z0zfk(z0ZzZzclf.z0zdk, p2.BorderElementColorValue);
	            this.z0zfk(z0ZzZzwgf.z0fqk, p2.TextColorString);
	            if ((((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzkhf.z0fsk, null, this.z0zfk(((RenraNia.Writer.DCBooleanValueHasDefault)(((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk()))));
	            }
	            if ((p2.z0idk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZznzg.z0ask, null, this.z0zfk(((RenraNia.Writer.DCBooleanValueHasDefault)(p2.z0idk()))));
	            }
	            this.z0zfk(z0ZzZzjjf.z0bak, p2.BackgroundTextColorString);
	            if ((p2.BorderTextPosition 
	                        == RenraNia.Writer.Dom.DCBorderTextPosition.Top)) {
	            } else {
	                a.WriteElementString(z0ZzZzxff.z0hsk, null, this.z0zfk(p2.BorderTextPosition));
	            }
	            if (((p2.FastInputMode) 
	                        == RenraNia.Writer.DCFastInputMode.Default)) {
	            } else {
	                a.WriteElementString(z0ZzZzrhf.z0sak, null, this.z0zfk(p2.FastInputMode));
	            }
	            if ((p2.TabStop == true)) {
	            } else {
	                this.z0ldk(z0ZzZzrjf.z0isk, System.Xml.XmlConvert.ToString(p2.TabStop));
	            }
	            if ((((int)(p2.MoveFocusHotKey)) 
	                        == 1)) {
	            } else {
	                this.WriteElementString(z0ZzZzkjf.z0fsk, "", this.z0zfk(p2.MoveFocusHotKey));
	            }
	            if ((p2.TabIndex == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzvjf.z0tdk, System.Xml.XmlConvert.ToString(p2.TabIndex));
	            }
	            if ((p2.SpecifyWidth == 0f)) {
	            } else {
	                this.z0ldk(z0ZzZzskf.z0vdk, System.Xml.XmlConvert.ToString(p2.SpecifyWidth));
	            }
	            if ((p2.Alignment 
	                        == System.Drawing.StringAlignment.Near)) {
	            } else {
	                a.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(p2.Alignment));
	            }
	            if ((p2.AutoFixFontSize == false)) {
	            } else {
	                this.z0ldk(z0ZzZzeff.z0pdk, System.Xml.XmlConvert.ToString(p2.AutoFixFontSize));
	            }
	            this.z0zfk(z0ZzZzfff.z0bdk, p2.DefaultValue);
	            RenraNia.Writer.Expression.EventExpressionInfoList fz = p2.EventExpressions;
	            if ((((fz != null) 
	                        && (fz.Count > 0)) == false)) {
	            } else {
	                int gb = fz.Count;
	                a.WriteStartElement(null, z0ZzZzzxg.z0cdk, null);
	                for (int gc = 0; (gc < gb); gc = (gc + 1)) {
	                    this.z0zfk(z0ZzZzzjf.z0dsk, "", fz[gc], true, false);
	                }
	                a.WriteEndElement();
	            }
	            this.z0zfk(z0ZzZzeff.z0vsk, p2.z0ask());
	            this.z0zfk(z0ZzZzzzg.z0cak, p2.PostValue);
	            if ((p2.CanBeViewEncryedText == true)) {
	            } else {
	                this.z0ldk(z0ZzZzmgf.z0ssk, System.Xml.XmlConvert.ToString(p2.CanBeViewEncryedText));
	            }
	            // As in the medical writer, Name is repeated under z0ZzZzwjf.z0cak.
	            this.z0zfk(z0ZzZzwjf.z0cak, p2.Name);
	            this.z0zfk(z0ZzZzehf.z0yqk, "", p2.DisplayFormat, false, false);
	            this.z0zfk(z0ZzZzmlf.z0uak, p2.ValueListItems);
	            this.z0zfk(z0ZzZzrzg.z0ask, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).InnerValue);
	            if ((p2.z0ndk()
                            == 2)) {
	            } else {
	                a.WriteElementString(z0ZzZzkdf.z0dsk, null, this.z0zfk(((RenraNia.Writer.DCBooleanValue)(p2.z0ndk()))));
	            }
	            this.z0zfk(z0ZzZzqkf.z0fqk, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).BackgroundText);
	            if ((p2.z0qsk()
                            == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzvgf.z0yak_jiejie20250110151206, null, this.z0zfk(p2.z0qsk()));
	            }
	            if ((p2.z0xdk()
                            == (int)RenraNia.Writer.DCVisibleState.Default)) {
	            } else {
	                a.WriteElementString(z0ZzZzwhf.z0sak, null, this.z0zfk(((RenraNia.Writer.DCVisibleState)(p2.z0xdk()))));
	            }
	            if ((((int)(p2.EnableHighlight)) 
	                        == ((int)(RenraNia.Writer.EnableState.Enabled)))) {
	            } else {
	                a.WriteElementString(z0ZzZznkf.z0zsk, null, this.z0zfk(p2.EnableHighlight));
	            }
	            if ((p2.z0kdk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzzgf.z0gak, System.Xml.XmlConvert.ToString(p2.z0kdk()));
	            }
	            if ((p2.z0hdk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0hdk()));
	            }
	            // Ends the shape field's element; for subtype objects this line is never reached
	            // because dispatch returned earlier.
	            this.WriteEndElement(p2);
	        }
	    }

	    /// <summary>
	    /// Writes a temperature chart. No subtypes are dispatched: with p4 false any runtime type
	    /// other than the chart itself throws.
	    /// </summary>
	    protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextTemperatureChartElement p2, bool p3, bool p4) {
	        this.z0kdk = this.Writer;
	        System.Xml.XmlWriter a = this.Writer;
	        if ((p2 == null)) {
	        } else {
	            System.Type e;
	            if ((p4 == false)) {
	                e = p2.GetType();
	                if ((e == typeof(RenraNia.Writer.Dom.XTextTemperatureChartElement))) {
	                } else {
	                    throw this.CreateUnknownTypeException(p2);
	                }
	            }
	            this.WriteStartElement(p0, p1, p2, false, null);
	            // xsi:type uses z0ZzZzixg.z0fdk. StyleIndex is then the only attribute this writer
	            // adds.
	            if ((p4 == true)) this.WriteXsiType(z0ZzZzixg.z0fdk, "");
	            if ((p2.StyleIndex == -1)) {
	            } else {
	                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
	            }
	            RenraNia.Writer.Dom.XAttributeList i = p2.Attributes;
	            int o;
	            int p;
	            if ((((i != null) 
	                        && (i.z0isk() > 0)) == false)) {
	            } else {
	                o = i.z0isk();
	                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
	                p = 0;
	                for (; (p < o); p = (p + 1)) {
	                    this.z0zfk(z0ZzZzzff.z0qsk, "", i[p], true, false);
	                }
	                a.WriteEndElement();
	            }
	            if ((((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
	            }
	            // Many members here are read through z0-named accessors; each goes through the
	            // overload matching its static type.
	            this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
	            this.z0zfk(z0ZzZzexg.z0hak, p2.z0ddk());
	            this.z0zfk(z0ZzZzxkf.z0mqk, p2.z0ldk());
	            this.z0zfk(z0ZzZzrgf.z0kdk, p2.z0kdk());
	            this.z0zfk(z0ZzZzqzg.z0osk, "", p2.z0wdk(), false, false);
	            // The float from z0zfk and Angle are left out at 0f.
	            if ((p2.z0zfk() == 0f)) {
	            } else {
	                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(p2.z0zfk()));
	            }
	            if ((p2.Angle == 0f)) {
	            } else {
	                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(p2.Angle));
	            }
	            // ZOrderStyle 0 is left out.
	            if ((p2.ZOrderStyle == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(p2.ZOrderStyle));
	            }
	            this.z0zfk(z0ZzZzdjf.z0rdk, p2.z0sdk());
	            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
	            RenraNia.Writer.Dom.PropertyExpressionInfoList y = p2.z0edk();
	            int bs;
	            int by;
	            if ((((y != null) 
	                        && (y.Count > 0)) == false)) {
	            } else {
	                bs = y.Count;
	                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
	                by = 0;
	                for (; (by < bs); by = (by + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", y[by], true, false);
	                }
	                a.WriteEndElement();
	            }
	            this.z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
	            if ((p2.Visible == false)) {
	                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
	            }
	            if ((p2.PrintVisibility == 0)) {
	            } else {
	                a.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
	            }
	            RenraNia.Writer.Script.VBScriptItemList cx = p2.ScriptItems;
	            if ((((cx != null) 
	                        && (cx.Count > 0)) == false)) {
	            } else {
	                int @do = cx.Count;
	                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
	                for (int en = 0; (en < @do); en = (en + 1)) {
	                    this.z0zfk(z0ZzZzszg.z0xsk, "", cx[en], true, false);
	                }
	                a.WriteEndElement();
	            }
	            this.z0zfk(z0ZzZzzzg.z0qsk, "", p2.LinkInfo, false, false);
	            // ContentReadonly is compared as an integer with Inherit and written only when
	            // different.
	            if ((((int)(p2.ContentReadonly)) 
	                        == ((int)(RenraNia.Writer.ContentReadonlyState.Inherit)))) {
	            } else {
	                a.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(p2.ContentReadonly));
	            }
	            // The z0gdk and z0ydk values default to true and are written only when false; the
	            // z0rdk value is written only when nonzero.
	            if ((p2.z0gdk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
	            }
	            if ((p2.z0rdk() == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.z0rdk()));
	            }
	            this.z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
	            this.z0zfk(z0ZzZzwjf.z0cak, p2.Name);
	            if ((p2.z0ydk() == true)) {
	            } else {
	                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0ydk()));
	            }
	            this.z0zfk(z0ZzZzgzg.z0sak, p2.z0qdk());
	            // Width and Height are written on every call, as in the medical field.
	            this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.Width));
	            this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.Height));
	            // The chart's Document is a nested object, written through its own overload inside
	            // the chart element.
	            this.z0zfk(z0ZzZzljf.z0dqk, "", p2.Document, false, false);
	            // ChartPageIndex 0 is left out; 3, for example, is written as "3".
	            if ((p2.ChartPageIndex == 0)) {
	            } else {
	                this.z0ldk(z0ZzZzizg.z0adk, System.Xml.XmlConvert.ToString(p2.ChartPageIndex));
	            }
	            this.WriteEndElement(p2);
	        }
	    }

	    /// <summary>
	    /// Maps each of the three DCBooleanValue members to its element text.
	    /// </summary>
	    private string z0zfk(RenraNia.Writer.DCBooleanValue p0) {
	        string a = null;
	        switch (p0) {
	            case (RenraNia.Writer.DCBooleanValue.True):
	                a = z0ZzZzdlf.z0ksk;
	                break;
	            case (RenraNia.Writer.DCBooleanValue.False):
	                a = z0ZzZzslf.z0qak;
	                break;
	            case (RenraNia.Writer.DCBooleanValue.Inherit):
	                a = z0ZzZzpxg.z0tak;
	                break;
	            default:
	                // A value outside the three cases, such as an integer 7 cast to
	                // DCBooleanValue, throws the exception built by z0ZzZzknk.z0ldk from the value
	                // widened to long and the enum type. The caller's element write is then
	                // abandoned.
	                throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.Writer.DCBooleanValue));
	        }
	        return a;
	    }

	    /// <summary>
	    /// Maps the four PageInfoValueType members to text; an undefined value throws in the same
	    /// way as the DCBooleanValue map.
	    /// </summary>
	    private string z0zfk(RenraNia.Writer.Dom.PageInfoValueType p0) {
	        string a = null;
	        switch (p0) {
	            case (RenraNia.Writer.Dom.PageInfoValueType.PageIndex):
	                a = z0ZzZzwxg.z0rak;
	                break;
	            case (RenraNia.Writer.Dom.PageInfoValueType.NumOfPages):
	                a = z0ZzZzczg.z0dsk;
	                break;
	            case (RenraNia.Writer.Dom.PageInfoValueType.LocalPageIndex):
	                a = z0ZzZzqkf.z0adk;
	                break;
	            case (RenraNia.Writer.Dom.PageInfoValueType.LocalNumOfPages):
	                a = z0ZzZzkkf.z0ssk;
	                break;
	            default:
	                throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.Writer.Dom.PageInfoValueType));
	        }
	        return a;
	    }

	    /// <summary>
	    /// Writes an emit data source field info entirely as attributes, with no child elements.
	    /// </summary>
	    protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Data.DCEmitDataSourceFieldInfo p2, bool p3, bool p4) {
	        this.z0kdk = this.Writer;
	        System.Xml.XmlWriter a = this.Writer;
	        if ((p2 == null)) {
	        } else {
	            // Only the exact type is accepted when p4 is false; with p4 true the check is
	            // skipped and xsi:type z0ZzZzkkf.z0vdk is written.
	            if ((p4 == false)) {
	                System.Type e = p2.GetType();
	                if ((e == typeof(RenraNia.Writer.Data.DCEmitDataSourceFieldInfo))) {
	                } else {
	                    throw this.CreateUnknownTypeException(p2);
	                }
	            }
	            this.WriteStartElement(p0, p1, p2, false, null);
	            if ((p4 == true)) this.WriteXsiType(z0ZzZzkkf.z0vdk, "");
	            // Name uses the serializer's WriteAttribute with an empty namespace, while
	            // ValueType below goes straight to the XmlWriter.
	            this.WriteAttribute(z0ZzZzwjf.z0cak, "", p2.Name);
	            // ValueType is compared as an integer with String; String is left out, and any
	            // other type is named through its converter.
	            if ((((int)(p2.ValueType)) 
	                        == ((int)(RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType.String)))) {
	            } else {
	                a.WriteAttributeString(z0ZzZzejf.z0tsk, null, this.z0zfk(p2.ValueType));
	            }
	            this.WriteEndElement(p2);
	        }
	    }
	}
}
