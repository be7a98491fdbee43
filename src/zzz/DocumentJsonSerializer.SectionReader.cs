#pragma warning disable CS1701,CS1702,CA2101,CS1591
namespace zzz
{
    using System.Configuration.Provider;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Web;
    using RenraNia.Common;
    using RenraNia.Printing;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 从序列化流中恢复文本分段
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextSectionElement z0qdk(z0ZzZznmk p0, RenraNia.Writer.Dom.XTextSectionElement p1)
        {
            // Declared outside the loop, but it is always reassigned before it is compared, so a
            // value left from an earlier pass is never used.
            string name = null;
            // The loop ends when p0.z0cfk() returns false or the current token is the EndObject
            // that closes this section. In the second case the reader is left on that EndObject,
            // because the check runs after the advance.
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    // Tokens that are not property names are skipped. Continue re-runs the loop
                    // condition, which advances past them.
                    continue;
                }
                name = (string)p0.z0cdk();
                // This step moves from the property name onto its value. If that fails, continue
                // goes back to the loop condition, which tries to advance again, and p1 is left
                // untouched for this name.
                if (!p0.z0cfk())
                {
                    continue;
                }
                // Names are compared with string ==, which is ordinal and case-sensitive. A name
                // that differs only in case matches no branch and falls through to the handler at
                // the end. If a scalar property appears twice, the later value overwrites the
                // earlier one.
                if (name == z0ZzZzvmk.z0uuk)
                {
                    // Nested values are read only when the value token opens an array. A null or
                    // scalar value leaves Attributes as it was, and the next advance in the loop
                    // condition passes over it.
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // A new list is created for every occurrence of this property. A repeated
                        // property therefore replaces the list from its first occurrence instead
                        // of adding to it.
                        p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0hmk)
                {
                    p1.CompressOwnerLineSpacing = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.Elements = z0qdk(p0, new RenraNia.Writer.Dom.XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    p1.ID = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    p1.Name = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    p1.StyleIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    p1.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(p0.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dyk)
                {
                    p1.AcceptTab = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    // AutoFixTextMode
                    p1.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)p0.z0kdk(
                        z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    // Enum properties are read through p0.z0kdk with a z0ZzZzvmk member chosen for
                    // that enum, and the result is then cast. PrintVisibility uses z0fej in both
                    // overloads, so both elements read it the same way.
                    p1.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)p0.z0kdk(
                        z0ZzZzvmk.z0ghj);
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
                    // Object-valued properties follow the same rule as arrays. The nested reader
                    // runs only on StartObject, so a null value leaves the existing object in
                    // place.
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // z0ddk is called with a DCContentLockInfo here, with the result of
                        // p0.z0kdk at the next branch, and with a VBScriptItemList further down.
                        // The argument type decides which overload receives the value.
                        p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Dom.DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    // The same z0gpj argument is used by the chart overload, which casts the
                    // result to ContentReadonlyState. Here the result is passed to z0ddk without a
                    // cast.
                    p1.z0ddk(p0.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    p1.ContentReadonlyExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.CopySource = z0qdk(p0, new RenraNia.Writer.Dom.CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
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
                    // EmitDataSource
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.EmitDataSource = z0qdk(
                            p0 ,
                            new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0jak)
                {
                    p1.EnableCollapse = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    p1.EnablePermission = (RenraNia.Writer.DCBooleanValue)p0.z0kdk(
                        z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    p1.EnableValueValidate = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0jfj)
                {
                    p1.EnabledTransprentEncrypt = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    p1.z0cdk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    p1.z0idk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0toj)
                {
                    // ExpendForDataBinding
                    p1.ExpendForDataBinding = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.Expressions = z0qdk(p0, new RenraNia.Writer.Script.DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0baj)
                {
                    // Unlike the other enum-style reads, this one passes z0rdk instead of a
                    // z0ZzZzvmk member.
                    p1.ForeColorForCollapsed = p0.z0kdk( z0rdk );
                }
                else if (name == z0ZzZzvmk.z0yaj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.GridLine = z0qdk(p0, new RenraNia.Printing.DCGridLineInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    p1.HiddenPrintWhenEmpty = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ngj)
                {
                    p1.InsertEmptyPageForNewPage = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0shj)
                {
                    p1.IsCollapsed = p0.z0edk();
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
                else if (name == z0ZzZzvmk.z0lgj)
                {
                    p1.NewPage = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    p1.z0edk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)
                        p0.z0kdk(
                            z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    p1.PrintVisibilityExpression = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.PropertyExpressions = z0qdk(
                            p0,
                            new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    p1.ReferencedDataName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.z0ddk(z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0syk)
                {
                    p1.z0kdk(p0.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0fqk)
                {
                    p1.SpecifyHeight = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    p1.Title = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    p1.ToolTip = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    p1.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)p0.z0kdk(
                        z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    p1.UserFlags = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.ValidateStyle = z0qdk(
                            p0,
                            new RenraNia.Common.ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.ValueBinding = z0qdk(
                            p0,
                            new RenraNia.Writer.Data.XDataBinding());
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
                    // Every name not matched above is passed to p0, together with the element
                    // being filled, instead of being dropped here.
                    p0.z0kdk(p1, name);
                }
            }
            // The instance passed in is the one returned. Properties that are absent from the
            // stream keep whatever values p1 already had.
            return p1;
        }

        /// <summary>
        /// Same read loop for a temperature-chart element. Only the names listed here are applied
        /// directly. Section-only names such as the one for Elements reach the generic handler at
        /// the end.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTemperatureChartElement z0qdk(z0ZzZznmk p0, RenraNia.Writer.Dom.XTextTemperatureChartElement p1)
        {
            // Stops on the closing EndObject or when the reader cannot advance, as in the section
            // overload.
            while ( p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if (p0.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                // If the reader cannot move onto the value, this property is skipped and the loop
                // condition decides whether reading continues.
                if (!p0.z0cfk())
                {
                    continue;
                }
                // Document is replaced only when the value opens an object. A null keeps the chart
                // document already set.
                if (name == z0ZzZzvmk.z0npk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.Document = z0qdk(
                            p0,
                            new RenraNia.TemperatureChart.TemperatureDocument());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    p1.z0kdk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // A new attribute list is built per occurrence, as in the section overload.
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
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
                    // Uses the same z0gpj argument as the section overload's z0rzk branch, with
                    // the cast to ContentReadonlyState done here.
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)p0.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    p1.z0zfk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    p1.EmitDataFieldName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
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
                    p1.Height = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    p1.z0ldk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.LinkInfo = z0qdk(
                            p0,
                            new RenraNia.Common.HyperlinkInfo());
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
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)
                        p0.z0kdk(
                            z0ZzZzvmk.z0fej );
                }
                else if ( name == z0ZzZzvmk.z0mnj )
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        // PropertyExpressions is assigned through z0zfk here, rather than through
                        // the property as in the section overload. The array-only rule still
                        // applies.
                        p1.z0zfk(z0qdk(
                            p0 ,
                            new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.ScriptItems = (z0qdk(
                            p0,
                            new RenraNia.Writer.Script.VBScriptItemList()));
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
                    p1.ToolTip = p0.z0wdk();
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
                    p1.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)p0.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // Names not matched above go to p0 together with the chart element, just as
                    // unknown section properties do.
                    p0.z0kdk(p1, name);
                }
            }
            // Returns the element passed in. Properties not named in the stream keep their
            // previous values.
            return p1;
        }
    }
}
