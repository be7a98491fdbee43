namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given paragraph from the reader and returns that same instance, so a caller
        /// can write x = z0qdk(p0, new T()) for a nested value. Keys are compared by ordinal string
        /// equality and the first matching branch wins. A repeated key is applied again, so for
        /// plain setters the last value stays.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextParagraphElement z0qdk(z0ZzZznmk p0, RenraNia.Writer.Dom.XTextParagraphElement p1)
        {
            // Each pass advances the reader first. The reader is expected to sit just before the
            // first property on entry, so an empty object reaches EndObject at once and p1 comes
            // back unchanged. If the stream ends, p1 is returned as filled so far.
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Tokens other than property names are skipped without being read.
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                // Moves from the key onto its value. If that advance fails, the loop's own advance
                // decides whether reading goes on.
                if (!p0.z0cfk())
                {
                    continue;
                }
                z0ZzZzfsk token = p0.z0idk();
                if (name == z0ZzZzvmk.z0ysk)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        // A nested value is read only when its token opens the expected kind. For
                        // any other value, such as null, Elements keeps what it had. The overload
                        // is picked by the static type of the new instance.
                        p1.Elements = z0qdk(p0, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    p1.ID = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    p1.z0kdk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    p1.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(p0.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dyk)
                {
                    p1.AcceptTab = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    // The cast puts the reader's number into the enum type with no range check
                    // here, so an undefined value is stored as it is.
                    p1.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)p0.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    p1.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)p0.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    p1.BringoutToSave = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    p1.CanBeReferenced = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    // The shape reader casts this key's value to ContentReadonlyState. Here the
                    // raw value goes to a z0ddk overload, chosen by argument type, as for the lock
                    // info and the script list.
                    p1.z0ddk(p0.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    p1.ContentReadonlyExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.CopySource = z0qdk(p0, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.DataFeedback = z0qdk(p0, new RenraNia.Writer.Data.DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    p1.DataName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    p1.DefaultValueForValueBinding = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    p1.Deleteable = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    p1.ElementIDForEditableDependent = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    p1.EmitDataFieldName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.EmitDataSource = z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    p1.EnablePermission = (RenraNia.Writer.DCBooleanValue)p0.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    p1.EnableValueValidate = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    p1.z0cdk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    p1.z0idk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.Expressions = z0qdk(p0, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    p1.HiddenPrintWhenEmpty = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    p1.JavaScriptForDoubleClick = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    p1.LimitedInputChars = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    p1.MaxInputLength = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    // This key and the string key above feed setters that take different
                    // argument types. The order of these branches does not matter because the keys
                    // are distinct.
                    p1.z0edk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)p0.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    p1.PrintVisibilityExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.PropertyExpressions = z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    p1.ReferencedDataName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    p1.StyleIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    p1.ToolTip = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    p1.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)p0.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    p1.UserFlags = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.ValidateStyle = z0qdk(p0, new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.ValueBinding = z0qdk(p0, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    p1.ValueExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    p1.Visible = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    p1.VisibleExpression = p0.z0wdk();
                }
                else
                {
                    // Keys not matched above are passed to the general handler together with the
                    // element.
                    p0.z0kdk(p1, name);
                }
            }
            // The reader is left on this object's EndObject, and the caller's next advance steps
            // past it. When a nested call stops on its own EndObject in the same way, the next
            // advance here moves past it, so this loop does not end early.
            return p1;
        }
        /// <summary>
        /// Same loop as the paragraph reader, with the key set of a custom shape. The rules for
        /// empty objects, mismatched nested tokens and unknown keys are the same.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextCustomShapeElement z0qdk(z0ZzZznmk p0, RenraNia.Writer.Dom.XTextCustomShapeElement p1)
        {
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                z0ZzZzfsk token = p0.z0idk();
                // The casts in this and the next branch make the calls bind to the members
                // declared on XTextElement. Without them, a member of the same name on the shape
                // type could be chosen instead, as it is for the uncast p1.z0hdk and p1.z0kdk
                // calls further down.
                if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    p1.z0kdk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ooj)
                {
                    p1.ChartPageIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)p0.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    p1.z0zfk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0bbj)
                {
                    p1.DrawContentHandlerName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    p1.z0gdk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        // The emit data source is read only when the value opens an object.
                        // Otherwise the element keeps its current source.
                        p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == z0ZzZzvmk.z0unj)
                {
                    p1.z0ldk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    p1.z0hdk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    p1.z0zfk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    // Width and Height are read with z0qdk, not with z0gdk as StyleIndex is.
                    p1.Height = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    p1.z0fdk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    p1.z0ldk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (token == z0ZzZzfsk.StartObject)
                    {
                        p1.LinkInfo = z0qdk(p0, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    p1.Name = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0sdj)
                {
                    p1.z0ldk(p0.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    p1.OffsetY = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)p0.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (token == z0ZzZzfsk.StartArray)
                    {
                        p1.ScriptItems = z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0hyj)
                {
                    p1.z0kdk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    p1.StyleIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    p1.z0jdk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    p1.z0zfk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    p1.ValueExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    p1.Visible = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    p1.Width = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    // The enum value is passed uncast to a z0ldk overload, chosen by argument type
                    // among the z0ldk calls above.
                    p1.z0ldk(p0.z0kdk(z0ZzZzvmk.z0vek));
                }
                else
                {
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }
    }
}
