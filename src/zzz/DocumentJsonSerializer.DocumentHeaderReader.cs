using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 数据加工处理
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        ///  串行化或者反串行化数据
        /// </summary>
        /// <param name="reader">串行化对象</param>
        /// <param name="instance">数据对象</param>
        /// <returns>数据对象</returns>
        internal static RenraNia.Writer.Dom.DCContentLockInfo z0qdk(z0ZzZznmk reader,
            RenraNia.Writer.Dom.DCContentLockInfo instance)
        {
            #region 函数体
            // The cast throws InvalidCastException unless the reader is also a z0ZzZzcdk. The
            // token kind used by the loop is only available through that type.
            z0ZzZzcdk tokenReader = reader;
            // The loop ends when z0cfk returns false or the current token is EndObject. Whatever
            // token is current when the loop ends is left for the caller.
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only PropertyName tokens start a property. Any other token in this position is
                // skipped.
                if (tokenReader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // The value token comes after the name. If z0cfk returns false here, the loop
                // condition is checked again, so a name with no value never reaches the matching
                // below.
                if (reader.z0cfk() == false)
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0xdk)
                {
                    instance.AuthorisedUserIDList = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0snj)
                {
                    instance.CreationTime = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0ubj)
                {
                    instance.OwnerUserID = reader.z0wdk();
                }
                else
                {
                    // Any name not matched above goes to z0kdk together with the instance, so
                    // unknown properties do not stop the read.
                    reader.z0kdk(instance, name);
                }
            }
            // The instance passed in is filled in place and returned. Properties that were absent
            // from the stream keep the values they already had.
            return instance;
            #endregion
        }

        /// <summary>
        ///  串行化或者反串行化数据
        /// </summary>
        /// <param name="reader">串行化对象</param>
        /// <param name="instance">数据对象</param>
        /// <returns>数据对象</returns>
        internal static RenraNia.Writer.Dom.XTextDocumentHeaderElement z0qdk(z0ZzZznmk reader,
            RenraNia.Writer.Dom.XTextDocumentHeaderElement instance)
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
                    ((RenraNia.Writer.Dom.XTextElement)instance).z0kdk(reader.z0gdk());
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
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    instance.z0cdk(reader.z0edk());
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
                    instance.z0edk(reader.z0gdk());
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
                else if (name == z0ZzZzvmk.z0syk)
                {
                    instance.z0kdk(reader.z0qdk());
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
                else
                {
                    // Properties of the header element that are not matched here are handled
                    // through z0kdk with the instance and the name.
                    reader.z0kdk(instance, name);
                }
            }
            return instance;
            #endregion
        }

        /// <summary>
        ///  串行化数据
        /// </summary>
        /// <param name="writer">串行化对象</param>
        /// <param name="instance">数据对象</param>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.ShapeEditor.Dom.ShapeRectangleElement instance)
        {
            #region 函数体
            // The value is written only when it differs from 100. A stream that lacks it therefore
            // implies 100, and changing this constant changes which files carry the value.
            if (instance.z0gdk() != 100f)
            {
                writer.z0ldk(z0ZzZzvmk.z0zwj, instance.z0gdk());
            }
            // Zero is omitted in the same way, as is zero at the later check.
            if (instance.z0ddk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0xik, instance.z0ddk());
            }
            // The upcast makes the later calls through shape bind to the ShapeElement members.
            // ShapeRectangleElement has members with the same names but different return types,
            // such as the float z0fdk below.
            RenraNia.ShapeEditor.Dom.ShapeElement shape = instance;
            if (shape.z0fdk() != null)
            {
                // The nested value is written between z0jdk and z0hdk. The two calls must stay
                // paired so that the properties after them are not written inside the nested
                // value.
                writer.z0jdk(z0ZzZzvmk.z0ynj);
                z0qdk(writer, shape.z0fdk());
                writer.z0hdk();
            }
            // A StyleIndex of -1 is not written.
            if (instance.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, instance.StyleIndex);
            }
            // This value and the one written with key z0cgj are always written, whatever their
            // value.
            writer.z0ldk(z0ZzZzvmk.z0xsk, instance.z0hdk());
            if (instance.z0fdk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0aik, instance.z0fdk());
            }
            if (instance.z0sdk() != 100f)
            {
                writer.z0ldk(z0ZzZzvmk.z0pok, instance.z0sdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, shape.z0zfk());
            // Resizeable is written only when false, so a missing entry means true. The same holds
            // for the visibility flag below.
            if (instance.Resizeable == false)
            {
                writer.z0ldk(z0ZzZzvmk.z0mwj, instance.Resizeable);
            }
            if (shape.z0ddk() == false)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, shape.z0ddk());
            }
            #endregion
        }

        /// <summary>
        ///  串行化数据
        /// </summary>
        /// <param name="writer">串行化对象</param>
        /// <param name="instance">数据对象</param>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Data.ListItem instance)
        {
            #region 函数体
            // These entries are always written, even when empty or zero.
            writer.z0ldk(z0ZzZzvmk.z0xsk, instance.z0wdk());
            writer.z0ldk(z0ZzZzvmk.z0uoj, instance.z0rdk());
            writer.z0ldk(z0ZzZzvmk.z0hak, instance.z0zfk());
            writer.z0ldk(z0ZzZzvmk.z0wek, instance.z0adk());
            writer.z0ldk(z0ZzZzvmk.z0eyk, instance.z0hdk());
            writer.z0ldk(z0ZzZzvmk.z0ydk, instance.z0edk());
            writer.z0ldk(z0ZzZzvmk.z0ujj, instance.z0ldk());
            writer.z0ldk(z0ZzZzvmk.z0nkj, instance.z0jdk());
            // A value whose Ticks equal this constant is not written, so a missing entry stands
            // for exactly that Ticks value. Other values, including DateTime.MinValue, are
            // written.
            if (instance.z0kdk().Ticks != 624511296000000000L)
            {
                writer.z0ldk(z0ZzZzvmk.z0zyk, instance.z0kdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0csj, instance.EntryID);
            writer.z0ldk(z0ZzZzvmk.z0cgj, instance.ID);
            // Zero is not written.
            if (instance.z0sdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0yyj, instance.z0sdk());
            }
            // This flag is written only when true.
            if (instance.z0gdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0jsk, instance.z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0hvj, instance.z0ydk());
            #endregion
        }

        /// <summary>
        ///  串行化或者反串行化数据
        /// </summary>
        /// <param name="reader">串行化对象</param>
        /// <param name="instance">数据对象</param>
        /// <returns>数据对象</returns>
        internal static RenraNia.Writer.Expression.EventExpressionInfoList z0qdk(z0ZzZznmk reader,
            RenraNia.Writer.Expression.EventExpressionInfoList instance)
        {
            #region 函数体
            z0ZzZzcdk tokenReader = reader;
            // The loop reads items until EndArray, or until z0cfk returns false.
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
            {
                // Only object tokens become items. Nulls and other tokens in the array are
                // skipped, so the list can end up shorter than the array.
                if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    instance.Add(z0qdk(reader, new RenraNia.Writer.Expression.EventExpressionInfo()));
                }
            }
            // Items are appended to the list passed in, and entries already in it are kept.
            return instance;
            #endregion
        }
    }
}
