/*
 * Converts document sections to and from a key-by-key form: one z0qdk overload pushes a footer
 * element's properties into a z0ZzZzbmk writer, and another pulls properties from a z0ZzZznmk
 * reader into a body element. Both sides share the same z0ZzZzvmk keys. Nested values such as
 * attribute lists, child elements, lock info, bindings and styles are handed to other z0qdk
 * overloads of this partial class, chosen by argument type. The writer leaves out most properties
 * that hold a default value, and the reader assigns only the keys it actually finds.
 */
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
namespace zzz
{
    // Role: runtime utility class providing static methods for serialization of document elements
    // Invariants: all methods are static; operate on specific serialization context types
    public static partial class DocumentJsonSerializer
    {
        // Role: serializes a document footer element's properties to the writer context
        // Invariants: writer is a serialization context (z0ZzZzbmk); element is a footer element
        internal static void z0qdk(z0ZzZzbmk writer, XTextDocumentFooterElement element)
        {
            // Attributes are written only when the list exists and z0isk() reports more than zero,
            // so an empty list produces no key at all. The nested write is opened by z0kdk with
            // the key and closed by z0fdk. Every list-valued property below uses this same
            // pairing, and the reader expects each of these keys to hold an array.
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // Child elements are gated by the static XTextElementList.z0gdk check rather than by a
            // null or count test. When that check returns false, nothing is written under z0ysk.
            if (XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0fdk();
            }
            // The cast selects the XTextElement member, which is compared with integer 0. The
            // element's own z0kdk(), compared with 0f and written under z0syk further down, is a
            // separate member.
            if (((XTextElement)element).z0kdk() != 0)
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)element).z0kdk());
            // ElementType.All is treated as the default, so only a narrowed set is written.
            // z0ZzZzgpj<ElementType>.z0ldk converts it, and the reader turns it back with z0zfk.
            if (element.AcceptChildElementTypes2 != ElementType.All)
                writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            // Enum-valued properties are skipped when they equal zero. Otherwise they pass through
            // z0ZzZzvmk.z0qdk with the extra z0ZzZzvij.z0ylj.z0kdk argument. AutoHideMode,
            // PrintVisibility and TransparentEncryptMode follow the same pattern.
            if (element.AutoFixTextMode != 0)
                writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(element.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            if (element.AutoHideMode != 0)
                writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            // Boolean flags are written only when they differ from their assumed default.
            // BringoutToSave, CanBeReferenced, EnableValueValidate and HiddenPrintWhenEmpty are
            // written only when true; Deleteable and Visible only when false.
            if (element.BringoutToSave)
                writer.z0ldk(z0ZzZzvmk.z0ayk, element.BringoutToSave);
            if (element.CanBeReferenced)
                writer.z0ldk(z0ZzZzvmk.z0txk, element.CanBeReferenced);
            // Single nested objects use the other bracket pair, z0jdk with the key and z0hdk to
            // close, and are skipped when null. The reader parses these keys only when their value
            // starts an object.
            if (element.z0ksk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            // Here the default is 2 rather than 0. The raw value from z0tdk() is compared with 2
            // and, when different, cast to ContentReadonlyState before conversion. For example, a
            // stored 2 writes no z0rzk key, so a reader leaves the target element's state as it
            // was.
            if (((XTextContainerElement)element).z0tdk() != 2)
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)element).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            // String properties such as this one are passed to z0ldk with no check here, unlike
            // the flags and enums around them.
            writer.z0ldk(z0ZzZzvmk.z0gfj, element.ContentReadonlyExpression);
            if (element.CopySource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
            if (!element.Deleteable)
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable);
            writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            if (element.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.EnablePermission != DCBooleanValue.Inherit)
                writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            if (element.EnableValueValidate)
                writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate);
            // The value of z0cdk() is written without a condition. The reader reads key z0gbk with
            // z0edk, the call it uses for every boolean flag, and applies it through z0cdk.
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)element).z0idk());
            DomExpressionList expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            if (element.HiddenPrintWhenEmpty)
                writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
            // The value under z0cgj comes from XTextElement.z0mdk(), while the reader assigns that
            // key to the ID property.
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)element).z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            // A MaxInputLength of 0 is treated as unset and produces no key. The z0edk() value
            // written below under z0wrj follows the same rule.
            if (element.MaxInputLength != 0)
                writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength);
            if (((XTextContainerElement)element).z0edk() != 0)
                writer.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)element).z0edk());
            if (element.PrintVisibility != 0)
                writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            // Like Expressions above, property expressions are emitted only for a non-null list
            // with Count above zero.
            PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            // A float member, so zero is tested as 0f. The reader restores it with reader.z0qdk().
            if (element.z0kdk() != 0f)
                writer.z0ldk(z0ZzZzvmk.z0syk, element.z0kdk());
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
                writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            // UserFlags is omitted when it is 0, so a reader keeps whatever flags the target
            // element already had.
            if (element.UserFlags != 0)
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.UserFlags);
            if (element.ValidateStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.ValueExpression);
            if (!element.Visible)
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);
        }

        // Role: reads a document body element's properties from the reader context
        // Invariants: reads until the end of the current object; unknown properties are handed back to the reader
        internal static XTextDocumentBodyElement z0qdk(z0ZzZznmk reader, XTextDocumentBodyElement element)
        {
            // Each pass advances with z0cfk. The loop stops either when z0cfk returns false or
            // when the current token is EndObject.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Any token that is not a property name is passed over, and the while condition
                // advances past it.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                    continue;
                // The name is read while the reader is still on the PropertyName token, before the
                // advance below moves to the value.
                string name = (string)reader.z0cdk();
                // This advances from the name to its value. If it fails, continue returns to the
                // loop condition, whose next z0cfk call decides whether to stop.
                if (!reader.z0cfk())
                    continue;
                // A list value is parsed only when the token is StartArray. A null or scalar value
                // is left for the next loop advance, and Attributes keeps its previous value. A
                // fresh list is built on each read, so the result replaces any existing list
                // instead of merging with it.
                if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.Attributes = z0qdk(reader, new XAttributeList());
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.Elements = z0qdk(reader, new XTextElementList());
                }
                else if (name == z0ZzZzvmk.z0ptk)
                    ((XTextElement)element).z0kdk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0rzk)
                    element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                else if (name == z0ZzZzvmk.z0oik)
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                else if (name == z0ZzZzvmk.z0dxk)
                    element.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                else if (name == z0ZzZzvmk.z0xvk)
                    element.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                else if (name == z0ZzZzvmk.z0ayk)
                    element.BringoutToSave = reader.z0edk();
                else if (name == z0ZzZzvmk.z0txk)
                    element.CanBeReferenced = reader.z0edk();
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    // Lock info is applied through element.z0ddk. The state from z0rzk and the
                    // script item list also go through z0ddk, and the argument type picks which
                    // overload runs.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.z0ddk(z0qdk(reader, new DCContentLockInfo()));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                    element.ContentReadonlyExpression = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    // As with every object-valued key here, a new instance is created and filled
                    // by the nested z0qdk and then assigned. A non-object value leaves CopySource
                    // unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.CopySource = z0qdk(reader, new CopySourceInfo());
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                }
                else if (name == z0ZzZzvmk.z0dtk)
                    element.DataName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0zpj)
                    element.DefaultValueForValueBinding = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0yuj)
                    element.Deleteable = reader.z0edk();
                else if (name == z0ZzZzvmk.z0uck)
                    element.ElementIDForEditableDependent = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0cik)
                    element.EmitDataFieldName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
                }
                else if (name == z0ZzZzvmk.z0itj)
                    element.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                else if (name == z0ZzZzvmk.z0rnj)
                    element.EnableValueValidate = reader.z0edk();
                else if (name == z0ZzZzvmk.z0gbk)
                    element.z0cdk(reader.z0edk());
                else if (name == z0ZzZzvmk.z0qmk)
                    element.z0idk(reader.z0wdk());
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.Expressions = z0qdk(reader, new DomExpressionList());
                }
                else if (name == z0ZzZzvmk.z0lwj)
                    element.HiddenPrintWhenEmpty = reader.z0edk();
                else if (name == z0ZzZzvmk.z0cgj)
                    element.ID = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0xfj)
                    element.JavaScriptForClick = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0tzk)
                    element.JavaScriptForDoubleClick = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0fkj)
                    element.LimitedInputChars = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0czk)
                    element.MaxInputLength = reader.z0gdk();
                else if (name == z0ZzZzvmk.z0wrj)
                    element.z0edk(reader.z0gdk());
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                    element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                else if (name == z0ZzZzvmk.z0rbj)
                    element.PrintVisibilityExpression = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                }
                else if (name == z0ZzZzvmk.z0ksj)
                    element.ReferencedDataName = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    // The script items are applied through z0ddk rather than the ScriptItems
                    // property that the footer writer reads. They are parsed only when the value
                    // is an array.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                        element.z0ddk(z0qdk(reader, new VBScriptItemList()));
                }
                else if (name == z0ZzZzvmk.z0syk)
                    element.z0kdk(reader.z0qdk());
                else if (name == z0ZzZzvmk.z0xoj)
                    element.ToolTip = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0yqk)
                    element.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                else if (name == z0ZzZzvmk.z0dvk)
                    element.UserFlags = reader.z0gdk();
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    // The binding is read into a new XDataBinding only when the value starts an
                    // object. Otherwise any existing ValueBinding stays in place.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                        element.ValueBinding = z0qdk(reader, new XDataBinding());
                }
                else if (name == z0ZzZzvmk.z0kyj)
                    element.ValueExpression = reader.z0wdk();
                else if (name == z0ZzZzvmk.z0nck)
                    element.Visible = reader.z0edk();
                else if (name == z0ZzZzvmk.z0unk)
                    element.VisibleExpression = reader.z0wdk();
                else
                    reader.z0kdk(element, name);
            }
            // The instance the caller passed in is returned, filled in place, so callers can chain
            // the result or ignore it.
            return element;
        }
    }
}
