using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes the accounting-number field. A value is written only when it differs from the
        /// default tested beside it, and a nested list only when it is non-null and non-empty.
        /// Plain values passed straight to z0ldk have no default check here. After the child
        /// elements, named properties follow in alphabetical order.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, XTextAccountingNumberElement p1)
        {
            EventExpressionInfoList eventExpressions;
            DomExpressionList expressions;
            VBScriptItemList scriptItems;
            bool writeBorderState, writeVisibleState, writeDeleteable, writeHighlight, writeHeight, writeValidateState, writePrintState, writeShowGrid, writeWidth;

            XTextElementList elements = p1.Elements;
            // With no child elements, or an empty list, nothing is written for them, not even an
            // empty block. z0kdk and z0fdk must stay paired around the list.
            if (elements != null && elements.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(p0, elements);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
            if (((XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)p1).z0kdk());
            }
            if (p1.AcceptChildElementTypes2 != ElementType.All)
            {
                p0.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.AcceptTab)
            {
                p0.z0ldk(z0ZzZzvmk.z0dyk, p1.AcceptTab);
            }
            if (p1.Alignment != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(p1.Alignment), z0ZzZzvij.z0ylj.z0kdk);
            }
            XAttributeList attributes = p1.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(p0, attributes);
                p0.z0fdk();
            }
            // This flag defaults to true, so it is written only when false. Flags such as
            // AcceptTab default to false and are written only when true.
            if (!p1.z0kdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0lmj, p1.z0kdk());
            }
            if (p1.z0tdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0tek, p1.z0tdk());
            }
            if (p1.AutoFixTextMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(p1.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.AutoHideMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(p1.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0iwk, ((XTextInputFieldElementBase)p1).BackgroundText);

            // A colour is written only when its ARGB integer differs from 16777215, the default
            // tested here. A colour with the same ARGB value but a different name is still
            // skipped.
            if (p1.BackgroundTextColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0kvk, p1.BackgroundTextColor);
            }
            // State 2 is the default. The stored integer is cast to DCBooleanValueHasDefault only
            // so z0ZzZzvmk.z0qdk can turn it into text.
            writeBorderState = ((XTextFieldElementBase)p1).z0udk() != 2;
            if (writeBorderState)
            {
                p0.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((DCBooleanValueHasDefault)((XTextFieldElementBase)p1).z0udk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.BorderColor.ToArgb() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0tmk_jiejie20250110151206, p1.BorderColor);
            }
            // Position 1 is the default that is skipped. Any other value is written as a
            // DCBorderTextPosition name.
            if ((int)p1.BorderTextPosition != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0qak, z0ZzZzvmk.z0qdk(p1.BorderTextPosition), z0ZzZzvij.z0ylj.z0kdk);
            }
            writeVisibleState = p1.z0xdk() != 2;
            if (writeVisibleState)
            {
                p0.z0ldk(z0ZzZzvmk.z0jbj, z0ZzZzvmk.z0qdk((DCVisibleState)p1.z0xdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.BringoutToSave)
            {
                p0.z0ldk(z0ZzZzvmk.z0ayk, p1.BringoutToSave);
            }
            if (p1.CanBeReferenced)
            {
                p0.z0ldk(z0ZzZzvmk.z0txk, p1.CanBeReferenced);
            }
            // z0jdk and z0hdk bracket a single nested object, while z0kdk and z0fdk bracket lists.
            // Swapping the pairs would mismatch the block's open and close.
            if (p1.z0ksk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(p0, p1.z0ksk());
                p0.z0hdk();
            }
            if (((XTextContainerElement)p1).z0tdk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)p1).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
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
            p0.z0ldk(z0ZzZzvmk.z0imk, p1.DefaultValue);
            p0.z0ldk(z0ZzZzvmk.z0zpj, p1.DefaultValueForValueBinding);
            writeDeleteable = !p1.Deleteable;
            if (writeDeleteable)
            {
                p0.z0ldk(z0ZzZzvmk.z0yuj, p1.Deleteable);
            }
            // Eleven digits is the default. For example, Digitals = 2 is written and Digitals = 11
            // is not.
            if (p1.Digitals != 11)
            {
                p0.z0ldk(z0ZzZzvmk.z0cjj, p1.Digitals);
            }
            if (p1.DisplayFormat != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0wgj);
                z0qdk(p0, p1.DisplayFormat);
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0uck, p1.ElementIDForEditableDependent);

            p0.z0ldk(z0ZzZzvmk.z0cik, p1.EmitDataFieldName);
            if (p1.EmitDataSource != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(p0, p1.EmitDataSource);
                p0.z0hdk();
            }
            if (!p1.z0hdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0unj, p1.z0hdk());
            }
            writeHighlight = p1.EnableHighlight != EnableState.Enabled;
            if (writeHighlight)
            {
                p0.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(p1.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.EnablePermission != DCBooleanValue.Inherit)
            {
                p0.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(p1.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!p1.EnableValueValidate)
            {
                p0.z0ldk(z0ZzZzvmk.z0rnj, p1.EnableValueValidate);
            }
            p0.z0ldk(z0ZzZzvmk.z0gbk, ((XTextContainerElement)p1).z0cdk());
            p0.z0ldk(z0ZzZzvmk.z0rtj, p1.z0zfk());

            if (p1.z0edk())
            {
                p0.z0ldk(z0ZzZzvmk.z0rsj, p1.z0edk());
            }
            eventExpressions = p1.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0tbk);
                z0qdk(p0, eventExpressions);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)p1).z0idk());
            expressions = p1.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(p0, expressions);
                p0.z0fdk();
            }
            if ((int)p1.FastInputMode != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0nvk, z0ZzZzvmk.z0qdk(p1.FastInputMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            // This is an exact float comparison. 125f is skipped, but 125.0001f is written. Width
            // works the same way against 600f.
            writeHeight = p1.Height != 125f;
            if (writeHeight)
            {
                p0.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);
            }
            if (p1.HiddenPrintWhenEmpty)
            {
                p0.z0ldk(z0ZzZzvmk.z0lwj, p1.HiddenPrintWhenEmpty);
            }
            p0.z0ldk(z0ZzZzvmk.z0lvk, p1.InnerValue);

            p0.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
            p0.z0ldk(z0ZzZzvmk.z0tzk, p1.JavaScriptForDoubleClick);
            p0.z0ldk(z0ZzZzvmk.z0oij, p1.z0cdk());
            writeValidateState = p1.z0idk() != 2;
            if (writeValidateState)
            {
                p0.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((DCBooleanValueHasDefault)p1.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0fkj, p1.LimitedInputChars);
            if (p1.MaxInputLength != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0czk, p1.MaxInputLength);
            }
            if ((int)p1.z0udk() != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(p1.z0udk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0ock, p1.z0fsk());
            if (((XTextContainerElement)p1).z0edk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)p1).z0edk());
            }
            writePrintState = p1.z0ndk() != 2;
            if (writePrintState)
            {
                p0.z0ldk(z0ZzZzvmk.z0kdj, z0ZzZzvmk.z0qdk((DCBooleanValue)p1.z0ndk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!p1.PrintGrid)
            {
                p0.z0ldk(z0ZzZzvmk.z0nwk, p1.PrintGrid);
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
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
            scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0jik, p1.z0ydk());
            writeShowGrid = !p1.ShowGrid;
            if (writeShowGrid)
            {
                p0.z0ldk(z0ZzZzvmk.z0brj, p1.ShowGrid);
            }
            if (p1.SpecifyWidth != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0lvj, p1.SpecifyWidth);
            }
            p0.z0ldk(z0ZzZzvmk.z0thj, ((XTextFieldElementBase)p1).GetStartText());
            // -1 is the default style index and is left out. Index 0 is a real value and is
            // written.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            }
            if (p1.TabIndex != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gjj, p1.TabIndex);
            }
            if (!p1.TabStop)
            {
                p0.z0ldk(z0ZzZzvmk.z0bmj, p1.TabStop);
            }
            p0.z0ldk(z0ZzZzvmk.z0xsk, p1.Text);
            if (p1.TextColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0waj, p1.TextColor);
            }
            p0.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.UnitMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0prk, z0ZzZzvmk.z0qdk(p1.UnitMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0ivk, p1.z0ask());

            if (!p1.UserEditable)
            {
                p0.z0ldk(z0ZzZzvmk.z0ibk, p1.UserEditable);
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
            if (p1.z0qsk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0fgj, z0ZzZzvmk.z0qdk(p1.z0qsk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            p0.z0ldk(z0ZzZzvmk.z0unk, p1.VisibleExpression);
            writeWidth = p1.Width != 600f;
            if (writeWidth)
            {
                p0.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
            }
        }
        internal static void z0qdk(z0ZzZzbmk p0, TimeLineZoneInfoList p1)
        {
            // An empty list writes nothing at all, so a reader sees no empty container.
            if ( p1.Count <= 0 )
            {
                return;
            }
            p0.z0jdk();
            // The count is read once. The list must not change while it is being written.
            int xh = p1.Count;
            for (int i = 0; i < xh; i++)
            {
                // Each zone is wrapped in its own z0ldk/z0adk pair.
                p0.z0ldk();
                z0qdk(p0, p1[i]);
                p0.z0adk();
            }
            p0.z0ddk();
        }
        /// <summary>
        /// Reads a data block into p1 until the end of the object or the end of input. p1 is filled
        /// in place and also returned.
        /// </summary>
        internal static DocumentData z0qdk(z0ZzZznmk p0, DocumentData p1)
        {
            ValuePointList jh = null;
            while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only name tokens start a property. Every other token is skipped.
                if (p0.z0idk() != z0ZzZzfsk.z0ndk)
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                // A name with no following token is dropped without assigning anything.
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ock)
                {
                    p1.SetName(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ygj)
                {
                    // The point list is read only when the value opens a list. Any other token
                    // leaves Values unchanged.
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        jh = new ValuePointList();
                        while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0sdk)
                        {
                            // Only z0ddk tokens become value points. Other tokens inside the list
                            // are passed over until z0sdk closes it.
                            if (p0.z0idk() == z0ZzZzfsk.z0ddk)
                            {
                                jh.Add(z0qdk(p0, new ValuePoint()));
                            }
                        }
                        // An empty list does not replace Values, so a block with "[]" keeps
                        // whatever points p1 already had.
                        if (jh.Count > 0)
                        {
                            p1.Values = jh;
                        }
                    }
                }
                else
                {
                    // Every name other than the time value and the point list goes to the general
                    // reader, which receives the target object and the name.
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }
    }
}
