/*
 * Fills an accounting-number element of the writer document model from XML. One method first reads
 * the attributes on the current start tag into the element's properties. It then walks the child
 * elements and hands each one it recognizes to a z0qdk overload that builds a nested object. Every
 * call gets the same p0, and the method takes its XmlReader from p0, so the outer loop can go on
 * only if nested reads leave the reader past the child they consumed. Names are matched by
 * reference against fields of the partial class. Attributes that match no field are ignored, and
 * child elements that match no field are passed to p0.
 */
using System.Drawing;
using System.Xml;
using System.Linq;

using RenraNia.Data;
using RenraNia.Common;
using RenraNia.Drawing;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.BindingSource;
using RenraNia.Writer.Dom.Tracking;
using RenraNia.Writer.Commands;
using RenraNia.Writer.StyleBox;
using RenraNia.Writer.Script;
using RenraNia.Writer.Expression;
using RenraNia.Writer.TemplateSource;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Reads the element at the reader's current position into p1 and returns that same p1
        /// instance. The reader must sit on the element's start tag. On return it sits after the
        /// element's end tag, or after the tag itself when the tag is self-closing.
        /// </summary>
        internal static XTextAccountingNumberElement z0qdk( z0ZzZzxmk p0, XTextAccountingNumberElement p1)
        {
            // The reader comes from p0, and p0 is also passed to every nested z0qdk call below.
            // The child loop depends on the cursor position those calls leave behind.
            System.Xml.XmlReader reader = p0.z0jdk();
            // MoveToNextAttribute visits the start tag's attributes and returns false once none
            // are left. An element with no attributes goes straight to the content handling below.
            while (reader.MoveToNextAttribute())
            {
                // LocalName drops any namespace prefix, so a prefixed attribute and an unprefixed
                // one with the same local name reach the same branch.
                string name = reader.LocalName;
                // The (object) cast turns each test into a reference comparison of string
                // instances. A branch matches only when the field holds the very string object the
                // reader returns, such as a name atomized through the reader's NameTable. An equal
                // but distinct string matches nothing, and the attribute is ignored. Some branches
                // cast p1 to a base type such as XTextElement or XTextFieldElementBase, so the
                // member declared on that base class is the one invoked.
                if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    // The raw text is converted by z0ZzZzcmk.z0jdk. The same helper serves
                    // Digitals, MaxInputLength, StyleIndex, TabIndex and UserFlags below.
                    p1.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0oik)
                {
                    // The generic helper z0ZzZzgpj is closed over ElementType here.
                    // MoveFocusHotKey below uses the same helper closed over MoveFocusHotKeys.
                    p1.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    // XmlConvert.ToBoolean accepts only true, false, 1 and 0, after trimming
                    // whitespace, and is case-sensitive. So "1" sets AcceptTab to true, while
                    // "True" or "yes" throws FormatException and ends the whole read.
                    p1.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zej)
                {
                    // Each enum-typed property casts the result of z0ZzZzcmk.z0zfk to its target
                    // enum type. The call takes the attribute text and a field of this class
                    // chosen per property.
                    p1.Alignment = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0lmj)
                {
                    p1.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0tek)
                {
                    p1.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0dxk)
                {
                    p1.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    p1.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0iwk)
                {
                    p1.z0ddk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0kvk)
                {
                    // Colors go through z0ZzZzxbj.z0zfk. BackgroundTextColor and TextColor pass
                    // the same second argument, z0tfj, while BorderColor passes z0ubk.
                    p1.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0eok)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0tmk_caldavel20250110151206)
                {
                    p1.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
                }
                else if (name == (object)z0qak)
                {
                    p1.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)z0ZzZzcmk.z0zfk(reader.Value, z0vjj);
                }
                else if (name == (object)z0jbj)
                {
                    p1.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0ssk));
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
                    // Expression properties keep the string returned by p0.z0zfk as it is. Nothing
                    // evaluates them during this read.
                    p1.ContentReadonlyExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    p1.DataName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0imk)
                {
                    p1.DefaultValue = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    p1.DefaultValueForValueBinding = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    p1.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0cjj)
                {
                    p1.Digitals = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    p1.ElementIDForEditableDependent = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    p1.EmitDataFieldName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0unj)
                {
                    p1.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qkj)
                {
                    p1.EnableHighlight = (RenraNia.Writer.EnableState)z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
                }
                else if (name == (object)z0itj)
                {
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
                    p1.z0zfk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0rsj)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    p1.z0idk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0nvk)
                {
                    p1.z0gdk(z0ZzZzcmk.z0zfk(reader.Value, z0ttj));
                }
                else if (name == (object)z0zwj)
                {
                    // Height, Width and SpecifyWidth share the z0ZzZzcmk.z0ldk conversion, not the
                    // z0jdk one used for TabIndex and similar properties.
                    p1.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0lwj)
                {
                    p1.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lvk)
                {
                    p1.InnerValue = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    p1.JavaScriptForDoubleClick = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0oij)
                {
                    p1.z0ldk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0bvk)
                {
                    ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0fkj)
                {
                    p1.LimitedInputChars = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    p1.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0hej)
                {
                    p1.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    p1.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0kdj)
                {
                    p1.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0ook));
                }
                else if (name == (object)z0nwk)
                {
                    p1.PrintGrid = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    p1.PrintVisibilityExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    p1.ReferencedDataName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0jik)
                {
                    p1.z0jdk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0brj)
                {
                    p1.ShowGrid = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lvj)
                {
                    p1.SpecifyWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0thj)
                {
                    p1.StartBorderText = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gjj)
                {
                    p1.TabIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0bmj)
                {
                    ((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0xsk)
                {
                    p1.Text = p0.z0zfk(reader.Value);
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
                else if (name == (object)z0prk)
                {
                    p1.UnitMode = (RenraNia.Drawing.AccountingNumberUnitMode)z0ZzZzcmk.z0zfk(reader.Value, z0dok);
                }
                else if (name == (object)z0ivk)
                {
                    p1.z0hdk(p0.z0zfk(reader.Value));
                }
                else if (name == (object)z0ibk)
                {
                    p1.UserEditable = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dvk)
                {
                    p1.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    p1.ValueExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0fgj)
                {
                    // z0jdk is overloaded on p1, and the argument type picks the overload. It
                    // takes a bool earlier, a string from p0.z0zfk, and here the z0ZzZzcmk.z0zfk
                    // result.
                    p1.z0jdk(z0ZzZzcmk.z0zfk(reader.Value, z0wpk));
                }
                else if (name == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    p1.VisibleExpression = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    p1.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
            }
            // After the attribute loop the reader sits on the last attribute. MoveToElement
            // returns it to the owning element, so IsEmptyElement and ReadStartElement act on the
            // element itself. With no attributes the reader is already there and nothing changes.
            reader.MoveToElement();
            // A self-closing tag such as <Tag Text="5"/> has no content and no end tag for
            // ReadEndElement to consume. Skip moves past it, and the returned p1 carries only the
            // attribute values already set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            // ReadStartElement consumes the start tag. MoveToContent then skips whitespace,
            // comments and processing instructions, so the first child's node type can be tested.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops at an end tag, or at None when the input runs out. Each child element
            // must be consumed whole, by a nested call or by Skip, so that the next EndElement
            // seen is this element's own.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                // Only element nodes are dispatched by name. Other node kinds reach no branch in
                // this block.
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0ysk)
                    {
                        // A self-closing list element holds no items, so it is skipped. Elements
                        // then keeps its current value instead of being replaced with an empty
                        // list.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The z0qdk overload for that list type fills a fresh list, and the
                            // result replaces whatever Elements held before.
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
                        // Object-valued children are skipped only when the tag is both
                        // self-closing and free of attributes. A tag like <Tag A="1"/> can still
                        // carry values in its attributes, so it is passed to the nested call.
                        // List-valued children need only the IsEmptyElement test.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // z0ddk is overloaded on p1, taking a string, a z0ZzZzcmk result, this
                            // lock info and a VBScriptItemList. The argument type decides which
                            // one runs.
                            p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (name == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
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
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.DataFeedback = z0qdk(p0, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (name == (object)z0wgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Each time this child appears, a new ValueFormater is built and
                            // assigned. A repeated child replaces the earlier one rather than
                            // merging with it.
                            p1.DisplayFormat = z0qdk(p0, new RenraNia.Data.ValueFormater());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.EmitDataSource = z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (name == (object)z0tbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // z0zfk is likewise overloaded on p1. This overload receives the event
                            // expression list built from the child.
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Expression.EventExpressionInfoList()));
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
                    else if (name == (object)z0nej_caldavel20250110151206)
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
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ValueBinding and ValidateStyle follow the same rule: a self-closing
                            // tag with any attribute is still read, so values on a self-closing
                            // tag are not lost.
                            p1.ValidateStyle = z0qdk(p0, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (name == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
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
                        // Any child name not matched above is passed to p0.z0zfk together with the
                        // target element. The loop then reads the reader's position again, so it
                        // advances only if that call has moved the reader off this start tag.
                        p0.z0zfk(p1, name);
                    }
                }
                // MoveToContent again skips whitespace and comments between children. The
                // refreshed node type decides whether the loop goes on.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // ReadEndElement consumes this element's closing tag, leaving the caller's reader on
            // the next node. If the loop stopped on None there is no end tag, and XmlReader throws
            // XmlException.
            reader.ReadEndElement();
            // Returning p1 lets callers write nested reads as assignments, as in p1.Elements =
            // z0qdk(p0, new XTextElementList()).
            return p1;
        }
    }
}
