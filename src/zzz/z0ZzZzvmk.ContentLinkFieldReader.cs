/*
 * Reads one XML element into an XTextContentLinkFieldElement, and writes a string list and a
 * RepeatedImageValue through a z0ZzZzzmk object. The reading method uses the XmlReader that p0
 * exposes. It copies each recognised attribute into a property or setter of p1 after converting
 * the text, then walks the child elements and hands each known one to the z0qdk overload for its
 * type, so reading recurses through nested objects. Unknown attributes are dropped, and unknown
 * child elements go to p0.z0zfk. The two writing methods call the writer with a name field and a
 * value, and leave zero numeric values out.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Management;
using zzz;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills p1 in place and returns the same instance, so a caller can pass a new object and
        /// assign the result in one expression. The reader must be positioned on the element whose
        /// attributes belong to p1. On return it sits past that element's end tag, or past the
        /// element itself when it is self-closing.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextContentLinkFieldElement z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Dom.XTextContentLinkFieldElement p1)
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            // All attributes are handled before any child, so every scalar property is set before
            // nested objects such as ValueBinding are assigned. An attribute with no matching
            // branch is passed over without error.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // The cast to object makes each test a reference comparison. A branch is taken
                // only when the field holds the very string instance that LocalName returned; an
                // equal string built elsewhere does not match.
                if (name == (object)z0cgj)
                {
                    // Text values go through p0.z0zfk before they are stored, instead of being
                    // assigned exactly as read.
                    p1.ID = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    p1.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0oik)
                {
                    p1.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0 with surrounding
                    // whitespace trimmed. It throws FormatException on anything else, which ends
                    // the whole read with p1 only partly filled.
                    p1.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dxk)
                {
                    p1.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    p1.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0kvk)
                {
                    // Passes z0tfj as the second argument, the same as TextColor further down,
                    // while BorderColor passes z0ubk.
                    p1.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0eok)
                {
                    p1.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0tmk_jiejie20250110151206)
                {
                    p1.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
                }
                else if (name == (object)z0ayk)
                {
                    p1.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    p1.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    p1.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0gfj)
                {
                    p1.ContentReadonlyExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    p1.DataName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    p1.DefaultValueForValueBinding = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    p1.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    p1.ElementIDForEditableDependent = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    p1.EmitDataFieldName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0itj)
                {
                    // Unlike the plain boolean attributes, this value is not read with
                    // XmlConvert.ToBoolean. It goes through z0ZzZzcmk.z0zfk with z0ook and is then
                    // cast to DCBooleanValue.
                    p1.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    p1.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    p1.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0rtj)
                {
                    // This and the next branch call different z0zfk overloads on p1, one given
                    // converted text and one given a boolean, so the argument type picks the
                    // setter.
                    p1.z0zfk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0rsj)
                {
                    p1.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    p1.z0idk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0lwj)
                {
                    p1.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    p1.JavaScriptForDoubleClick = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0bvk)
                {
                    // Uses the same conversion and second argument as the z0eok branch, but stores
                    // the result through z0zfk instead of z0ldk.
                    p1.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0fkj)
                {
                    p1.LimitedInputChars = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    // MaxInputLength, StyleIndex and UserFlags are converted by z0ZzZzcmk.z0jdk,
                    // which takes only the text, unlike the enum-typed attributes.
                    p1.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    p1.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    p1.PrintVisibilityExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0kwj)
                {
                    p1.Readonly = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    p1.ReferencedDataName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0wij)
                {
                    p1.ReplaceUpdateMode = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zuj)
                {
                    p1.SaveLinkedContent = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0thj)
                {
                    // Calls the z0ldk overload with converted text. The z0eok branch calls z0ldk
                    // with the result of z0ZzZzcmk.z0zfk instead.
                    p1.z0ldk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0waj)
                {
                    p1.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0xoj)
                {
                    p1.ToolTip = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    p1.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0qnj)
                {
                    p1.UpdateState = (RenraNia.Writer.ContentUpdateState)z0ZzZzcmk.z0zfk(reader.Value, z0qqj);
                }
                else if (name == (object)z0dvk)
                {
                    p1.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    p1.ValueExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    p1.VisibleExpression = p0.z0zfk(reader.Value);
                }
            }

            // After the attribute loop the reader rests on the last attribute. Moving back to the
            // element makes IsEmptyElement report on the element itself, and lets the start tag be
            // consumed.
            reader.MoveToElement();
            // A self-closing element produces no EndElement node, so a single Skip consumes it.
            // Taking the ReadStartElement and ReadEndElement path here would fail at
            // ReadEndElement.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }

            // Consumes the start tag. MoveToContent then steps over leading whitespace, so the
            // first child, text node or end tag becomes current.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // None means the input ended before a closing tag. The loop stops, and ReadEndElement
            // below raises the error.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    // Computed once for the branches where an empty tag counts as absent only if
                    // it has no attributes, because those objects can carry all their data in
                    // attributes. For example, a self-closing tag with two attributes is still
                    // passed to its overload, while a bare self-closing tag is skipped.
                    bool emptyWithoutAttributes = reader.IsEmptyElement && reader.AttributeCount == 0;
                    if (name == (object)z0ysk)
                    {
                        // List-valued children such as this one are skipped whenever they are
                        // self-closing, even if they have attributes. The property then keeps
                        // whatever value p1 already held.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The overload fills the new list, and the list it returns is assigned
                            // to Elements.
                            p1.Elements = z0qdk(p0, new RenraNia.Writer.Dom.XTextElementList());
                        }
                    }
                    else if (name == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (name == (object)z0pgj)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Stores the lock info through z0ddk instead of a property. The same
                            // method name also receives the z0rzk attribute and the
                            // VBScriptItemList child, so overload resolution chooses the setter by
                            // argument type.
                            p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (name == (object)z0mdj)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ContentSource = z0qdk(p0, new RenraNia.Writer.Dom.FileContentSource());
                        }
                    }
                    else if (name == (object)z0ptj)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.CopySource = z0qdk(p0, new RenraNia.Writer.Dom.CopySourceInfo());
                        }
                    }
                    else if (name == (object)z0vwj)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.DataFeedback = z0qdk(p0, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.EmitDataSource = z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (name == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Expressions = z0qdk(p0, new RenraNia.Writer.Script.DomExpressionList());
                        }
                    }
                    else if (name == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.PropertyExpressions = z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                        }
                    }
                    else if (name == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else if (name == (object)z0xyk)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValidateStyle = z0qdk(p0, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (name == (object)z0luj)
                    {
                        if (emptyWithoutAttributes)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValueBinding = z0qdk(p0, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        // Any other child element goes to p0.z0zfk together with p1 and its name.
                        // Nothing in this loop advances the reader after that call, so the call
                        // must move past the child, or the loop would see the same element again.
                        p0.z0zfk(p1, name);
                    }
                }
                else
                {
                    // Text, CDATA and any other non-element node at this level is discarded.
                    reader.Skip();
                }

                // Skips whitespace, comments and processing instructions between children, so only
                // elements, text and the closing tag reach the loop test.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }

            // Consumes the closing tag. XmlReader throws XmlException if the current node is not
            // an end element, as happens when the input runs out early.
            reader.ReadEndElement();
            return p1;
        }

        /// <summary>
        /// Writes each string of p1 through p0.z0kdk under the one name z0hsk, one call per item in
        /// list order. For example, three strings give three calls that share that name, and an
        /// empty list writes nothing.
        /// </summary>
        internal static void z0ddk(z0ZzZzzmk p0, System.Collections.Generic.List<string> p1)
        {
            if (p1.Count > 0)
            {
                int count = p1.Count;
                for (int index = 0; index < count; index++)
                {
                    p0.z0kdk(z0hsk, p1[index]);
                }
            }
        }

        /// <summary>
        /// Writes the fields of the image value through p0.z0ldk. Each numeric field is written
        /// only when it is nonzero, so a zero value leaves no entry.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.RepeatedImageValue p1)
        {
            if (p1.z0zfk() != 0f)
            {
                p0.z0ldk(z0zfj, p1.z0zfk());
            }

            // ImageDataBase64String is written without any zero or emptiness test, unlike the
            // numeric values around it.
            p0.z0ldk(z0lmk, p1.ImageDataBase64String);
            // A ReferenceCount of zero is left out. For example, 2 is written under z0emk and 0 is
            // not.
            if (p1.ReferenceCount != 0)
            {
                p0.z0ldk(z0emk, p1.ReferenceCount);
            }

            if (p1.z0zfk() != 0)
            {
                p0.z0ldk(z0llj, p1.z0zfk());
            }

            // The value from p1.z0wdk() follows the same rule and is written under z0oxk only when
            // it is not 0f.
            if (p1.z0wdk() != 0f)
            {
                p0.z0ldk(z0oxk, p1.z0wdk());
            }
        }
    }
}
