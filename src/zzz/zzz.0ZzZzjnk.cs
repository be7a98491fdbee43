using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml;



namespace zzz {
    public partial class z0ZzZzjnk : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextContentLinkFieldElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextContentLinkFieldElement p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            // A null object writes nothing, not even an empty element, so a null value and an
            // absent value produce the same XML.
            if ((p2 == null)) {
                return;
            }
            // With p4 false, only an object whose runtime type is exactly
            // XTextContentLinkFieldElement is accepted. Any subclass reaching this path throws
            // instead of being written with the wrong layout.
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            // xsi:type is written only when the caller asked for it. Callers that write
            // polymorphic list items pass true so the concrete type can be told apart on load.
            if ((p4 == true)) {
                WriteXsiType(@"XTextContentLinkFieldElement", @"");
            }
            // StyleIndex -1 is the value left out, so a missing attribute means -1 at save time. A
            // value of 0 is still written.
            if ((p2.StyleIndex != - 1)) {
                // Attributes must come before any child content. XmlWriter throws
                // InvalidOperationException for WriteAttributeString once an element such as
                // Attributes or UserFlags2 has been written, so StyleIndex and ElementIndex have
                // to stay directly after WriteStartElement.
                a.WriteAttributeString(@"StyleIndex", null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // The cast picks the member as declared on XTextContainerElement. Without it, the call
            // could bind to a member of the same name on the derived type.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0)) {
                a.WriteAttributeString(@"ElementIndex", null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
            }
            RenraNia.Writer.Dom.XAttributeList o = p2.Attributes;
            // The wrapper element is written only for a non-null, non-empty list. A null list and
            // an empty list therefore produce the same output.
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                // The count is read once before the loop, so every index from 0 to p-1 is written.
                int p = o.z0isk();
                a.WriteStartElement(null, @"Attributes", null);
                for (int q = 0; (q < p); q = (q + 1)) {
                    z0zfk(@"Attribute", @"", o[q], true, false);
                }
                a.WriteEndElement();
            }
            // UserFlags2 is written only when nonzero. A missing element stands for 0.
            if ((((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)) {
                z0ldk(@"UserFlags2", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(p2)).z0mdk());
            z0zfk(@"Name", p2.Name);
            // None is left out. Any other mode is written by name through the EncryptMode writer.
            if ((p2.TransparentEncryptMode != RenraNia.Writer.Dom.DCEncryptMode.None)) {
                a.WriteElementString(@"TransparentEncryptMode", null, this.z0zfk(p2.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
            z0zfk(@"EmitDataSource", @"", p2.EmitDataSource, false, false);
            if ((p2.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None)) {
                a.WriteElementString(@"AutoFixTextMode", null, this.z0zfk(p2.AutoFixTextMode));
            }
            z0zfk(@"LimitedInputChars", p2.LimitedInputChars);
            if (p2.HiddenPrintWhenEmpty) {
                // The element name is written exactly as spelled here. Stored documents carry this
                // name, so changing the spelling changes the stored format.
                z0ldk(@"HiddednPrintWhenEmpty", System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
            }
            z0zfk(@"DataFeedback", @"", p2.DataFeedback, false, false);
            if ((p2.MaxInputLength != 0)) {
                z0ldk(@"MaxInputLength", System.Xml.XmlConvert.ToString(p2.MaxInputLength));
            }
            z0zfk(@"DataName", p2.DataName);
            if (p2.CanBeReferenced) {
                z0ldk(@"CanBeReferenced", System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
            }
            if (p2.BringoutToSave) {
                z0ldk(@"BringoutToSave", System.Xml.XmlConvert.ToString(p2.BringoutToSave));
            }
            // The XML name differs from the property: ReferencedDataName is stored as
            // AssociateDataName.
            z0zfk(@"AssociateDataName", p2.ReferencedDataName);
            z0zfk(@"ToolTip", p2.ToolTip);
            if (p2.AcceptTab) {
                z0ldk(@"AcceptTab", System.Xml.XmlConvert.ToString(p2.AcceptTab));
            }
            z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
            RenraNia.Writer.Dom.PropertyExpressionInfoList z = p2.PropertyExpressions;
            if (((z != null) 
                        && (z.Count > 0))) {
                int aa = z.Count;
                a.WriteStartElement(null, @"PropertyExpressions", null);
                for (int ab = 0; (ab < aa); ab = (ab + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", z[ab], true, false);
                }
                a.WriteEndElement();
            }
            if (p2.EnableValueValidate) {
                z0ldk(@"EnableValueValidate", System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
            }
            z0zfk(@"ValidateStyle", @"", p2.ValidateStyle, false, false);
            if ((p2.AutoHideMode != RenraNia.Writer.Dom.ContainerAutoHideMode.None)) {
                a.WriteElementString(@"AutoHideMode", null, this.z0zfk(p2.AutoHideMode));
            }
            z0zfk(@"ValueBinding", @"", p2.ValueBinding, false, false);
            z0zfk(@"DefaultValueForValueBinding", p2.DefaultValueForValueBinding);
            z0zfk(@"ElementIDForEditableDependent", p2.ElementIDForEditableDependent);
            z0zfk(@"ContentReadonlyExpression", p2.ContentReadonlyExpression);
            z0zfk(@"VisibleExpression", p2.VisibleExpression);
            // PrintVisibilityExpression is stored under the element name PrintVisibleExpression.
            z0zfk(@"PrintVisibleExpression", p2.PrintVisibilityExpression);
            z0zfk(@"ValueExpression", p2.ValueExpression);
            if ((p2.UserFlags != 0)) {
                z0ldk(@"UserFlags", System.Xml.XmlConvert.ToString(p2.UserFlags));
            }
            // Inherit is the value left out for EnablePermission. Only explicit settings are
            // stored.
            if ((p2.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                a.WriteElementString(@"EnablePermission", null, this.z0zfk(p2.EnablePermission));
            }
            z0zfk(@"DeletePermission", @"", p2.z0ksk(), false, false);
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(p2)).ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                a.WriteElementString(@"ContentReadonlyState", null, this.z0zfk(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).ContentReadonly));
            }
            RenraNia.Writer.Script.DomExpressionList ac = p2.Expressions;
            if (((ac != null) 
                        && (ac.Count > 0))) {
                int ad = ac.Count;
                a.WriteStartElement(null, @"Expressions", null);
                for (int ae = 0; (ae < ad); ae = (ae + 1)) {
                    z0zfk(z0ZzZzzjf.z0dsk, @"", ac[ae], true, false);
                }
                a.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList af = p2.ScriptItems;
            if (((af != null) 
                        && (af.Count > 0))) {
                int ag = af.Count;
                a.WriteStartElement(null, @"ScriptItems", null);
                for (int ah = 0; (ah < ag); ah = (ah + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", af[ah], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(@"CopySource", @"", p2.CopySource, false, false);
            z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
            RenraNia.Writer.Dom.XTextElementList ai = p2.ElementsForSerialize;
            if (((ai != null) 
                        && (ai.z0isk() > 0))) {
                int aj = ai.z0isk();
                a.WriteStartElement(null, @"ElementsForSerialize", null);
                for (int ak = 0; (ak < aj); ak = (ak + 1)) {
                    // Every child goes under the same name, XTextElement. The true argument makes
                    // the item writer add xsi:type, which is what distinguishes the child types in
                    // the output.
                    z0zfk(@"XTextElement", @"", ai[ak], true, false);
                }
                a.WriteEndElement();
            }
            // All is the value left out. Any narrower set is written through the ElementType
            // writer, which can combine flag names.
            if ((p2.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                WriteElementString(@"AcceptChildElementTypes2", @"", this.z0zfk(p2.AcceptChildElementTypes2));
            }
            if ((p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
                a.WriteElementString(@"PrintVisibility", null, this.z0zfk(p2.PrintVisibility));
            }
            // Flags that default to true are written only when false, and XmlConvert gives the
            // lowercase "false". An absent Visible element therefore means the value was true when
            // saved.
            if ((p2.Visible == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(p2.Visible));
            }
            // Written only when the element cannot be deleted. Its absence means Deleteable was
            // true.
            if ((p2.Deleteable == false)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
            }
            if (p2.z0edk()) {
                z0ldk(@"IsStart", System.Xml.XmlConvert.ToString(p2.z0edk()));
            }
            z0zfk(@"ElementTypeName", p2.z0jdk());
            z0zfk(@"FieldName", ((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0zfk());
            z0zfk(@"FieldValueObject", @"", ((RenraNia.Writer.Dom.XTextFieldElementBase)p2).BorderColor, false);
            z0zfk(@"BorderColorValue", p2.BorderElementColorValue);
            z0zfk(@"TextColor", p2.TextColorString);
            if (((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0udk() != RenraNia.Writer.DCBooleanValueHasDefault.Default)) {
                a.WriteElementString(@"Tristate", null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0udk()));
            }
            if (((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0idk() != RenraNia.Writer.DCBooleanValueHasDefault.Default)) {
                a.WriteElementString(@"Checked", null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0idk()));
            }
            z0zfk(@"BackgroundTextColor", p2.BackgroundTextColorString);
            if ((p2.Readonly == true)) {
                z0ldk(@"Readonly", System.Xml.XmlConvert.ToString(p2.Readonly));
            }
            z0zfk(@"ForeColorState", @"", p2.ContentSource, false, false);
            // Normal is the update state that is left out.
            if ((p2.UpdateState != RenraNia.Writer.ContentUpdateState.Normal)) {
                a.WriteElementString(@"ContentUpdateState", null, this.z0zfk(p2.UpdateState));
            }
            // ReplaceUpdateMode is written only when true, as the lowercase "true".
            if ((p2.ReplaceUpdateMode != false)) {
                z0ldk(@"ReplaceUpdateMode", System.Xml.XmlConvert.ToString(p2.ReplaceUpdateMode));
            }
            // SaveLinkedContent is written only when false. A missing element means it was true.
            if ((p2.SaveLinkedContent == false)) {
                z0ldk(@"SaveLinkedContent", System.Xml.XmlConvert.ToString(p2.SaveLinkedContent));
            }
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextCheckBoxElementBase" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextCheckBoxElementBase p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextCheckBoxElementBase))) {
                }
                else {
                    // Subtypes are passed to their own writer with p4 true, so that writer skips
                    // the exact-type check and records the runtime type as xsi:type. Any other
                    // subtype throws.
                    if ((e == typeof(RenraNia.Writer.Dom.XTextRadioBoxElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextRadioBoxElement)(p2)), p3, true);
                        return;
                    }
                    if ((e == typeof(RenraNia.Writer.Dom.XTextCheckBoxElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextCheckBoxElement)(p2)), p3, true);
                        return;
                    }
                    throw CreateUnknownTypeException(p2);
                }
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.WinForms.ResizeableType" />的对象
        /// </summary>
        private string z0zfk(RenraNia.WinForms.ResizeableType p0) {
            switch (p0) {
                case RenraNia.WinForms.ResizeableType.FixSize:
                    return z0ZzZzuzg.z0ssk;
                case RenraNia.WinForms.ResizeableType.Width:
                    return z0ZzZzrlf.z0edk;
                case RenraNia.WinForms.ResizeableType.Height:
                    return z0ZzZzfhf.z0odk;
                case RenraNia.WinForms.ResizeableType.WidthAndHeight:
                    return z0ZzZztlf.z0tak;
                default:
                    // Any value outside these four cases throws. A ResizeableType member added
                    // without a case here makes saving fail.
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(RenraNia.WinForms.ResizeableType));
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.ElementType" />的对象
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.ElementType p0) {
            switch (p0) {
                case RenraNia.Writer.Dom.ElementType.None:
                    return z0ZzZzoxg.z0tsk;
                case RenraNia.Writer.Dom.ElementType.Text:
                    return z0ZzZzthf.z0zsk;
                case RenraNia.Writer.Dom.ElementType.Field:
                    return z0ZzZzdzg.z0esk;
                case RenraNia.Writer.Dom.ElementType.InputField:
                    return z0ZzZzsjf.z0ysk;
                case RenraNia.Writer.Dom.ElementType.Table:
                    return z0ZzZzigf.z0qak;
                case RenraNia.Writer.Dom.ElementType.TableRow:
                    return z0ZzZzwff.z0gak;
                case RenraNia.Writer.Dom.ElementType.TableColumn:
                    return z0ZzZzdlf.z0bsk;
                case RenraNia.Writer.Dom.ElementType.TableCell:
                    return z0ZzZzgff.z0lqk;
                case RenraNia.Writer.Dom.ElementType.Object:
                    return z0ZzZzhlf.z0fqk;
                case RenraNia.Writer.Dom.ElementType.LineBreak:
                    return z0ZzZzalf.z0fdk;
                case RenraNia.Writer.Dom.ElementType.PageBreak:
                    return z0ZzZzkhf.z0qsk;
                case RenraNia.Writer.Dom.ElementType.ParagraphFlag:
                    return z0ZzZztlf.z0mak;
                case RenraNia.Writer.Dom.ElementType.CheckRadioBox:
                    return z0ZzZzrhf.z0aak;
                case RenraNia.Writer.Dom.ElementType.Image:
                    return z0ZzZzbxg.z0adk;
                case RenraNia.Writer.Dom.ElementType.Document:
                    return z0ZzZzljf.z0dqk;
                case RenraNia.Writer.Dom.ElementType.Button:
                    return z0ZzZzfff.z0pak;
                case RenraNia.Writer.Dom.ElementType.Container:
                    return z0ZzZzzxg.z0nak;
                case RenraNia.Writer.Dom.ElementType.All:
                    return z0ZzZzyhf.z0xsk;
                default:
                    // A value matching none of the single cases, such as a combination of flags,
                    // goes to FromEnum. FromEnum writes it as a space-separated list of member
                    // names instead of throwing.
                    return FromEnum(((System.Int64)(p0)), z0ZzZzknk.z0adk, z0ZzZzknk.z0qdk, z0ZzZzmhf.z0ysk);
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:System.Drawing.Drawing2D.PenAlignment" />的对象
        /// </summary>
        private string z0zfk(PenAlignment p0) {
            switch (p0) {
                case PenAlignment.Center:
                    return z0ZzZzvkf.z0gak;
                case PenAlignment.Inset:
                    return z0ZzZzugf.z0ydk;
                case PenAlignment.Outset:
                    return z0ZzZzdjf.z0vdk;
                case PenAlignment.Left:
                    return z0ZzZzsff.z0xsk;
                case PenAlignment.Right:
                    return z0ZzZzngf.z0idk;
                default:
                    // Values outside the five listed alignments throw rather than being written as
                    // a number.
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(System.Drawing.Drawing2D.PenAlignment));
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextControlHostElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextControlHostElement p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextControlHostElement))) {
                }
                else {
                    // XTextMediaElement gets its own writer, called with p4 true so it writes
                    // xsi:type. Other subclasses of XTextControlHostElement throw.
                    if ((e == typeof(RenraNia.Writer.Dom.XTextMediaElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextMediaElement)(p2)), p3, true);
                        return;
                    }
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(@"XTextControlHostElement", @"");
            }
            // Attributes must come before the Attributes child element. XmlWriter rejects an
            // attribute written after child content.
            if ((p2.StyleIndex != - 1)) {
                a.WriteAttributeString(@"StyleIndex", null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList o = p2.Attributes;
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                int p = o.z0isk();
                a.WriteStartElement(null, @"Attributes", null);
                for (int q = 0; (q < p); q = (q + 1)) {
                    z0zfk(@"Attribute", @"", o[q], true, false);
                }
                a.WriteEndElement();
            }
            if ((((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)) {
                z0ldk(@"UserFlags2", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(p2)).z0mdk());
            z0zfk(@"Name", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0ddk());
            z0zfk(@"ToolTip", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0ldk());
            z0zfk(z0ZzZzrgf.z0kdk, ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0kdk());
            z0zfk(@"EmitDataSource", @"", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0wdk(), false, false);
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0zfk() != 0f)) {
                // XmlConvert.ToString formats with the invariant culture, so a zoom of 1.5 is
                // written as "1.5" on every machine, never "1,5". The element is left out only
                // when the value is exactly 0. NaN is not equal to 0, so it is written as "NaN".
                z0ldk(@"Zoom", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0zfk()));
            }
            if ((p2.Angle != 0f)) {
                // The angle is skipped only at exactly 0. Any other value, including negative
                // ones, is written with invariant formatting.
                z0ldk(@"Angle", System.Xml.XmlConvert.ToString(p2.Angle));
            }
            // Normal, the default z-order style, is the one that is left out.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).ZOrderStyle != RenraNia.Writer.Dom.ElementZOrderStyle.Normal)) {
                a.WriteElementString(@"ZOrderStyle", null, this.z0zfk(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).ZOrderStyle));
            }
            z0zfk(z0ZzZzdjf.z0rdk, ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0sdk());
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList t = ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0edk();
            if (((t != null) 
                        && (t.Count > 0))) {
                int u = t.Count;
                a.WriteStartElement(null, @"PropertyExpressions", null);
                for (int v = 0; (v < u); v = (v + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", t[v], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(@"ValueExpression", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0udk());
            if ((p2.Visible == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if ((p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
                a.WriteElementString(@"PrintVisibility", null, this.z0zfk(p2.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList w = p2.ScriptItems;
            if (((w != null) 
                        && (w.Count > 0))) {
                int x = w.Count;
                a.WriteStartElement(null, @"ScriptItems", null);
                for (int y = 0; (y < x); y = (y + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", w[y], true, false);
                }
                a.WriteEndElement();
            }
            // LinkInfo is written as a nested element, and a null value writes nothing.
            z0zfk(@"LinkInfo", @"", p2.LinkInfo, false, false);
            if ((p2.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                a.WriteElementString(@"ContentReadonlyState", null, this.z0zfk(p2.ContentReadonly));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0gdk() == false)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0gdk()));
            }
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0rdk() != 0)) {
                z0ldk(@"UserFlags", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0rdk()));
            }
            z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
            z0zfk(z0ZzZzwjf.z0cak, p2.z0pdk());
            // Resizeable is written only when false. Absence means true.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0adk() == false)) {
                z0ldk(@"Resizeable", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0adk()));
            }
            z0zfk(@"Source", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0qdk());
            if ((p2.DelayLoadControl == true)) {
                z0ldk(@"DelayLoadControl", System.Xml.XmlConvert.ToString(p2.DelayLoadControl));
            }
            // Typeline is the alignment that is left out.
            if ((p2.VAlign != RenraNia.Drawing.VerticalAlignStyle.Bottom)) {
                // The VAlign writer turns the value into text, so only non-default alignments add
                // an element.
                a.WriteElementString(@"VAlign", null, this.z0zfk(p2.VAlign));
            }
            // The enum value is stored as ControlTypeEnum, while the next element named
            // ControlType holds TypeFullName. The two names are not interchangeable.
            if ((p2.ControlType != RenraNia.Writer.Dom.HostedControlType.AutoDetect)) {
                a.WriteElementString(@"ControlTypeEnum", null, this.z0zfk(p2.ControlType));
            }
            z0zfk(@"ControlType", p2.TypeFullName);
            z0zfk(@"InterfaceID", p2.z0ddk());
            // Dynamic is the host mode that is left out.
            if ((p2.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic)) {
                a.WriteElementString(@"HostMode", null, this.z0zfk(p2.HostMode));
            }
            if ((p2.z0sdk() == false)) {
                z0ldk(@"AllowDeleteElement", System.Xml.XmlConvert.ToString(p2.z0sdk()));
            }
            // View state entries are written only when the bag exists and holds items. Each item
            // is written with its runtime type recorded.
            RenraNia.Writer.Data.XMLViewStateBag cz = p2.z0adk();
            if (((cz != null) 
                        && (cz.Count > 0))) {
                int da = cz.Count;
                a.WriteStartElement(null, @"ViewState", null);
                for (int db = 0; (db < da); db = (db + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", cz[db], true, false);
                }
                a.WriteEndElement();
            }
            // WidthAndHeight is the value that is left out. Every more restricted setting is
            // written, using the names from the ResizeableType writer.
            if ((p2.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight)) {
                a.WriteElementString(@"AllowUserResize", null, this.z0zfk(p2.AllowUserResize));
            }
            // Parameters are wrapped only when present, each under ObjectParameter. An empty list
            // writes no Parameters element.
            RenraNia.Writer.Dom.ObjectParameterList dd = p2.Parameters;
            if (((dd != null) 
                        && (dd.Count > 0))) {
                int de = dd.Count;
                a.WriteStartElement(null, @"Parameters", null);
                for (int df = 0; (df < de); df = (df + 1)) {
                    z0zfk(@"ObjectParameter", @"", dd[df], true, false);
                }
                a.WriteEndElement();
            }
            if ((p2.SavePreviewImage != false)) {
                z0ldk(@"SavePreviewImage", System.Xml.XmlConvert.ToString(p2.SavePreviewImage));
            }
            // This element is always written, even when no image is saved. Raw writing is possible
            // because base64 text uses only A–Z, a–z, 0–9, '+', '/' and '=', none of which need
            // escaping in XML. For example, three bytes become four characters.
            WriteElementStringRaw(@"PreiviewImageBase64", @"", System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(p2.PreviewImageData));
            // Width and Height have no default check and are always written, even when 0.
            z0ldk(@"Width", System.Xml.XmlConvert.ToString(p2.Width));
            z0ldk(@"Height", System.Xml.XmlConvert.ToString(p2.Height));
            // OriginalSize is written next to Width and Height, so the saved size and the stored
            // original size can differ.
            z0zfk(@"OriginalSize", p2.z0edk());
            z0zfk(@"Text", p2.Text);
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.ShapeEditor.Dom.ShapePolygonElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.ShapeEditor.Dom.ShapePolygonElement p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.ShapeEditor.Dom.ShapePolygonElement))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(@"ShapePolygonElement", @"");
            }
            // This must be the only attribute and must come before ShapeStyle. Once child content
            // is written, XmlWriter rejects attributes.
            if ((p2.StyleIndex != - 1)) {
                a.WriteAttributeString(@"StyleIndex", null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            z0zfk(@"ShapeStyle", @"", ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0fdk(), false, false);
            if ((((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk() == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0zfk());
            // Left and Top are left out at 0.
            if ((p2.z0ddk() != 0)) {
                z0ldk(@"Left", System.Xml.XmlConvert.ToString(p2.z0ddk()));
            }
            if ((p2.z0fdk() != 0)) {
                z0ldk(@"Top", System.Xml.XmlConvert.ToString(p2.z0fdk()));
            }
            // Width and Height are left out at 100, not 0. A polygon 100 wide has no Width
            // element, while one 0 wide writes "0".
            if ((p2.z0sdk() != 100)) {
                z0ldk(@"Width", System.Xml.XmlConvert.ToString(p2.z0sdk()));
            }
            if ((p2.z0gdk() != 100)) {
                z0ldk(@"Height", System.Xml.XmlConvert.ToString(p2.z0gdk()));
            }
            if ((p2.Resizeable == false)) {
                z0ldk(@"Resizeable", System.Xml.XmlConvert.ToString(p2.Resizeable));
            }
            // Text and PointsString come last, after the position and size elements.
            z0zfk(@"Text", p2.z0hdk());
            z0zfk(@"PointsString", p2.PointsString);
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Script.DomExpression" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Script.DomExpression p2, bool p3, bool p4) {
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Script.DomExpression))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(@"DomExpression", @"");
            }
            z0zfk(z0ZzZzwjf.z0cak, p2.Name);
            z0zfk(z0ZzZzzjf.z0dsk, p2.Expression);
            // The type is written only when it differs from Simple, so an expression without
            // DomExpressionType was Simple.
            if ((p2.Type != RenraNia.Writer.Script.DomExpressionType.Simple)) {
                a.WriteElementString(@"DomExpressionType", null, this.z0zfk(p2.Type));
            }
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.DCFastInputMode" />的对象
        /// </summary>
        private string z0zfk(RenraNia.Writer.DCFastInputMode p0) {
            switch (p0) {
                case RenraNia.Writer.DCFastInputMode.None:
                    return z0ZzZzoxg.z0tsk;
                case RenraNia.Writer.DCFastInputMode.NextField:
                    return z0ZzZzggf.z0bdk;
                case RenraNia.Writer.DCFastInputMode.BeforeFieldBegin:
                    return z0ZzZzixg.z0edk;
                case RenraNia.Writer.DCFastInputMode.AfterFieldBegin:
                    return z0ZzZztlf.z0dsk;
                case RenraNia.Writer.DCFastInputMode.BeforeFieldEnd:
                    return z0ZzZzkff.z0yak;
                case RenraNia.Writer.DCFastInputMode.AfterFieldEnd:
                    return z0ZzZzckf.z0msk;
                default:
                    // An unlisted DCFastInputMode value throws, so a new member needs a case here
                    // before it can be saved.
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(RenraNia.Writer.DCFastInputMode));
            }
        }
    }
}
