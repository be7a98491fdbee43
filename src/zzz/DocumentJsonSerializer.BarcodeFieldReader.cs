using System.Drawing;
using RenraNia.Barcode;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;


namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Fills p1 from the stream p0, starting just inside an object, and returns the same
		/// instance. Property names are compared with string ==, which is ordinal and
		/// case-sensitive. Where a call casts p1 to a base class, the cast picks that base-class
		/// member. Without it, overload resolution could bind a different member on the derived
		/// type.
		/// </summary>
		internal static XTextBarcodeFieldElement z0qdk(z0ZzZznmk p0, XTextBarcodeFieldElement p1)
		{
			string b = default(string);
			// Stops at the closing EndObject of this object or when p0 cannot advance. A nested
			// object is read by its own call, so its EndObject does not end this loop.
			while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
			{
				// Any token other than a property name is skipped, and the loop condition advances
				// past it.
				if (p0.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				b = (string)p0.z0cdk();
				// Moves onto the value. If that fails, the property is dropped.
				if (!p0.z0cfk())
				{
					continue;
				}
				// The first matching name wins. If a name repeats in the stream, the later value
				// overwrites the earlier one.
				if (b == z0ZzZzvmk.z0ysk)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						// A collection is read only when the value opens an array. Any other
						// token, such as a null, leaves the current list as it is. Each array
						// builds a fresh list that replaces the previous one instead of appending
						// to it.
						p1.Elements = z0qdk(p0, new XTextElementList());
					}
				}
				else if (b == z0ZzZzvmk.z0cgj)
				{
					((XTextElement)p1).ID = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0ptk)
				{
                    p1.z0kdk(p0.z0gdk());
				}
				else if (b == z0ZzZzvmk.z0oik)
				{
					p1.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(p0.z0adk());
				}
				else if (b == z0ZzZzvmk.z0dyk)
				{
					p1.AcceptTab = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0zej)
				{
					p1.Alignment = (StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
				}
				else if (b == z0ZzZzvmk.z0uuk)
				{
					// Same rule as for child elements: only an opening array is read, and it
					// replaces the current attribute list.
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.Attributes = z0qdk(p0, new XAttributeList());
					}
				}
				else if (b == z0ZzZzvmk.z0lmj)
				{
					p1.z0ldk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0tek)
				{
					p1.z0jdk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0dxk)
				{
					p1.AutoFixTextMode = (DCAutoFixTextMode)p0.z0kdk(z0ZzZzvmk.z0wbk);
				}
				else if (b == z0ZzZzvmk.z0xvk)
				{
					p1.AutoHideMode = (ContainerAutoHideMode)p0.z0kdk(z0ZzZzvmk.z0ghj);
				}
				else if (b == z0ZzZzvmk.z0iwk)
				{
					p1.z0ddk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0kvk)
				{
					p1.BackgroundTextColor = p0.z0kdk(z0tdk);
				}
				else if (b == z0ZzZzvmk.z0eok)
				{
					((XTextFieldElementBase)p1).z0ldk(p0.z0kdk(z0ZzZzvmk.z0wuj));
				}
				else if (b == z0ZzZzvmk.z0hwk)
				{
					p1.BarcodeStyle = (BarcodeStyle)p0.z0kdk(z0ZzZzvmk.z0aej);
				}
				else if (b == z0ZzZzvmk.z0tmk_caldavel20250110151206)
				{
					p1.BorderColor = p0.z0kdk(z0lsk);
				}
				else if (b == z0ZzZzvmk.z0qak)
				{
					p1.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)p0.z0kdk(z0ZzZzvmk.z0vjj);
				}
				else if (b == z0ZzZzvmk.z0jbj)
				{
                    p1.z0zfk(p0.z0kdk(z0ZzZzvmk.z0ssk));
				}
				else if (b == z0ZzZzvmk.z0ayk)
				{
					p1.BringoutToSave = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0txk)
				{
					p1.CanBeReferenced = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0pgj)
				{
					// Nested settings are read only when the value opens an object. Otherwise the
					// setting keeps its current value and the loop moves past the token.
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.z0ddk(z0qdk(p0, new DCContentLockInfo()));
					}
				}
				else if (b == z0ZzZzvmk.z0rzk)
				{
					p1.z0ddk(p0.z0kdk(z0ZzZzvmk.z0gpj));
				}
				else if (b == z0ZzZzvmk.z0gfj)
				{
					p1.ContentReadonlyExpression = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0ptj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.CopySource = z0qdk(p0, new CopySourceInfo());
					}
				}
				else if (b == z0ZzZzvmk.z0vwj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.DataFeedback = z0qdk(p0, new DataFeedbackInfo());
					}
				}
				else if (b == z0ZzZzvmk.z0dtk)
				{
					p1.DataName = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0imk)
				{
					p1.DefaultValue = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0zpj)
				{
					p1.DefaultValueForValueBinding = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0yuj)
				{
					p1.Deleteable = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0wgj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.DisplayFormat = z0qdk(p0, new ValueFormater());
					}
				}
				else if (b == z0ZzZzvmk.z0uck)
				{
					p1.ElementIDForEditableDependent = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0cik)
				{
					p1.EmitDataFieldName = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0ppk)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.EmitDataSource = z0qdk(p0, new DCEmitDataSource());
					}
				}
				else if (b == z0ZzZzvmk.z0unj)
				{
					p1.z0zfk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0qkj)
				{
					p1.EnableHighlight = (EnableState)p0.z0kdk(z0ZzZzvmk.z0gxk);
				}
				else if (b == z0ZzZzvmk.z0itj)
				{
					p1.EnablePermission = (DCBooleanValue)p0.z0kdk(z0ZzZzvmk.z0ook);
				}
				else if (b == z0ZzZzvmk.z0rnj)
				{
					p1.EnableValueValidate = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0gbk)
				{
					p1.z0cdk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0rtj)
				{
                    p1.z0zfk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0rsj)
				{
					((XTextFieldElementBase)p1).z0zfk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0tbk)
				{
					// A fresh list is built for each occurrence and replaces the previous one.
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.z0zfk(z0qdk(p0, new EventExpressionInfoList()));
					}
				}
				else if (b == z0ZzZzvmk.z0qmk)
				{
					p1.z0idk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0dvj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.Expressions = z0qdk(p0, new DomExpressionList());
					}
				}
				else if (b == z0ZzZzvmk.z0nvk)
				{
					p1.z0gdk(p0.z0kdk(z0ZzZzvmk.z0ttj));
				}
				else if (b == z0ZzZzvmk.z0zwj)
				{
					p1.Height = p0.z0qdk();
				}
				else if (b == z0ZzZzvmk.z0lwj)
				{
					p1.HiddenPrintWhenEmpty = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0lvk)
				{
					p1.InnerValue = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0xfj)
				{
					p1.JavaScriptForClick = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0tzk)
				{
					p1.JavaScriptForDoubleClick = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0oij)
				{
					p1.z0ldk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0bvk)
				{
					((XTextFieldElementBase)p1).z0zfk(p0.z0kdk(z0ZzZzvmk.z0wuj));
				}
				else if (b == z0ZzZzvmk.z0fkj)
				{
					p1.LimitedInputChars = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0czk)
				{
					p1.MaxInputLength = p0.z0gdk();
				}
				else if (b == z0ZzZzvmk.z0byk)
				{
					p1.MinBarWidth = p0.z0qdk();
				}
				else if (b == z0ZzZzvmk.z0hej)
				{
					// The result is converted to int before it is passed on, so the setter
					// receives the numeric value rather than the enum.
					p1.MoveFocusHotKeys = z0ZzZzgpj<MoveFocusHotKeys>.z0zfk(p0.z0adk());
				}
				else if (b == z0ZzZzvmk.z0ock)
				{
					p1.Name = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0wrj)
				{
					p1.z0edk(p0.z0gdk());
				}
				else if (b == z0ZzZzvmk.z0kdj)
				{
                    p1.z0ldk(p0.z0kdk(z0ZzZzvmk.z0ook));
				}
				else if (b == z0ZzZzvmk.z0gbj_caldavel20250110151206)
				{
					p1.PrintVisibility = (ElementVisibility)p0.z0kdk(z0ZzZzvmk.z0fej);
				}
				else if (b == z0ZzZzvmk.z0rbj)
				{
					p1.PrintVisibilityExpression = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0mnj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.PropertyExpressions = z0qdk(p0, new PropertyExpressionInfoList());
					}
				}
				else if (b == z0ZzZzvmk.z0ksj)
				{
					p1.ReferencedDataName = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0nej_caldavel20250110151206)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.z0ddk(z0qdk(p0, new VBScriptItemList()));
					}
				}
				else if (b == z0ZzZzvmk.z0jik)
				{
					p1.z0jdk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0fik)
				{
					p1.ShowText = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0lvj)
				{
                    p1.SpecifyWidth = p0.z0qdk();
				}
				else if (b == z0ZzZzvmk.z0thj)
				{
                    p1.StartBorderText = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0agj)
				{
					p1.StyleIndex = p0.z0gdk();
				}
				else if (b == z0ZzZzvmk.z0gjj)
				{
					p1.TabIndex = p0.z0gdk();
				}
				else if (b == z0ZzZzvmk.z0bmj)
				{
					((XTextInputFieldElementBase)p1).z0zfk(p0.z0edk());
				}
				else if (b == z0ZzZzvmk.z0ckj)
				{
					p1.TextAlignment = (StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
				}
				else if (b == z0ZzZzvmk.z0waj)
				{
                    p1.TextColor = p0.z0kdk(z0tdk);
				}
				else if (b == z0ZzZzvmk.z0xoj)
				{
					p1.ToolTip = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0yqk)
				{
					p1.TransparentEncryptMode = (DCEncryptMode)p0.z0kdk(z0ZzZzvmk.z0eij);
				}
				else if (b == z0ZzZzvmk.z0ivk)
				{
					p1.z0hdk(p0.z0wdk());
				}
				else if (b == z0ZzZzvmk.z0ibk)
				{
					p1.UserEditable = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0dvk)
				{
					p1.UserFlags = p0.z0gdk();
				}
				else if (b == z0ZzZzvmk.z0xyk)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.ValidateStyle = z0qdk(p0, new ValueValidateStyle());
					}
				}
				else if (b == z0ZzZzvmk.z0luj)
				{
					if (p0.z0idk() == z0ZzZzfsk.StartObject)
					{
						p1.ValueBinding = z0qdk(p0, new XDataBinding());
					}
				}
				else if (b == z0ZzZzvmk.z0kyj)
				{
					p1.ValueExpression = p0.z0wdk();
				}
				else if (b == z0ZzZzvmk.z0fgj)
				{
					p1.ContentViewEncryptType = (RenraNia.Writer.ContentViewEncryptType)p0.z0kdk(z0ZzZzvmk.z0wpk);
				}
				else if (b == z0ZzZzvmk.z0nck)
				{
					p1.Visible = p0.z0edk();
				}
				else if (b == z0ZzZzvmk.z0unk)
				{
					p1.VisibleExpression = p0.z0wdk();
				}
				else
				{
					// Names not matched above go to the general handler together with the element
					// and the name. This keeps unknown properties from being silently lost, and
					// the chain above must be extended before a new name can be handled here
					// specifically.
					p0.z0kdk(p1, b);
				}
			}
			// The caller's instance is returned, so callers can assign or chain the result.
			return p1;
		}
	}
}
