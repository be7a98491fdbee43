/*
 * Moves form-field data between objects and XML. One method hands a list source's values to a
 * z0ZzZzzmk writer as keyed pairs and nests its items. Another fills an XTextDirectoryFieldElement
 * from an XmlReader taken from a z0ZzZzxmk context: first from the start tag's attributes, then
 * from its child elements, handing each known child to a matching z0qdk overload. A third reads a
 * PageLabelText from attributes alone. Two helpers turn enum values into strings through the same
 * lookup tables the attribute reader uses for parsing, and each reader starts on an element's
 * start tag and ends past that element.
 */
using System.Xml;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using RenraNia.Writer.Expression;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{

		/// <summary>
		/// Passes the source's values to the writer as key and value pairs, each key being a fixed
		/// member of this class. The z0hdk() flag is passed only when it is false, and the items
		/// only when there are some. The item block is bracketed by writer.z0kdk(z0zhj) and
		/// writer.z0gdk(), with the ListItemCollection overload called between them, so the two
		/// calls must stay paired and in this order around it.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, ListSourceInfo source)
		{
			// These three pairs are passed on every call, whatever their values.
			writer.z0ldk(z0uyk, source.z0ldk());
			writer.z0ldk(z0iej, source.DisplayPath);
			writer.z0ldk(z0auj, source.ValuePath);
			
			// When z0hdk() returns true nothing is passed for it, so the only value this branch
			// can ever pass is false.
			if (!source.z0hdk())
			{
				writer.z0kdk(z0xek, source.z0hdk());
			}
			ListItemCollection items = source.Items;
			// A null collection and one whose z0isk() count is zero both skip the whole bracket,
			// so no empty item block is produced.
			if (items != null && items.z0isk() > 0)
			{
				writer.z0kdk(z0zhj);
				z0qdk(writer, items);
				writer.z0gdk();
			}
		}

		/// <summary>
		/// Values 0, 1 and 2 index the z0wpk table directly, so value 1 returns z0wpk[1]. Any other
		/// value, negative or 3 and above such as 5, is passed as an int to z0ZzZzkbj.z0hdk
		/// instead. The bound 3 must not exceed the length of z0wpk, and the same table is handed
		/// to z0ZzZzcmk.z0zfk when the reader below parses the z0fgj attribute, so changing it
		/// affects both directions.
		/// </summary>
		internal static string z0qdk(ContentViewEncryptType value)
		{
			if ((int)value >= 0 && (int)value < 3)
			{
				return z0wpk[(int)value];
			}
			return z0ZzZzkbj.z0hdk((int)value);
		}

		/// <summary>
		/// Fills the given element in place and returns that same instance. The reader must be on
		/// the element's start tag. Attributes are read first, then child elements, and on return
		/// the reader is past the element's end whether it was self-closing or not. Unmatched
		/// attribute names are ignored, and unmatched child elements go to the context.
		/// </summary>
		internal static XTextDirectoryFieldElement z0qdk(z0ZzZzxmk context, XTextDirectoryFieldElement element)
		{
            XmlReader reader = context.z0jdk();

            // Attributes:
            // 读取Xml数据属性
            while (reader.MoveToNextAttribute())
            {
                string localName = reader.LocalName;
                // The cast to object makes == a reference comparison, not a text comparison. A
                // name only matches when LocalName is the very same string instance as the
                // constant, so an equal string held in a different instance falls through every
                // branch and the attribute is dropped.
                if (localName == (object)z0jbj)
                {
                	// Enumerated values are parsed by z0ZzZzcmk.z0zfk together with a
                	// per-attribute table, and the result is either passed to a setter or cast to
                	// the property's enum type, as on the next branches.
                	element.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0ssk));
                }
                else if (localName == (object)z0rzk)
                {
                	element.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (localName == (object)z0taj)
                {
                	element.DisplayLevel = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == (object)z0qkj)
                {
                	element.EnableHighlight = (RenraNia.Writer.EnableState) z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
                }
                else if (localName == (object)z0cgj)
                {
                	((XTextElement)element).ID = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (localName == (object)z0oik)
                {
                	element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (localName == (object)z0dyk)
                {
                	// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", ignoring
                	// surrounding whitespace, and throws FormatException on anything else. One bad
                	// boolean attribute therefore aborts the whole read of the element.
                	element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0zej)
                {
                	element.z0zfk((System.Drawing.StringAlignment) z0ZzZzcmk.z0zfk(reader.Value, z0xok));
                }
                else if (localName == (object)z0tek)
                {
                	element.AutoFixFontSize = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0dxk)
                {
                	element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode) z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (localName == (object)z0xvk)
                {
                	element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode) z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (localName == (object)z0iwk)
                {
                	element.z0ddk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0kvk)
                {
                    // Colors are parsed by z0ZzZzxbj.z0zfk with a second argument. TextColor below
                    // uses the same z0tfj, and BorderColor uses z0ubk.
                    element.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (localName == (object)z0eok)
                {
                	((XTextFieldElementBase)element).z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (localName == (object)z0tmk_caldavel20250110151206)
                {
                    element.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
                }
                else if (localName == (object)z0qak)
                {
                	element.z0kdk(z0ZzZzcmk.z0zfk(reader.Value, z0vjj));
                }
                else if (localName == (object)z0ayk)
                {
                	element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0txk)
                {
                	element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0gfj)
                {
                	// String-valued attributes go through context.z0zfk instead of being assigned
                	// straight from reader.Value.
                	element.ContentReadonlyExpression = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0dtk)
                {
                	element.DataName = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0imk)
                {
                	element.DefaultValue = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0zpj)
                {
                	element.DefaultValueForValueBinding = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0yuj)
                {
                	element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0uck)
                {
                	element.ElementIDForEditableDependent = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0cik)
                {
                	element.EmitDataFieldName = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0itj)
                {
                	element.EnablePermission = (RenraNia.Writer.DCBooleanValue) z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (localName == (object)z0rnj)
                {
                	element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0gbk)
                {
                	element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (localName == (object)z0rtj)
                {
                    element.z0zfk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0rsj)
                {
                	((XTextFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (localName == (object)z0qmk)
                {
                	element.z0idk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0nvk)
                {
                	element.z0gdk(z0ZzZzcmk.z0zfk(reader.Value, z0ttj));
                }
                else if (localName == (object)z0lwj)
                {
                	element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0lvk)
                {
                	element.InnerValue = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0xfj)
                {
                	element.JavaScriptForClick = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0tzk)
                {
                	element.JavaScriptForDoubleClick = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0oij)
                {
                	element.z0ldk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0bvk)
                {
                	((XTextFieldElementBase)element).z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (localName == (object)z0fkj)
                {
                	element.LimitedInputChars = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0czk)
                {
                	element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == (object)z0hej)
                {
                	element.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.Value);
                }
                else if (localName == (object)z0ock)
                {
                	element.Name = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0wrj)
                {
                	element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (localName == (object)z0kdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0ook));
                }
                else if (localName == (object)z0gbj_caldavel20250110151206)
                {
                	element.PrintVisibility = (RenraNia.Writer.ElementVisibility) z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (localName == (object)z0rbj)
                {
                	element.PrintVisibilityExpression = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0ksj)
                {
                	element.ReferencedDataName = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0jik)
                {
                	element.z0jdk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0dnk)
                {
                	element.ShowPageIndex = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0lvj)
                {
                	// SpecifyWidth uses z0ZzZzcmk.z0ldk, unlike the integer-like properties
                	// nearby, which use z0jdk.
                	element.SpecifyWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (localName == (object)z0thj)
                {
                    element.StartBorderText = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0agj)
                {
                	element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == (object)z0gjj)
                {
                	element.TabIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == (object)z0bmj)
                {
                	element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (localName == (object)z0waj)
                {
                	element.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (localName == (object)z0xoj)
                {
                	element.ToolTip = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0yqk)
                {
                	element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode) z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (localName == (object)z0ivk)
                {
                	element.z0hdk(context.z0zfk(reader.Value));
                }
                else if (localName == (object)z0ibk)
                {
                	element.UserEditable = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0dvk)
                {
                	element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == (object)z0kyj)
                {
                	element.ValueExpression = context.z0zfk(reader.Value);
                }
                else if (localName == (object)z0fgj)
                {
                	// The z0wpk table here is the same one the ContentViewEncryptType overload
                	// uses to turn values back into strings.
                	element.z0jdk(z0ZzZzcmk.z0zfk(reader.Value, z0wpk));
                }
                else if (localName == (object)z0nck)
                {
                	element.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == (object)z0unk)
                {
                	element.VisibleExpression = context.z0zfk(reader.Value);
                }
            }

            // After the attribute loop the reader sits on the last attribute. On an attribute node
            // IsEmptyElement is false, so without moving back a self-closing tag would be taken as
            // having content and the later ReadEndElement would find no end tag.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                // Skip moves past a self-closing element, so the reader ends at the same place as
                // after ReadEndElement on the other path.
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            // MoveToContent passes over whitespace, comments and processing instructions, so the
            // loop starts on the first child element or on the end tag.
            reader.MoveToContent();

			// Read:
			// 读取Xml数据值
            XmlNodeType nodeType = reader.NodeType;
            // EndElement ends the loop at this element's own end tag, and None stops it at the end
            // of the input.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string nodeLocalName = reader.LocalName;
                    // Every branch must leave the reader past the child it handled, because the
                    // loop itself only calls MoveToContent and would otherwise see the same child
                    // again.
                    if (nodeLocalName == (object)z0uuk)
                    {
                        // List-type children are skipped whenever the tag is self-closing, and the
                        // property keeps its earlier value.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // A fresh list is filled and assigned each time, so if the same child
                            // name appears twice, the last occurrence replaces the first.
                            element.Attributes = z0qdk(context, new XAttributeList());
                        }
                    }
                    else if (nodeLocalName == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Elements = z0qdk(context, new XTextElementList());
                        }
                    }
                    else if (nodeLocalName == (object)z0pgj)
                    {
                        // Object-type children are skipped only when the tag is both self-closing
                        // and attribute-free, because a self-closing tag that has attributes can
                        // still carry data. For example, an empty, attribute-free tag leaves the
                        // property untouched, while a self-closing tag with one attribute builds
                        // and assigns a new object.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // This z0ddk overload takes a DCContentLockInfo, while the one for the
                            // z0rzk attribute takes a parsed value and the one further down takes
                            // a VBScriptItemList.
                            element.z0ddk(z0qdk(context, new DCContentLockInfo()));
                        }
                    }
                    else if (nodeLocalName == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.CopySource = z0qdk(context, new CopySourceInfo());
                        }
                    }
                    else if (nodeLocalName == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DataFeedback = z0qdk(context, new DataFeedbackInfo());
                        }
                    }
                    else if (nodeLocalName == (object)z0wgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DisplayFormat = z0qdk(context, new RenraNia.Data.ValueFormater());
                        }
                    }
                    else if (nodeLocalName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EmitDataSource = z0qdk(context, new DCEmitDataSource());
                        }
                    }
                    else if (nodeLocalName == (object)z0tbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EventExpressions = z0qdk(context, new EventExpressionInfoList());
                        }
                    }
                    else if (nodeLocalName == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Expressions = z0qdk(context, new DomExpressionList());
                        }
                    }
                    else if (nodeLocalName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PropertyExpressions = z0qdk(context, new PropertyExpressionInfoList());
                        }
                    }
                    else if (nodeLocalName == (object)z0nej_caldavel20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(context, new VBScriptItemList()));
                        }
                    }
                    else if (nodeLocalName == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValidateStyle = z0qdk(context, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (nodeLocalName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValueBinding = z0qdk(context, new XDataBinding());
                        }
                    }
                    else
                    {
                        // Any other child element name is handed to this two-argument
                        // context.z0zfk overload, which, like the branches above, has to leave the
                        // reader past the child.
                        context.z0zfk(element, nodeLocalName);
                    }
                }
                // Advances over non-element nodes between children and refreshes nodeType for the
                // loop test.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // ReadEndElement checks that the current node is an end tag and throws XmlException
            // otherwise, then moves past it.
            reader.ReadEndElement();
			return element;
        }

		/// <summary>
		/// Only two attributes are read; any other attribute is ignored. The label is filled in
		/// place and returned, and its child content, if any, is never looked at.
		/// </summary>
		internal static PageLabelText z0qdk(z0ZzZzxmk context, PageLabelText label)
		{
			XmlReader xmlReader = context.z0jdk();
			
			// Attributes:
			// 读取Xml数据属性
			while (xmlReader.MoveToNextAttribute())
			{
				string localName = xmlReader.LocalName;
				if (localName == (object)z0xsk)
				{
					label.Text = context.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0trk)
				{
					label.PageIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
			}
			// Skip called from an attribute node moves past the whole element that owns the
			// attribute, children included, so no MoveToElement is needed first.
			xmlReader.Skip();
			return label;
		}

		/// <summary>
		/// Same scheme as the ContentViewEncryptType overload, but with the z0wuj table. Values 0
		/// to 2 index z0wuj, and any other value goes to z0ZzZzkbj.z0hdk. The same table is used
		/// when two of the attribute branches of the directory-field reader parse their values.
		/// </summary>
		internal static string z0qdk(DCBooleanValueHasDefault value)
		{
			if ((int)value >= 0 && (int)value < 3)
			{
				return z0wuj[(int)value];
			}
			return z0ZzZzkbj.z0hdk((int)value);
		}
	}
}
