/*
 * Writes document elements to XML using the XmlSerializationWriter base class. Each object writer
 * takes an element name, a namespace, the object, a nullable flag and a flag saying an xsi:type is
 * needed. When that last flag is false, the writer checks the exact runtime type, hands any
 * subtype it knows to that subtype's overload with the flag set to true, and throws for any other
 * type; the receiving overload then emits xsi:type after its start tag. Properties follow a fixed
 * order, and most are skipped while they hold their default, so a reader recovers defaults from
 * their absence. Enum values pass through private switch helpers that map each member to a stored
 * name.
 */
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
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextContentLinkFieldElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextContentLinkFieldElement p2, bool p3, bool p4) {
            // The current Writer is first stored in the z0kdk field, and the local copy a then
            // serves the direct attribute and element writes below.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            // A null element produces no output at all; the method returns before any start tag is
            // written.
            if ((p2 == null)) {
                return;
            }
            // With p4 false the runtime type must be exactly XTextContentLinkFieldElement, because
            // no subtype is dispatched here; any subclass that reaches this point ends in the
            // exception from CreateUnknownTypeException.
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            // The start tag must come before every WriteAttributeString call below, since an
            // XmlWriter rejects attributes once child content has been written to the element.
            WriteStartElement(p0, p1, p2, false, null);
            // p4 is true when a base-type writer delegated here, so xsi:type names the concrete
            // type for whoever reads the XML back.
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzhdf.z0ask, @"");
            }
            // A StyleIndex of -1 means no style and writes nothing; a StyleIndex of 3 writes the
            // attribute value "3".
            if ((p2.StyleIndex != - 1)) {
                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // The value is read through the XTextContainerElement cast and becomes a second
            // attribute only when it is non-zero; it has to stay ahead of the first child element.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0)) {
                a.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
            }
            // Attributes go inside one wrapper element that holds every entry. A null list and an
            // empty list both give no wrapper, so the output does not tell them apart. The count
            // is read once and fixed as the loop bound.
            RenraNia.Writer.Dom.XAttributeList o = p2.Attributes;
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                int p = o.z0isk();
                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int q = 0; (q < p); q = (q + 1)) {
                    // Each item is passed with p3 true and p4 false, so the item's own writer
                    // checks its runtime type.
                    z0zfk(z0ZzZzzff.z0qsk, @"", o[q], true, false);
                }
                a.WriteEndElement();
            }
            // From here on every value is a child element, and the order of these calls is the
            // order of elements in the output.
            if ((p2.z0kdk() != 0)) {
                z0ldk(@"UserFlags2", System.Xml.XmlConvert.ToString(p2.z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
            z0zfk(@"Name", p2.Name);
            // Enum properties are written only when they differ from their default member, here
            // None, and the matching private switch helper turns the member into its stored name.
            if ((p2.TransparentEncryptMode != RenraNia.Writer.Dom.DCEncryptMode.None)) {
                a.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(p2.TransparentEncryptMode));
            }
            z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
            z0zfk(z0ZzZzqzg.z0osk, @"", p2.EmitDataSource, false, false);
            if ((p2.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None)) {
                a.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(p2.AutoFixTextMode));
            }
            z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
            // Flags that default to false are written only when true, and XmlConvert.ToString
            // renders them as "true".
            if (p2.HiddenPrintWhenEmpty) {
                z0ldk(@"HiddednPrintWhenEmpty", System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
            }
            z0zfk(z0ZzZzojf.z0qsk, @"", p2.DataFeedback, false, false);
            // A MaxInputLength of zero is left out; a limit of 200 would be written as "200".
            if ((p2.MaxInputLength != 0)) {
                z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(p2.MaxInputLength));
            }
            z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
            if (p2.CanBeReferenced) {
                z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
            }
            if (p2.BringoutToSave) {
                z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(p2.BringoutToSave));
            }
            z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
            z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
            if (p2.AcceptTab) {
                z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(p2.AcceptTab));
            }
            z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
            // Property expressions follow the same pattern as the attributes: a wrapper appears
            // only for a non-empty list, and each entry is written with p4 false.
            RenraNia.Writer.Dom.PropertyExpressionInfoList z = p2.PropertyExpressions;
            if (((z != null) 
                        && (z.Count > 0))) {
                int aa = z.Count;
                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int ab = 0; (ab < aa); ab = (ab + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", z[ab], true, false);
                }
                a.WriteEndElement();
            }
            if (p2.EnableValueValidate) {
                z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
            }
            // Nested objects such as ValidateStyle go to their own overloads with p3 and p4 false,
            // so no xsi:type is requested for them.
            z0zfk(z0ZzZzyhf.z0sak, @"", p2.ValidateStyle, false, false);
            if ((p2.AutoHideMode != RenraNia.Writer.Dom.ContainerAutoHideMode.None)) {
                a.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(p2.AutoHideMode));
            }
            z0zfk(z0ZzZzwjf.z0cdk, @"", p2.ValueBinding, false, false);
            z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
            z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
            z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
            z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
            z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
            z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
            if ((p2.UserFlags != 0)) {
                z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.UserFlags));
            }
            // For EnablePermission and ContentReadonly, Inherit is the value left out, so only
            // explicit settings are stored.
            if ((p2.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                a.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(p2.EnablePermission));
            }
            z0zfk(z0ZzZzghf.z0jdk, @"", p2.z0ksk(), false, false);
            if ((p2.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                a.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(p2.ContentReadonly));
            }
            // Expressions and script items each get their own wrapper element, again only when the
            // list is non-null and has at least one entry.
            RenraNia.Writer.Script.DomExpressionList ac = p2.Expressions;
            if (((ac != null) 
                        && (ac.Count > 0))) {
                int ad = ac.Count;
                a.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                for (int ae = 0; (ae < ad); ae = (ae + 1)) {
                    z0zfk(z0ZzZzzjf.z0dsk, @"", ac[ae], true, false);
                }
                a.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList af = p2.ScriptItems;
            if (((af != null) 
                        && (af.Count > 0))) {
                int ag = af.Count;
                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int ah = 0; (ah < ag); ah = (ah + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", af[ah], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(z0ZzZzczg.z0xdk, @"", p2.CopySource, false, false);
            z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
            // Child elements come from ElementsForSerialize after all of the field's own settings.
            // Each child is written with p4 false so that its writer dispatches on the child's
            // concrete type.
            RenraNia.Writer.Dom.XTextElementList ai = p2.ElementsForSerialize;
            if (((ai != null) 
                        && (ai.z0isk() > 0))) {
                int aj = ai.z0isk();
                a.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                for (int ak = 0; (ak < aj); ak = (ak + 1)) {
                    z0zfk(z0ZzZzjdf.z0rak, @"", ai[ak], true, false);
                }
                a.WriteEndElement();
            }
            // All is the accepted-child-types value left out. Any other value goes through the
            // ElementType helper, which can also render a value made of several members.
            if ((p2.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                WriteElementString(z0ZzZzjdf.z0pdk, @"", this.z0zfk(p2.AcceptChildElementTypes2));
            }
            // PrintVisibility is written whenever it is not Visible, while Visible and Deleteable
            // are written only when they are false.
            if ((p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
                a.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
            }
            if ((p2.Visible == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if ((p2.Deleteable == false)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
            }
            if (p2.z0edk()) {
                z0ldk(@"IsStart", System.Xml.XmlConvert.ToString(p2.z0edk()));
            }
            z0zfk(@"ElementTypeName", p2.GetStartText());
            z0zfk(z0ZzZzkhf.z0qdk, p2.z0zfk());
            z0zfk(z0ZzZzhjf.z0vsk, @"", p2.BorderColor, false);
            z0zfk(z0ZzZzclf.z0zdk, p2.BorderElementColorValue);
            z0zfk(z0ZzZzwgf.z0fqk, p2.TextColorString);
            // Both values are cast to DCBooleanValueHasDefault and written only when they differ
            // from Default.
            if (((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0udk() != RenraNia.Writer.DCBooleanValueHasDefault.Default)) {
                a.WriteElementString(z0ZzZzkhf.z0fsk, null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0udk()));
            }
            if (((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0idk() != RenraNia.Writer.DCBooleanValueHasDefault.Default)) {
                a.WriteElementString(z0ZzZznzg.z0ask, null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)p2.z0idk()));
            }
            z0zfk(@"BackgroundTextColor", p2.BackgroundTextColorString);
            // Readonly is written only when it is true.
            if ((p2.Readonly == true)) {
                z0ldk(z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(p2.Readonly));
            }
            z0zfk(z0ZzZzzzg.z0bsk, @"", p2.ContentSource, false, false);
            // UpdateState is left out when it is Normal, ReplaceUpdateMode is written only when
            // true, and SaveLinkedContent only when false.
            if ((p2.UpdateState != RenraNia.Writer.ContentUpdateState.Normal)) {
                a.WriteElementString(z0ZzZzfzg.z0jak, null, this.z0zfk(p2.UpdateState));
            }
            if ((p2.ReplaceUpdateMode != false)) {
                z0ldk(z0ZzZzxzg.z0ssk, System.Xml.XmlConvert.ToString(p2.ReplaceUpdateMode));
            }
            if ((p2.SaveLinkedContent == false)) {
                z0ldk(z0ZzZzxxg.z0ddk, System.Xml.XmlConvert.ToString(p2.SaveLinkedContent));
            }
            // This closes the element opened by WriteStartElement, after its last child element.
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextCheckBoxElementBase" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextCheckBoxElementBase p2, bool p3, bool p4) {
            // As in the other writers, Writer is kept in z0kdk and in the local a before the null
            // check.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            // A null element produces no output.
            if ((p2 == null)) {
                return;
            }
            // With p4 false the concrete type picks the writer. A radio box or a check box goes to
            // its own overload with p4 true, which then adds xsi:type, and this method returns at
            // once so nothing is written twice.
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextCheckBoxElementBase))) {
                }
                else {
                    if ((e == typeof(RenraNia.Writer.Dom.XTextRadioBoxElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextRadioBoxElement)(p2)), p3, true);
                        return;
                    }
                    if ((e == typeof(RenraNia.Writer.Dom.XTextCheckBoxElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextCheckBoxElement)(p2)), p3, true);
                        return;
                    }
                    // Any other derived type throws through CreateUnknownTypeException.
                    throw CreateUnknownTypeException(p2);
                }
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.WinForms.ResizeableType" />的对象
        /// </summary>
        private string z0zfk(RenraNia.WinForms.ResizeableType p0) {
            // Each of the four ResizeableType members maps to a stored name. Any number that is
            // not one of them reaches the default branch, which throws the exception returned by
            // z0ZzZzknk.z0ldk; that call receives the value widened to Int64 and the enum type.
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
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(RenraNia.WinForms.ResizeableType));
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.ElementType" />的对象
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.ElementType p0) {
            // Every single member, None and All included, has its own case and stored name.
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
                    // Values that match no case, such as a combination of members, are passed as
                    // Int64 to FromEnum with two tables and a type name. FromEnum joins, with
                    // spaces, the names whose ids are fully set in the value, and throws when bits
                    // remain unmatched.
                    return FromEnum(((System.Int64)(p0)), z0ZzZzknk.z0adk, z0ZzZzknk.z0qdk, z0ZzZzmhf.z0ysk);
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:System.Drawing.Drawing2D.PenAlignment" />的对象
        /// </summary>
        private string z0zfk(PenAlignment p0) {
            // All five PenAlignment members map to stored names; an undefined number throws in the
            // default branch.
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
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(System.Drawing.Drawing2D.PenAlignment));
            }
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Dom.XTextControlHostElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextControlHostElement p2, bool p3, bool p4) {
            // Writer is saved to z0kdk and to the local a before any check.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            // A null host element produces no output.
            if ((p2 == null)) {
                return;
            }
            // Only XTextMediaElement is dispatched as a subtype, with p4 true; any other subclass
            // throws.
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                if ((e == typeof(RenraNia.Writer.Dom.XTextControlHostElement))) {
                }
                else {
                    if ((e == typeof(RenraNia.Writer.Dom.XTextMediaElement))) {
                        z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextMediaElement)(p2)), p3, true);
                        return;
                    }
                    throw CreateUnknownTypeException(p2);
                }
            }
            // The start tag is written first so that the StyleIndex attribute can still be added
            // to it.
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzlgf.z0gdk, @"");
            }
            // A StyleIndex of -1 is left out, exactly as for the content link field.
            if ((p2.StyleIndex != - 1)) {
                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // The attribute list gets a wrapper only when it is non-empty, and each entry is
            // written with p4 false.
            RenraNia.Writer.Dom.XAttributeList o = p2.Attributes;
            if (((o != null) 
                        && (o.z0isk() > 0))) {
                int p = o.z0isk();
                a.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int q = 0; (q < p); q = (q + 1)) {
                    z0zfk(z0ZzZzzff.z0qsk, @"", o[q], true, false);
                }
                a.WriteEndElement();
            }
            // The value read through the XTextElement cast goes out as UserFlags2 only when it is
            // non-zero.
            if ((((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)) {
                z0ldk(@"UserFlags2", System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
            z0zfk(@"Name", ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0ddk());
            z0zfk(z0ZzZzxkf.z0mqk, p2.z0ldk());
            z0zfk(z0ZzZzrgf.z0kdk, p2.z0kdk());
            z0zfk(z0ZzZzqzg.z0osk, @"", p2.z0wdk(), false, false);
            // Float values are skipped at 0f; a non-zero value is formatted by XmlConvert, so 12.5
            // becomes "12.5".
            if ((p2.z0zfk() != 0f)) {
                z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(p2.z0zfk()));
            }
            // Angle is likewise omitted at 0f.
            if ((p2.Angle != 0f)) {
                z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(p2.Angle));
            }
            // Normal, the default z-order style, is the one that is left out.
            if ((p2.ZOrderStyle != RenraNia.Writer.Dom.ElementZOrderStyle.Normal)) {
                a.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(p2.ZOrderStyle));
            }
            z0zfk(z0ZzZzdjf.z0rdk, ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0sdk());
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
            // The property expressions are read through the XTextObjectElement cast and wrapped
            // only when the list has entries.
            RenraNia.Writer.Dom.PropertyExpressionInfoList t = ((RenraNia.Writer.Dom.XTextObjectElement)(p2)).z0edk();
            if (((t != null) 
                        && (t.Count > 0))) {
                int u = t.Count;
                a.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int v = 0; (v < u); v = (v + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", t[v], true, false);
                }
                a.WriteEndElement();
            }
            z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
            // Visible is written only when false, and PrintVisibility only when it is not Visible.
            if ((p2.Visible == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if ((p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)) {
                a.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList w = p2.ScriptItems;
            if (((w != null) 
                        && (w.Count > 0))) {
                int x = w.Count;
                a.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int y = 0; (y < x); y = (y + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", w[y], true, false);
                }
                a.WriteEndElement();
            }
            // LinkInfo is written as a nested object with p4 false, before the ContentReadonly
            // state.
            z0zfk(z0ZzZzzzg.z0qsk, @"", p2.LinkInfo, false, false);
            if ((p2.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                a.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(p2.ContentReadonly));
            }
            // The boolean from z0gdk is written only when false, under the same element name the
            // content link writer uses for Deleteable.
            if ((p2.z0gdk() == false)) {
                z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
            }
            if ((p2.z0rdk() != 0)) {
                z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.z0rdk()));
            }
            z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
            z0zfk(z0ZzZzwjf.z0cak, p2.z0pdk());
            if ((p2.z0ydk() == false)) {
                z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0ydk()));
            }
            z0zfk(z0ZzZzgzg.z0sak, p2.z0qdk());
            // DelayLoadControl is stored only when true, whereas EnableViewState below is stored
            // only when false.
            if ((p2.DelayLoadControl == true)) {
                z0ldk(z0ZzZzylf.z0ksk, System.Xml.XmlConvert.ToString(p2.DelayLoadControl));
            }
            // Bottom is the vertical alignment that is left out.
            if ((p2.VAlign != RenraNia.Drawing.VerticalAlignStyle.Bottom)) {
                a.WriteElementString(z0ZzZzakf.z0odk, null, this.z0zfk(p2.VAlign));
            }
            // AutoDetect is left out; any other control type is written under the literal element
            // name ControlTypeEnum.
            if ((p2.ControlType != RenraNia.Writer.Dom.HostedControlType.AutoDetect)) {
                a.WriteElementString(@"ControlTypeEnum", null, this.z0zfk(p2.ControlType));
            }
            z0zfk(z0ZzZzxhf.z0odk, p2.TypeFullName);
            z0zfk(@"InterfaceID", p2.ValuePropertyName);
            // A HostMode of Dynamic is left out.
            if ((p2.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic)) {
                a.WriteElementString(z0ZzZzqxg.z0ysk, null, this.z0zfk(p2.HostMode));
            }
            if ((p2.EnableViewState == false)) {
                z0ldk(z0ZzZzczg.z0ssk, System.Xml.XmlConvert.ToString(p2.EnableViewState));
            }
            // View-state entries get a wrapper only when the bag is non-null and non-empty, and
            // each entry is written the same way as the other list items.
            RenraNia.Writer.Data.XMLViewStateBag cz = p2.z0adk();
            if (((cz != null) 
                        && (cz.Count > 0))) {
                int da = cz.Count;
                a.WriteStartElement(null, z0ZzZzchf.z0vdk, null);
                for (int db = 0; (db < da); db = (db + 1)) {
                    z0zfk(z0ZzZzszg.z0xsk, @"", cz[db], true, false);
                }
                a.WriteEndElement();
            }
            // WidthAndHeight is omitted; FixSize, Width or Height is written through the
            // ResizeableType helper defined above.
            if ((p2.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight)) {
                a.WriteElementString(z0ZzZzhlf.z0iak, null, this.z0zfk(p2.AllowUserResize));
            }
            // Object parameters use the same pattern: a wrapper element only for a non-empty list,
            // and one entry per parameter.
            RenraNia.Writer.Dom.ObjectParameterList dd = p2.Parameters;
            if (((dd != null) 
                        && (dd.Count > 0))) {
                int de = dd.Count;
                a.WriteStartElement(null, z0ZzZzwjf.z0oak, null);
                for (int df = 0; (df < de); df = (df + 1)) {
                    z0zfk(z0ZzZzjzg.z0ask, @"", dd[df], true, false);
                }
                a.WriteEndElement();
            }
            // SavePreviewImage is written only when it is true.
            if ((p2.SavePreviewImage != false)) {
                z0ldk(z0ZzZzdkf.z0osk, System.Xml.XmlConvert.ToString(p2.SavePreviewImage));
            }
            // The preview image bytes are written on every call, Base64-encoded by
            // FromByteArrayBase64. They are written raw because Base64 text holds no characters
            // that need XML escaping.
            WriteElementStringRaw(z0ZzZzklf.z0edk, @"", System.Xml.Serialization.XmlSerializationWriter.FromByteArrayBase64(p2.PreviewImageData));
            // Width and Height are written unconditionally, even at zero, so a reader always finds
            // both sizes.
            z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.Width));
            z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.Height));
            z0zfk(z0ZzZzlff.z0vdk, p2.OptionsPropertyName);
            // Text is the last child element before the element is closed.
            z0zfk(z0ZzZzthf.z0zsk, p2.Text);
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.ShapeEditor.Dom.ShapePolygonElement" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.ShapeEditor.Dom.ShapePolygonElement p2, bool p3, bool p4) {
            // Writer is kept in z0kdk and in the local a, as in the writers above.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                // Only the exact ShapePolygonElement type is accepted when p4 is false; subclasses
                // throw.
                if ((e == typeof(RenraNia.ShapeEditor.Dom.ShapePolygonElement))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                WriteXsiType(z0ZzZzmlf.z0nsk, @"");
            }
            if ((p2.StyleIndex != - 1)) {
                a.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // The shape style is read through the ShapeElement cast and written as a nested object
            // under the literal name ShapeStyle.
            z0zfk(@"ShapeStyle", @"", ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0fdk(), false, false);
            // The visibility read through the ShapeElement cast is written only when it is false.
            if ((((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk() == false)) {
                z0ldk(@"Visible", System.Xml.XmlConvert.ToString(((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0ddk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.ShapeEditor.Dom.ShapeElement)(p2)).z0zfk());
            // The values from z0ddk and z0fdk are skipped at 0. Those from z0sdk and z0gdk are
            // skipped at 100 and use the same names this class uses for Width and Height, so a
            // value of 80 writes "80" and a value of 100 writes nothing.
            if ((p2.z0ddk() != 0)) {
                z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(p2.z0ddk()));
            }
            if ((p2.z0fdk() != 0)) {
                z0ldk(z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString(p2.z0fdk()));
            }
            if ((p2.z0sdk() != 100)) {
                z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.z0sdk()));
            }
            if ((p2.z0gdk() != 100)) {
                z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
            }
            // Resizeable is written only when it is false.
            if ((p2.Resizeable == false)) {
                z0ldk(z0ZzZzhgf.z0eak, System.Xml.XmlConvert.ToString(p2.Resizeable));
            }
            z0zfk(z0ZzZzthf.z0zsk, p2.z0hdk());
            // The point list is written as one string after the text.
            z0zfk(z0ZzZzkdf.z0psk, p2.PointsString);
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.Script.DomExpression" />类的方法
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Script.DomExpression p2, bool p3, bool p4) {
            // Writer is kept in z0kdk and in the local a before the null check.
            z0kdk = Writer;
            System.Xml.XmlWriter a = Writer;
            if ((p2 == null)) {
                return;
            }
            if ((p4 == false)) {
                System.Type e = p2.GetType();
                // When p4 is false, only the exact DomExpression type passes; any subclass throws.
                if ((e == typeof(RenraNia.Writer.Script.DomExpression))) {
                }
                else {
                    throw CreateUnknownTypeException(p2);
                }
            }
            WriteStartElement(p0, p1, p2, false, null);
            if ((p4 == true)) {
                // Here the xsi:type value is the literal DomExpression.
                WriteXsiType(@"DomExpression", @"");
            }
            // Name is written before Expression, and both go through the string overload.
            z0zfk(z0ZzZzwjf.z0cak, p2.Name);
            z0zfk(z0ZzZzzjf.z0dsk, p2.Expression);
            // The type is written only when it differs from Simple, so an expression without
            // DomExpressionType was Simple.
            if ((p2.Type != RenraNia.Writer.Script.DomExpressionType.Simple)) {
                a.WriteElementString(z0ZzZzelf.z0uak, null, this.z0zfk(p2.Type));
            }
            WriteEndElement(p2);
        }
        
        /// <summary>
        ///序列化类型<see cref="T:RenraNia.Writer.DCFastInputMode" />的对象
        /// </summary>
        private string z0zfk(RenraNia.Writer.DCFastInputMode p0) {
            // The six DCFastInputMode members each map to a stored name, and None shares the name
            // returned for ElementType.None. Any other number throws in the default branch.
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
                    throw z0ZzZzknk.z0ldk((System.Int64)(p0), typeof(RenraNia.Writer.DCFastInputMode));
            }
        }
    }
}
