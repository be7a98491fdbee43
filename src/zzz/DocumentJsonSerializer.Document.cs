using System.IO;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads a whole document written by z0qdk(TextWriter, XTextDocument): the root object
        /// carries the document's type name and then its properties.
        /// </summary>
        public static void z0qdk(TextReader textReader, XTextDocument document)
        {
            z0ZzZznmk reader = new z0ZzZznmk(textReader);
            try
            {
                // Moves onto the root object; anything before it (nothing, in what the writer
                // produces) is passed over.
                while (reader.z0cfk())
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        DocumentJsonSerializer.z0qdk(reader, document);
                        break;
                    }
                }
            }
            finally
            {
                reader.ClearStringTable();
            }
            // Gives the images their data from the document's shared list, as the XML reader
            // does after reading.
            z0ZzZzcmk.z0ldk(document);
        }

        /// <summary>
        /// Reads the document object: the values every container has, as the header element reads
        /// them, and the document's styles, page settings and parameters. Returns the same
        /// instance it was given.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocument z0qdk(z0ZzZznmk reader,
            RenraNia.Writer.Dom.XTextDocument instance)
        {
            #region 函数体
            // The cast throws InvalidCastException unless the reader is also a z0ZzZzcdk.
            z0ZzZzcdk tokenReader = reader;
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (tokenReader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (reader.z0cfk() == false)
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0uuk)
                {
                    // A nested list is read only when its value starts an array. Any other value,
                    // such as a null, is skipped, and Attributes keeps its earlier value.
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // The property is replaced by a new list rather than merged into the
                        // existing one.
                        instance.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        instance.Elements = z0qdk(reader, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    instance.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    instance.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    // The value returned by z0kdk is cast to the enum. The key passed in must
                    // match the enum being assigned.
                    instance.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    instance.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    instance.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    instance.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    // Nested objects are read only when the value starts an object. Otherwise the
                    // lock info is left unchanged.
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // z0ddk is overloaded. This call takes the lock info, and other calls
                        // below pass other argument types.
                        instance.z0ddk(z0qdk(reader, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    instance.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    instance.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.CopySource = z0qdk(reader, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.DataFeedback = z0qdk(reader, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    instance.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    instance.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    instance.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    instance.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    instance.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    instance.EnablePermission = (RenraNia.Writer.DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    instance.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    instance.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        instance.Expressions = z0qdk(reader, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    instance.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    instance.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    instance.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    instance.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    instance.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    instance.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    instance.z0sdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    instance.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    instance.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        instance.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    instance.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        instance.z0ddk(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    instance.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    instance.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    instance.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.ValidateStyle = z0qdk(reader, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    instance.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    instance.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    instance.VisibleExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xwk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.ContentStyles = z0qdk(reader, new RenraNia.Writer.Dom.DocumentContentStyleContainer());
                    }
                }
                else if (name == z0ZzZzvmk.z0yuk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        instance.PageSettings = z0qdk(reader, new RenraNia.Printing.XPageSettings());
                    }
                }
                else if (name == z0ZzZzvmk.z0xwj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        instance.Parameters = z0qdk(reader, new RenraNia.Writer.Data.DocumentParameterCollection());
                    }
                }
                else
                {
                    // Properties of the document that are not matched here are handled through
                    // z0kdk with the instance and the name.
                    reader.z0kdk(instance, name);
                }
            }
            return instance;
            #endregion
        }

        /// <summary>
        /// Writes the document's values inside the object the caller opened: the values every
        /// container has, as the header element writes them, then the document's styles, page
        /// settings and parameters, under the names its reader looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, XTextDocument p1)
		{
			XAttributeList attributes = p1.Attributes;
			// A null list and an empty list both produce no entry.
			if (attributes != null && attributes.z0isk() > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(p0, attributes);
				p0.z0fdk();
			}
			if (XTextElementList.z0gdk(p1.Elements))
			{
				p0.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(p0, p1.Elements);
				p0.z0fdk();
			}
			if (p1.z0kdk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0ptk, p1.z0kdk());
			}
			// ElementType.All is the default, so accepting every child type writes nothing.
			if (p1.AcceptChildElementTypes2 != ElementType.All)
			{
				p0.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AutoFixTextMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(p1.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AutoHideMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(p1.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.BringoutToSave)
			{
				p0.z0ldk(z0ZzZzvmk.z0ayk, p1.BringoutToSave);
			}
			if (p1.CanBeReferenced)
			{
				p0.z0ldk(z0ZzZzvmk.z0txk, p1.CanBeReferenced);
			}
			if (((XTextContainerElement)p1).z0ksk() != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0pgj);
				z0qdk(p0, ((XTextContainerElement)p1).z0ksk());
				p0.z0hdk();
			}
			// State 2 is the value that is not written. The raw state is cast to
			// ContentReadonlyState only to pick the text form.
			if (p1.z0tdk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)p1.z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			// String properties have no guard here and are passed to p0.z0ldk every time.
			p0.z0ldk(z0ZzZzvmk.z0gfj, p1.ContentReadonlyExpression);
			if (p1.CopySource != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0ptj);
				z0qdk(p0, p1.CopySource);
				p0.z0hdk();
			}
			if (p1.DataFeedback != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0vwj);
				z0qdk(p0, p1.DataFeedback);
				p0.z0hdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0dtk, p1.DataName);
			p0.z0ldk(z0ZzZzvmk.z0zpj, p1.DefaultValueForValueBinding);
			if (!p1.Deleteable)
			{
				p0.z0ldk(z0ZzZzvmk.z0yuj, p1.Deleteable);
			}
			p0.z0ldk(z0ZzZzvmk.z0uck, p1.ElementIDForEditableDependent);
			p0.z0ldk(z0ZzZzvmk.z0cik, p1.EmitDataFieldName);
			if (p1.EmitDataSource != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(p0, p1.EmitDataSource);
				p0.z0hdk();
			}
			if (p1.EnablePermission != DCBooleanValue.Inherit)
			{
				p0.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(p1.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.EnableValueValidate)
			{
				p0.z0ldk(z0ZzZzvmk.z0rnj, p1.EnableValueValidate);
			}
			p0.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)p1).z0idk());
			DomExpressionList expressions = p1.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0dvj);
				z0qdk(p0, expressions);
				p0.z0fdk();
			}
			if (p1.HiddenPrintWhenEmpty)
			{
				p0.z0ldk(z0ZzZzvmk.z0lwj, p1.HiddenPrintWhenEmpty);
			}
			p0.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)p1).z0mdk());
			p0.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
			p0.z0ldk(z0ZzZzvmk.z0tzk, p1.JavaScriptForDoubleClick);
			p0.z0ldk(z0ZzZzvmk.z0fkj, p1.LimitedInputChars);
			if (p1.MaxInputLength != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0czk, p1.MaxInputLength);
			}
			if (((XTextContainerElement)p1).z0edk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)p1).z0edk());
			}
			if (p1.PrintVisibility != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0rbj, p1.PrintVisibilityExpression);
			PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(p0, propertyExpressions);
				p0.z0fdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0ksj, p1.ReferencedDataName);
			VBScriptItemList scriptItems = p1.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
				z0qdk(p0, scriptItems);
				p0.z0fdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
			if (p1.TransparentEncryptMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.UserFlags != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dvk, p1.UserFlags);
			}
			if (p1.ValidateStyle != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0xyk);
				z0qdk(p0, p1.ValidateStyle);
				p0.z0hdk();
			}
			if (p1.ValueBinding != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0luj);
				z0qdk(p0, p1.ValueBinding);
				p0.z0hdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0kyj, p1.ValueExpression);
			if (!p1.Visible)
			{
				p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
			}
			p0.z0ldk(z0ZzZzvmk.z0unk, p1.VisibleExpression);
			if (p1.ContentStyles != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0xwk);
				z0qdk(p0, p1.ContentStyles);
				p0.z0hdk();
			}
			if (p1.PageSettings != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0yuk);
				z0qdk(p0, p1.PageSettings);
				p0.z0hdk();
			}
			if (p1.Parameters != null && p1.Parameters.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0xwj);
				z0qdk(p0, p1.Parameters);
				p0.z0fdk();
			}
		}
    }
}
