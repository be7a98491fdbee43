namespace zzz {
	using System.Drawing;

    public static partial class DocumentJsonSerializer
    {
		/// <summary>
		/// Reads one accounting-number field's properties into the given element until the end of
		/// the enclosing object. It returns that same instance, not a copy. Properties absent from
		/// the stream keep whatever value the element already had.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextAccountingNumberElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextAccountingNumberElement element)
		{
			// The loop stops either when the advance call returns false or on the EndObject token
			// that closes this element. A nested object is consumed by its own recursive call, so
			// its EndObject never reaches this loop.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				// Any token that is not a property name is passed over, so stray values between
				// properties are ignored rather than assigned.
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// If no value follows the name, nothing is assigned and the loop condition decides
				// whether reading goes on.
				if (!reader.z0cfk())
				{
					continue;
				}
				// The branches are tested in order, so if two name constants held the same text
				// only the first branch would ever run.
				if (name == z0ZzZzvmk.z0ysk)
				{
					// A collection is read only when its value opens an array. Any other token,
					// such as a null, leaves the current list unchanged.
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						// The recursive call fills a new list, and the assignment replaces the old
						// one rather than merging into it.
						element.Elements = z0qdk(reader, new RenraNia.Writer.Dom.XTextElementList());
					}
				}
				else if (name == z0ZzZzvmk.z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0ptk)
				{
                    element.z0kdk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0oik)
				{
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
				}
				else if (name == z0ZzZzvmk.z0dyk)
				{
					element.AcceptTab = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0zej)
				{
                    element.z0zfk((StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok));
				}
				else if (name == z0ZzZzvmk.z0uuk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
					}
				}
				else if (name == z0ZzZzvmk.z0lmj)
				{
					element.z0ldk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0tek)
				{
					element.z0jdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0dxk)
				{
					// The enum cast does not check that the number read is a defined member, so
					// unknown numbers are stored as they are.
					element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
				}
				else if (name == z0ZzZzvmk.z0xvk)
				{
					element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
				}
				else if (name == z0ZzZzvmk.z0iwk)
				{
					element.z0ddk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0kvk)
				{
                    element.BackgroundTextColor = reader.z0kdk(z0tdk);
				}
				else if (name == z0ZzZzvmk.z0eok)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0ldk(reader.z0kdk(z0ZzZzvmk.z0wuj));
				}
				else if (name == z0ZzZzvmk.z0tmk_jiejie20250110151206)
				{
                    element.BorderColor = reader.z0kdk(z0lsk);
				}
				else if (name == z0ZzZzvmk.z0qak)
				{
					element.z0kdk(reader.z0kdk(z0ZzZzvmk.z0vjj));
				}
				else if (name == z0ZzZzvmk.z0jbj)
				{
                    element.z0zfk(reader.z0kdk(z0ZzZzvmk.z0ssk));
				}
				else if (name == z0ZzZzvmk.z0ayk)
				{
					element.BringoutToSave = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0txk)
				{
					element.CanBeReferenced = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0pgj)
				{
					// Nested settings are read only when the value opens an object. Otherwise the
					// element keeps its previous settings.
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
					}
				}
				else if (name == z0ZzZzvmk.z0rzk)
				{
					element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
				}
				else if (name == z0ZzZzvmk.z0gfj)
				{
					element.ContentReadonlyExpression = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0ptj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
					}
				}
				else if (name == z0ZzZzvmk.z0vwj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
					}
				}
				else if (name == z0ZzZzvmk.z0dtk)
				{
					element.DataName = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0imk)
				{
					element.DefaultValue = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0zpj)
				{
					element.DefaultValueForValueBinding = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0yuj)
				{
					element.Deleteable = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0cjj)
				{
					element.Digitals = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0wgj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.DisplayFormat = z0qdk(reader, new RenraNia.Data.ValueFormater());
					}
				}
				else if (name == z0ZzZzvmk.z0uck)
				{
					element.ElementIDForEditableDependent = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0cik)
				{
					element.EmitDataFieldName = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0ppk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
					}
				}
				else if (name == z0ZzZzvmk.z0unj)
				{
					element.z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0qkj)
				{
					element.EnableHighlight = (RenraNia.Writer.EnableState)reader.z0kdk(z0ZzZzvmk.z0gxk);
				}
				else if (name == z0ZzZzvmk.z0itj)
				{
					element.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
				}
				else if (name == z0ZzZzvmk.z0rnj)
				{
					element.EnableValueValidate = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0gbk)
				{
					element.z0cdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0rtj)
				{
                    element.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0rsj)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0tbk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.z0zfk(z0qdk(reader, new RenraNia.Writer.Expression.EventExpressionInfoList()));
					}
				}
				else if (name == z0ZzZzvmk.z0qmk)
				{
					element.z0idk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0dvj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
					}
				}
				else if (name == z0ZzZzvmk.z0nvk)
				{
					element.z0gdk(reader.z0kdk(z0ZzZzvmk.z0ttj));
				}
				else if (name == z0ZzZzvmk.z0zwj)
				{
					element.Height = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0lwj)
				{
					element.HiddenPrintWhenEmpty = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0lvk)
				{
					element.InnerValue = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0xfj)
				{
					element.JavaScriptForClick = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0tzk)
				{
					element.JavaScriptForDoubleClick = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0oij)
				{
					element.z0ldk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0bvk)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(reader.z0kdk(z0ZzZzvmk.z0wuj));
				}
				else if (name == z0ZzZzvmk.z0fkj)
				{
					element.LimitedInputChars = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0czk)
				{
					element.MaxInputLength = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0hej)
				{
					element.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.z0adk());
				}
				else if (name == z0ZzZzvmk.z0ock)
				{
					element.Name = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0wrj)
				{
					element.z0edk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0kdj)
				{
                    element.z0ldk(reader.z0kdk(z0ZzZzvmk.z0ook));
				}
				else if (name == z0ZzZzvmk.z0nwk)
				{
					element.PrintGrid = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
				}
				else if (name == z0ZzZzvmk.z0rbj)
				{
					element.PrintVisibilityExpression = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0mnj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
					}
				}
				else if (name == z0ZzZzvmk.z0ksj)
				{
					element.ReferencedDataName = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
					}
				}
				else if (name == z0ZzZzvmk.z0jik)
				{
					element.z0jdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0brj)
				{
					element.ShowGrid = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0lvj)
				{
                    element.SpecifyWidth = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0thj)
				{
                    element.StartBorderText = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0agj)
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0gjj)
				{
					element.TabIndex = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0bmj)
				{
					((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0xsk)
				{
					element.Text = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0waj)
				{
                    element.TextColor = reader.z0kdk(z0tdk);
				}
				else if (name == z0ZzZzvmk.z0xoj)
				{
					element.ToolTip = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0yqk)
				{
					element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
				}
				else if (name == z0ZzZzvmk.z0prk)
				{
					element.UnitMode = (RenraNia.Drawing.AccountingNumberUnitMode)reader.z0kdk(z0ZzZzvmk.z0dok);
				}
				else if (name == z0ZzZzvmk.z0ivk)
				{
					element.z0hdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0ibk)
				{
					element.UserEditable = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0dvk)
				{
					element.UserFlags = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0xyk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
					}
				}
				else if (name == z0ZzZzvmk.z0luj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
					}
				}
				else if (name == z0ZzZzvmk.z0kyj)
				{
					element.ValueExpression = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0fgj)
				{
					element.z0jdk(reader.z0kdk(z0ZzZzvmk.z0wpk));
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
					element.Visible = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0unk)
				{
					element.VisibleExpression = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0pok)
				{
					element.Width = reader.z0qdk();
				}
				else
				{
					// Names that no branch handles go to the fallback with the element and the
					// name, so new or unknown properties neither stop the read nor get silently
					// assigned here.
					reader.z0kdk(element, name);
				}
			}
			// The caller gets back the same element it passed in, which lets nested reads assign
			// the result directly.
			return element;
		}
		
		/// <summary>
		/// Writes one edit-history record as named values. The first and the last four are always
		/// written, whatever their content.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Security.UserHistoryInfo history)
		{
			writer.z0ldk(z0ZzZzvmk.z0cgj, history.z0hdk());
			writer.z0ldk(z0ZzZzvmk.z0ock, history.z0zfk());
			// A zero here is omitted, so the reading side must treat a missing name as zero.
			if (history.z0adk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0eck, history.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0ulj, history.z0ddk());
			// Like the earlier zero check, this value is written only when nonzero, which keeps
			// default records shorter.
			if (history.z0qdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0orj, history.z0qdk());
			}
			// A false flag is never written, so absence means false when the record is read back.
			if (history.z0sdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0ctj, history.z0sdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0wdj, history.z0fdk());
			writer.z0ldk(z0ZzZzvmk.z0mpk, history.z0ldk());
			writer.z0ldk(z0ZzZzvmk.z0rwj, history.z0kdk());
			writer.z0ldk(z0ZzZzvmk.z0ujj, history.z0jdk());
		}
	}
}
