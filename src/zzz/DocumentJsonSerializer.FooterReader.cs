using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		internal static XTextDocumentFooterElement z0qdk(z0ZzZznmk reader, XTextDocumentFooterElement element)
		{
			// Nested objects and arrays are consumed by the recursive overloads, so the EndObject
			// that stops this loop belongs to this footer object.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string text = (string)reader.z0cdk();
				// If no value token follows the name, the property is skipped and the loop
				// condition advances again.
				if (!reader.z0cfk())
				{
					continue;
				}
				if (text == z0ZzZzvmk.z0uuk)
				{
					// Lists are read only when the value really starts an array, and objects only
					// when it starts an object. Any other token leaves the property at its current
					// value.
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Attributes = z0qdk(reader, new XAttributeList());
					}
				}
				else if (text == z0ZzZzvmk.z0ysk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Elements = z0qdk(reader, new XTextElementList());
					}
				}
				else if (text == z0ZzZzvmk.z0ptk)
				{
					((XTextElement)element).z0kdk(reader.z0gdk());
				}
				else if (text == z0ZzZzvmk.z0oik)
				{
					element.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
				}
				else if (text == z0ZzZzvmk.z0dxk)
				{
					element.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
				}
				else if (text == z0ZzZzvmk.z0xvk)
				{
					element.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
				}
				else if (text == z0ZzZzvmk.z0ayk)
				{
					element.BringoutToSave = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0txk)
				{
					element.CanBeReferenced = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0pgj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.z0ddk(z0qdk(reader, new DCContentLockInfo()));
					}
				}
				else if (text == z0ZzZzvmk.z0rzk)
				{
					element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
				}
				else if (text == z0ZzZzvmk.z0gfj)
				{
					element.ContentReadonlyExpression = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0ptj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.CopySource = z0qdk(reader, new CopySourceInfo());
					}
				}
				else if (text == z0ZzZzvmk.z0vwj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
					}
				}
				else if (text == z0ZzZzvmk.z0dtk)
				{
					element.DataName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0zpj)
				{
					element.DefaultValueForValueBinding = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0yuj)
				{
					element.Deleteable = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0uck)
				{
					element.ElementIDForEditableDependent = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0cik)
				{
					element.EmitDataFieldName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0ppk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
					}
				}
				else if (text == z0ZzZzvmk.z0itj)
				{
					element.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
				}
				else if (text == z0ZzZzvmk.z0rnj)
				{
					element.EnableValueValidate = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0gbk)
				{
					element.z0cdk(reader.z0edk());
				}
				else if (text == z0ZzZzvmk.z0qmk)
				{
					element.z0idk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0dvj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Expressions = z0qdk(reader, new DomExpressionList());
					}
				}
				else if (text == z0ZzZzvmk.z0lwj)
				{
					element.HiddenPrintWhenEmpty = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0cgj)
				{
					element.ID = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0xfj)
				{
					element.JavaScriptForClick = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0tzk)
				{
					element.JavaScriptForDoubleClick = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0fkj)
				{
					element.LimitedInputChars = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0czk)
				{
					element.MaxInputLength = reader.z0gdk();
				}
				else if (text == z0ZzZzvmk.z0wrj)
				{
					element.z0edk(reader.z0gdk());
				}
				else if (text == z0ZzZzvmk.z0gbj_caldavel20250110151206)
				{
					element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
				}
				else if (text == z0ZzZzvmk.z0rbj)
				{
					element.PrintVisibilityExpression = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0mnj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
					}
				}
				else if (text == z0ZzZzvmk.z0ksj)
				{
					element.ReferencedDataName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0nej_caldavel20250110151206)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.z0ddk(z0qdk(reader, new VBScriptItemList()));
					}
				}
				else if (text == z0ZzZzvmk.z0syk)
				{
                    element.z0kdk(reader.z0qdk());
				}
				else if (text == z0ZzZzvmk.z0xoj)
				{
					element.ToolTip = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0yqk)
				{
					element.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
				}
				else if (text == z0ZzZzvmk.z0dvk)
				{
					element.UserFlags = reader.z0gdk();
				}
				else if (text == z0ZzZzvmk.z0xyk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
					}
				}
				else if (text == z0ZzZzvmk.z0luj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.ValueBinding = z0qdk(reader, new XDataBinding());
					}
				}
				else if (text == z0ZzZzvmk.z0kyj)
				{
					element.ValueExpression = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0nck)
				{
					element.Visible = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0unk)
				{
					element.VisibleExpression = reader.z0wdk();
				}
				else
				{
					// Names not matched above go to the reader together with the element, so new
					// properties can still be handled or skipped there.
					reader.z0kdk(element, text);
				}
			}
			// Returns the instance passed in, so callers can read straight into an assignment.
			return element;
		}

		internal static void z0qdk(z0ZzZzbmk writer, DCChartDataItem item)
		{
			// Defaults are left out to keep output small. Here zero ChartStyle, ARGB 16777215
			// (0x00FFFFFF), SymbolSize 10, shape value 13 and a zero number are all skipped.
			// Changing a default here without matching the loader changes loaded values.
			if (item.ChartStyle != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0wtk, z0ZzZzvmk.z0qdk(item.ChartStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (item.Color.ToArgb() != 16777215)
			{
				writer.z0ldk(z0ZzZzvmk.z0rck, item.Color);
			}
			// These text fields are passed to the writer even when null or empty. Any dropping of
			// empty values happens inside the writer.
			writer.z0ldk(z0ZzZzvmk.z0opj, item.GroupName);
			writer.z0ldk(z0ZzZzvmk.z0vmk, item.Link);
			writer.z0ldk(z0ZzZzvmk.z0krj, item.SeriesName);
			if (item.SymbolSize != 10)
			{
				writer.z0ldk(z0ZzZzvmk.z0zuk, item.SymbolSize);
			}
			if ((int)item.SymbolType != 13)
			{
				writer.z0ldk(z0ZzZzvmk.z0bpk, z0ZzZzvmk.z0qdk(item.SymbolType), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0xsk, item.Text);
			writer.z0ldk(z0ZzZzvmk.z0emj, item.TipText);
			if (item.z0zfk() != 0d)
			{
				writer.z0ldk(z0ZzZzvmk.z0uoj, item.z0zfk());
			}
		}

		internal static void z0qdk(z0ZzZzbmk writer, XImagePartitionList list)
		{
			// An empty list writes nothing, not even an empty array, so on load the property is
			// simply absent. Callers must not rely on an empty array marker.
			if (list.Count <= 0)
			{
				return;
			}
			// Each entry is bracketed by writer.z0ldk() and writer.z0adk() inside the outer
			// z0jdk()/z0ddk() pair. Removing either call unbalances the output.
			writer.z0jdk();
			// The count is read once, so the list must not change while it is being written.
			int count = list.Count;
			for (int index = 0; index < count; index++)
			{
				writer.z0ldk();
				z0qdk(writer, list[index]);
				writer.z0adk();
			}
			writer.z0ddk();
		}

		/// <summary>
		/// Same layout as the image list: nothing for an empty list, otherwise one bracketed entry
		/// per item in order.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, InputFieldListItemList list)
		{
			if (list.Count <= 0)
			{
				return;
			}
			writer.z0jdk();
			int count = list.Count;
			for (int index = 0; index < count; index++)
			{
				writer.z0ldk();
				z0qdk(writer, list[index]);
				writer.z0adk();
			}
			writer.z0ddk();
		}
	}
}
