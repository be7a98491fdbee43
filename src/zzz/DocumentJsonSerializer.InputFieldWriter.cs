namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes one input field's settings through p0. Most values are written only when they
        /// differ from the value the check treats as the default. Some text and expression values
        /// are passed on without a check. Nested lists sit between z0kdk and z0fdk, and nested
        /// objects between z0jdk and z0hdk. Keep each opening call matched by its closing call
        /// after the nested write.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, RenraNia.Writer.Dom.XTextInputFieldElement p1)
        {
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            // A null list and an empty list are both skipped, so the two save the same way.
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(p0, attributes);
                p0.z0fdk();
            }
            RenraNia.Writer.Dom.XTextElementList elements = p1.Elements;
            if (elements != null && elements.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(p0, elements);
                p0.z0fdk();
            }
            // The casts in this method pick a base-class member. p1 has its own members with the
            // same names, so dropping a cast changes which value is saved. For example, p1.z0tdk()
            // further down is a different call from the container's z0tdk().
            if (p1.z0kdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0ptk, p1.z0kdk());
            }
            // This value is written on every call, with no default check.
            p0.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
            // A StyleIndex of -1 is left out.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0ZzZzvmk.z0lvk, p1.InnerValue);
            p0.z0ldk(z0ZzZzvmk.z0iwk, p1.BackgroundText);
            // Nested objects are written only when non-null, so a null setting leaves no entry.
            if (p1.FieldSettings != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0huk);
                z0qdk(p0, p1.FieldSettings);
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0ock, p1.Name);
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
            // Enum values here are compared by their integer value, and 22 is the one left out. If
            // the enum's numbering changes, this constant must change with it. The same applies to
            // the other integer comparisons below.
            if (p1.z0idk() != 22)
            {
                p0.z0ldk(z0ZzZzvmk.z0eek, z0ZzZzgpj<RenraNia.Writer.ValueEditorActiveMode>.z0ldk((RenraNia.Writer.ValueEditorActiveMode)p1.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            // Only false is ever written here, so an absent entry stands for true. The other
            // negated boolean checks in this method follow the same rule.
            if (!p1.Deleteable)
            {
                p0.z0ldk(z0ZzZzvmk.z0yuj, p1.Deleteable);
            }
            if (p1.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
            {
                p0.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(p1.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
            // This is an exact float comparison, so only exactly 0 is skipped. A NaN fails the
            // test and is written.
            if (p1.SpecifyWidth != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0lvj, p1.SpecifyWidth);
            }
            if (p1.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                p0.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(p1.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!p1.UserEditable)
            {
                p0.z0ldk(z0ZzZzvmk.z0ibk, p1.UserEditable);
            }
            if ((int)p1.MoveFocusHotKey != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(p1.MoveFocusHotKey), z0ZzZzvij.z0ylj.z0kdk);
            }
            // This reads the container base's z0tdk(), not p1's own z0tdk(). The value 2 is left
            // out.
            if (((RenraNia.Writer.Dom.XTextContainerElement)p1).z0tdk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)p1).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            // A SelectedIndex of -1 is left out.
            if (p1.SelectedIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0dfj, p1.SelectedIndex);
            }
            if (p1.z0xdk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0jbj, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCVisibleState)p1.z0xdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            // This is p1's own z0tdk(), a boolean, unlike the container read above.
            if (!p1.EnableFieldTextColor)
            {
                p0.z0ldk(z0ZzZzvmk.z0mlj, p1.EnableFieldTextColor);
            }
            if (!p1.z0hsk())
            {
                p0.z0ldk(z0ZzZzvmk.z0bmj, p1.z0hsk());
            }
            if (p1.DisplayFormat != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0wgj);
                z0qdk(p0, p1.DisplayFormat);
                p0.z0hdk();
            }
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            p0.z0ldk(z0ZzZzvmk.z0imk, p1.DefaultValue);
            System.Drawing.Color color = p1.BackgroundTextColor;
            // 16777215 is 0x00FFFFFF: alpha 0 with R, G and B at 255, the ARGB of
            // Color.Transparent. Opaque white has a ToArgb() of -1, so it is still written. The
            // same test applies to the next colour.
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0kvk, p1.BackgroundTextColor);
            }
            color = p1.TextColor;
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0waj, p1.TextColor);
            }
            p0.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0idk());

            if (p1.CopySource != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(p0, p1.CopySource);
                p0.z0hdk();
            }
            if (p1.z0qsk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0fgj, z0ZzZzvmk.z0qdk(p1.z0qsk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0kyj, p1.ValueExpression);
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = p1.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0tbk);
                z0qdk(p0, eventExpressions);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0rtj, ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0zfk());
            p0.z0ldk(z0ZzZzvmk.z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).GetStartText());
            // Unlike the negated checks, only true is written here, so an absent entry stands for
            // false. BringoutToSave, CanBeReferenced and the other positive checks follow this
            // rule.
            if (p1.AcceptTab)
            {
                p0.z0ldk(z0ZzZzvmk.z0dyk, p1.AcceptTab);
            }
            if (p1.AdornTextType != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gqk, z0ZzZzvmk.z0qdk(p1.AdornTextType), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.Alignment != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(p1.Alignment), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).AutoFixFontSize)
            {
                p0.z0ldk(z0ZzZzvmk.z0tek, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).AutoFixFontSize);
            }
            if (p1.AutoFixTextMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(p1.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.AutoHideMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(p1.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.AutoSetSpellCodeInDropdownList)
            {
                p0.z0ldk(z0ZzZzvmk.z0awk, p1.AutoSetSpellCodeInDropdownList);
            }
            if (((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0udk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0udk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            color = p1.BorderColor;
            // This colour uses a different test from the two above: it is skipped only when
            // ToArgb() is 0. So Color.Empty and fully transparent black are left out, but
            // Color.Transparent (0x00FFFFFF) is written.
            if (color.ToArgb() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0tmk_jiejie20250110151206, p1.BorderColor);
            }
            if ((int)p1.BorderTextPosition != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0qak, z0ZzZzvmk.z0qdk(p1.BorderTextPosition), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.BringoutToSave)
            {
                p0.z0ldk(z0ZzZzvmk.z0ayk, p1.BringoutToSave);
            }
            if (p1.CanBeReferenced)
            {
                p0.z0ldk(z0ZzZzvmk.z0txk, p1.CanBeReferenced);
            }
            if (p1.z0ksk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(p0, p1.z0ksk());
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0gfj, p1.ContentReadonlyExpression);
            p0.z0ldk(z0ZzZzvmk.z0qpj, p1.CustomAdornText);
            p0.z0ldk(z0ZzZzvmk.z0qrj, p1.CustomValueEditorTypeName);

            p0.z0ldk(z0ZzZzvmk.z0rok, p1.DefaultSelectedIndexs);
            p0.z0ldk(z0ZzZzvmk.z0zpj, p1.DefaultValueForValueBinding);
            if (p1.DefaultValueType != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0abj, z0ZzZzvmk.z0qdk(p1.DefaultValueType), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0vtj, p1.EditorControlTypeName);
            p0.z0ldk(z0ZzZzvmk.z0uck, p1.ElementIDForEditableDependent);
            p0.z0ldk(z0ZzZzvmk.z0cik, p1.EmitDataFieldName);
            if (p1.EmitDataSource != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(p0, p1.EmitDataSource);
                p0.z0hdk();
            }
            if (p1.EnableLastSelectedListItems)
            {
                p0.z0ldk(z0ZzZzvmk.z0pmk, p1.EnableLastSelectedListItems);
            }
            // Inherit is the value left out. Explicit Enabled and Disabled are both written.
            if (p1.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                p0.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(p1.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!p1.EnableUserEditInnerValue)
            {
                p0.z0ldk(z0ZzZzvmk.z0uwk, p1.EnableUserEditInnerValue);
            }
            if (!p1.EnableValueValidate)
            {
                p0.z0ldk(z0ZzZzvmk.z0rnj, p1.EnableValueValidate);
            }
            if (p1.EnabledTransprentEncrypt)
            {
                p0.z0ldk(z0ZzZzvmk.z0jfj, p1.EnabledTransprentEncrypt);
            }
            p0.z0ldk(z0ZzZzvmk.z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0cdk());
            if (p1.z0edk())
            {
                p0.z0ldk(z0ZzZzvmk.z0rsj, p1.z0edk());
            }
            RenraNia.Writer.Script.DomExpressionList expressions = p1.Expressions;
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
            if ((int)p1.FormButtonStyle != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0nhj, z0ZzZzvmk.z0qdk(p1.FormButtonStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.HiddenPrintWhenEmpty)
            {
                p0.z0ldk(z0ZzZzvmk.z0lwj, p1.HiddenPrintWhenEmpty);
            }
            p0.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
            p0.z0ldk(z0ZzZzvmk.z0tzk, p1.JavaScriptForDoubleClick);

            if (p1.z0idk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)p1.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Data.ListItemCollection lastSelectedListItems = p1.LastSelectedListItems;
            if (lastSelectedListItems != null && lastSelectedListItems.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nwj);
                z0qdk(p0, lastSelectedListItems);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0fkj, p1.LimitedInputChars);
            if (p1.LinkListBinding != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0tvj);
                z0qdk(p0, p1.LinkListBinding);
                p0.z0hdk();
            }
            // A MaxInputLength of 0 is left out.
            if (p1.MaxInputLength != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0czk, p1.MaxInputLength);
            }
            if (((RenraNia.Writer.Dom.XTextContainerElement)p1).z0edk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0edk());
            }
            if (p1.z0ndk() != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0kdj, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValue)p1.z0ndk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0rbj, p1.PrintVisibilityExpression);

            if (p1.DataFeedback != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(p0, p1.DataFeedback);
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0dtk, p1.DataName);
            p0.z0ldk(z0ZzZzvmk.z0ksj, p1.ReferencedDataName);
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0jik, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).z0ydk());
            if ((int)p1.ShowFormButton != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0snk, z0ZzZzvmk.z0qdk(p1.ShowFormButton), z0ZzZzvij.z0ylj.z0kdk);
            }
            if ((int)p1.ShowInputFieldStateTag != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0lsj, z0ZzZzvmk.z0qdk(p1.ShowInputFieldStateTag), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.TabIndex != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gjj, p1.TabIndex);
            }
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            // UserFlags is written as a number only when some bit is set. A value of 0 leaves no
            // entry.
            if (p1.UserFlags != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dvk, p1.UserFlags);
            }
            p0.z0ldk(z0ZzZzvmk.z0unk, p1.VisibleExpression);
        }
    }
}
