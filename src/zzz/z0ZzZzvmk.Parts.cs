using System.Drawing;
using System.Drawing.Drawing2D;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a ListItem under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.ListItem instance)
        {
            // These entries are always written, even when empty or zero.
            writer.z0ldk(z0xsk, instance.z0wdk());
            writer.z0ldk(z0uoj, instance.z0rdk());
            writer.z0ldk(z0hak, instance.z0zfk());
            writer.z0ldk(z0wek, instance.z0adk());
            writer.z0ldk(z0eyk, instance.z0hdk());
            writer.z0ldk(z0ydk, instance.z0edk());
            writer.z0ldk(z0ujj, instance.z0ldk());
            writer.z0ldk(z0nkj, instance.z0jdk());
            // A value whose Ticks equal this constant is not written, so a missing entry stands
            // for exactly that Ticks value. Other values, including DateTime.MinValue, are
            // written.
            if (instance.z0kdk().Ticks != 624511296000000000L)
            {
                writer.z0ldk(z0zyk, instance.z0kdk());
            }
            writer.z0ldk(z0csj, instance.EntryID);
            writer.z0ldk(z0cgj, instance.ID);
            // Zero is not written.
            if (instance.z0sdk() != 0)
            {
                writer.z0ldk(z0yyj, instance.z0sdk());
            }
            // This flag is written only when true.
            if (instance.z0gdk())
            {
                writer.z0ldk(z0jsk, instance.z0gdk());
            }
            writer.z0ldk(z0hvj, instance.z0ydk());
        }

        /// <summary>
        /// Writes a UserHistoryInfo under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Security.UserHistoryInfo history)
        {
            writer.z0ldk(z0cgj, history.z0hdk());
            writer.z0ldk(z0ock, history.z0zfk());
            // A zero here is omitted, so the reading side must treat a missing name as zero.
            if (history.z0adk() != 0)
            {
                writer.z0ldk(z0eck, history.z0adk());
            }
            writer.z0ldk(z0ulj, history.z0ddk());
            // Like the earlier zero check, this value is written only when nonzero, which keeps
            // default records shorter.
            if (history.z0qdk() != 0)
            {
                writer.z0ldk(z0orj, history.z0qdk());
            }
            // A false flag is never written, so absence means false when the record is read back.
            if (history.z0sdk())
            {
                writer.z0ldk(z0ctj, history.z0sdk());
            }
            writer.z0ldk(z0wdj, history.z0fdk());
            writer.z0ldk(z0mpk, history.z0ldk());
            writer.z0ldk(z0rwj, history.z0kdk());
            writer.z0ldk(z0ujj, history.z0jdk());
        }

        /// <summary>
        /// Writes a XBrushStyle under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Drawing.XBrushStyle p1)
        {
            if (p1.z0zfk().ToArgb() != 16777215)
                p0.z0ldk(z0rck, p1.z0zfk());

            if (p1.Color2.ToArgb() != System.Drawing.Color.Black.ToArgb())
                p0.z0ldk(z0uwj, p1.Color2);

            if (p1.OffsetX != 0f)
                p0.z0ldk(z0sdj, p1.OffsetX);

            if (p1.OffsetY != 0f)
                p0.z0ldk(z0iak, p1.OffsetY);

            // Repeat defaults to true, so only false is stored.
            if (!p1.Repeat)
                p0.z0ldk(z0lbk, p1.Repeat);

            if (p1.Style != RenraNia.Drawing.XBrushStyleConst.Solid)
                p0.z0ldk(z0dsj, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk(p1.Style));

            // The image is a child element, so it comes after all the attributes.
            if (p1.z0jdk() != null)
            {
                p0.z0ldk(z0rdk);
                z0qdk(p0, p1.z0jdk());
                p0.z0hdk();
            }
        }

        /// <summary>
        /// Writes a PageLabelText under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, PageLabelText label)
        {
            writer.z0ldk(z0xsk, label.Text);
            if (label.PageIndex != 0)
            {
                writer.z0ldk(z0trk, label.PageIndex);
            }
        }

        /// <summary>
        /// Writes a XPenStyle under the names its reader looks for, as the internal format's
        /// writer of it does.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk target, XPenStyle pen)
        {
            Color color = pen.Color;
            // Comparing ToArgb() with -16777216 (opaque black, 0xFF000000) rather than comparing
            // Color values catches both named Black and FromArgb black, which System.Drawing
            // treats as unequal. Any black pen color is therefore omitted as the default.
            if (color.ToArgb() != -16777216)
                target.z0ldk(z0rck, pen.Color);
            // A width of 1 is the default and is not written.
            bool flag1 = pen.Width != 1f;
            if (flag1)
                target.z0ldk(z0pok, pen.Width);
            if (pen.Alignment != 0)
                target.z0ldk(z0zej, z0qdk(pen.Alignment));
            if (pen.DashCap != DashCap.Flat)
                target.z0ldk(z0tuj, z0ZzZzgpj<DashCap>.z0ldk(pen.DashCap));
            bool flag2 = pen.DashStyle != 0;
            if (flag2)
                target.z0ldk(z0sbj, z0qdk(pen.DashStyle));
            if (pen.EndCap != LineCap.Flat)
                target.z0ldk(z0yvk, z0ZzZzgpj<LineCap>.z0ldk(pen.EndCap));
            // Bevel, not GDI+'s Miter, is the join treated as default here. A reader must assume
            // Bevel when this key is absent.
            if (pen.LineJoin != LineJoin.Bevel)
                target.z0ldk(z0goj, z0qdk(pen.LineJoin));
            // A miter limit of 10 is the default and is omitted.
            bool flag3 = pen.MiterLimit != 10f;
            if (flag3)
                target.z0ldk(z0iqk, pen.MiterLimit);
            if (pen.StartCap != LineCap.Flat)
                target.z0ldk(z0bck, z0ZzZzgpj<LineCap>.z0ldk(pen.StartCap));
        }

        /// <summary>
        /// Reads a script item from the attributes its writer writes.
        /// </summary>
        internal static RenraNia.Writer.Script.VBScriptItem z0qdk(z0ZzZzxmk context, RenraNia.Writer.Script.VBScriptItem item)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ock)
                {
                    item.Name = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0gyj)
                {
                    item.ScriptMethodName = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0rqk)
                {
                    item.ScriptText = context.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return item;
        }

        /// <summary>
        /// Reads a time-line parameter from the attributes its writer writes.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineParameter z0qdk(z0ZzZzxmk context, RenraNia.TemperatureChart.DCTimeLineParameter parameter)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ock)
                {
                    parameter.Name = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0uoj)
                {
                    parameter.Value = context.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return parameter;
        }

        /// <summary>
        /// Reads a terminal text from the attributes its writer writes, then its font element.
        /// </summary>
        internal static DocumentTerminalTextInfo z0qdk(z0ZzZzxmk context, DocumentTerminalTextInfo info)
        {
            System.Xml.XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0rck)
                {
                    info.Color = z0ZzZzxbj.z0zfk(reader.Value, Color.Black);
                }
                else if (name == (object)z0sok)
                {
                    info.MinHeightInCMUnit = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    info.Text = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0vmj)
                {
                    info.TextInMiddlePage = context.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0rxk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.Font = z0qdk(context, new XFontValue());
                        }
                    }
                    else
                    {
                        context.z0zfk(info, reader.LocalName);
                    }
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
            return info;
        }

        /// <summary>
        /// Writes an input field as the internal format's writer does, under the same names: its
        /// values as attributes first, then its nested parts, where the input field reader looks
        /// for them.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XTextInputFieldElement p1)
        {
            // The casts in this method pick a base-class member. p1 has its own members with the
            // same names, so dropping a cast changes which value is saved. For example, p1.z0tdk()
            // further down is a different call from the container's z0tdk().
            if (p1.z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, p1.z0kdk());
            }
            // This value is written on every call, with no default check.
            p0.z0ldk(z0cgj, p1.z0mdk());
            // A StyleIndex of -1 is left out.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0lvk, p1.InnerValue);
            p0.z0ldk(z0iwk, p1.BackgroundText);
            p0.z0ldk(z0ock, p1.Name);
            // Enum values here are compared by their integer value, and 22 is the one left out. If
            // the enum's numbering changes, this constant must change with it. The same applies to
            // the other integer comparisons below.
            if (p1.z0idk() != 22)
            {
                p0.z0ldk(z0eek, z0ZzZzgpj<RenraNia.Writer.ValueEditorActiveMode>.z0ldk((RenraNia.Writer.ValueEditorActiveMode)p1.z0idk()));
            }
            // Only false is ever written here, so an absent entry stands for true. The other
            // negated boolean checks in this method follow the same rule.
            if (!p1.Deleteable)
            {
                p0.z0ldk(z0yuj, p1.Deleteable);
            }
            if (p1.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
            {
                p0.z0ldk(z0qkj, z0qdk(p1.EnableHighlight));
            }
            p0.z0ldk(z0xoj, p1.ToolTip);
            // This is an exact float comparison, so only exactly 0 is skipped. A NaN fails the
            // test and is written.
            if (p1.SpecifyWidth != 0f)
            {
                p0.z0ldk(z0lvj, p1.SpecifyWidth);
            }
            if (p1.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                p0.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(p1.AcceptChildElementTypes2));
            }
            if (!p1.UserEditable)
            {
                p0.z0ldk(z0ibk, p1.UserEditable);
            }
            if ((int)p1.MoveFocusHotKey != 1)
            {
                p0.z0ldk(z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(p1.MoveFocusHotKey));
            }
            // This reads the container base's z0tdk(), not p1's own z0tdk(). The value 2 is left
            // out.
            if (((RenraNia.Writer.Dom.XTextContainerElement)p1).z0tdk() != 2)
            {
                p0.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)p1).z0tdk()));
            }
            // A SelectedIndex of -1 is left out.
            if (p1.SelectedIndex != -1)
            {
                p0.z0ldk(z0dfj, p1.SelectedIndex);
            }
            if (p1.z0xdk() != 2)
            {
                p0.z0ldk(z0jbj, z0qdk((RenraNia.Writer.DCVisibleState)p1.z0xdk()));
            }
            // This is p1's own z0tdk(), a boolean, unlike the container read above.
            if (!p1.EnableFieldTextColor)
            {
                p0.z0ldk(z0mlj, p1.EnableFieldTextColor);
            }
            if (!p1.z0hsk())
            {
                p0.z0ldk(z0bmj, p1.z0hsk());
            }
            if (!p1.Visible)
            {
                p0.z0ldk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0imk, p1.DefaultValue);
            System.Drawing.Color color = p1.BackgroundTextColor;
            // 16777215 is 0x00FFFFFF: alpha 0 with R, G and B at 255, the ARGB of
            // Color.Transparent. Opaque white has a ToArgb() of -1, so it is still written. The
            // same test applies to the next colour.
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0kvk, p1.BackgroundTextColor);
            }
            color = p1.TextColor;
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0waj, p1.TextColor);
            }
            p0.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0idk());
            if (p1.z0qsk() != 0)
            {
                p0.z0ldk(z0fgj, z0qdk(p1.z0qsk()));
            }
            p0.z0ldk(z0kyj, p1.ValueExpression);
            p0.z0ldk(z0rtj, ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0zfk());
            p0.z0ldk(z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)p1).GetStartText());
            // Unlike the negated checks, only true is written here, so an absent entry stands for
            // false. BringoutToSave, CanBeReferenced and the other positive checks follow this
            // rule.
            if (p1.AcceptTab)
            {
                p0.z0ldk(z0dyk, p1.AcceptTab);
            }
            if (p1.AdornTextType != 0)
            {
                p0.z0ldk(z0gqk, z0qdk(p1.AdornTextType));
            }
            if (p1.Alignment != 0)
            {
                p0.z0ldk(z0zej, z0qdk(p1.Alignment));
            }
            if (((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).AutoFixFontSize)
            {
                p0.z0ldk(z0tek, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).AutoFixFontSize);
            }
            if (p1.AutoFixTextMode != 0)
            {
                p0.z0ldk(z0dxk, z0qdk(p1.AutoFixTextMode));
            }
            if (p1.AutoHideMode != 0)
            {
                p0.z0ldk(z0xvk, z0qdk(p1.AutoHideMode));
            }
            if (p1.AutoSetSpellCodeInDropdownList)
            {
                p0.z0ldk(z0awk, p1.AutoSetSpellCodeInDropdownList);
            }
            if (((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0udk() != 2)
            {
                p0.z0ldk(z0eok, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)p1).z0udk()));
            }
            color = p1.BorderColor;
            // This colour uses a different test from the two above: it is skipped only when
            // ToArgb() is 0. So Color.Empty and fully transparent black are left out, but
            // Color.Transparent (0x00FFFFFF) is written.
            if (color.ToArgb() != 0)
            {
                p0.z0ldk(z0tmk_caldavel20250110151206, p1.BorderColor);
            }
            if ((int)p1.BorderTextPosition != 1)
            {
                p0.z0ldk(z0qak, z0qdk(p1.BorderTextPosition));
            }
            if (p1.BringoutToSave)
            {
                p0.z0ldk(z0ayk, p1.BringoutToSave);
            }
            if (p1.CanBeReferenced)
            {
                p0.z0ldk(z0txk, p1.CanBeReferenced);
            }
            p0.z0ldk(z0gfj, p1.ContentReadonlyExpression);
            p0.z0ldk(z0qpj, p1.CustomAdornText);
            p0.z0ldk(z0qrj, p1.CustomValueEditorTypeName);

            p0.z0ldk(z0rok, p1.DefaultSelectedIndexs);
            p0.z0ldk(z0zpj, p1.DefaultValueForValueBinding);
            if (p1.DefaultValueType != 0)
            {
                p0.z0ldk(z0abj, z0qdk(p1.DefaultValueType));
            }
            p0.z0ldk(z0vtj, p1.EditorControlTypeName);
            p0.z0ldk(z0uck, p1.ElementIDForEditableDependent);
            p0.z0ldk(z0cik, p1.EmitDataFieldName);
            if (p1.EnableLastSelectedListItems)
            {
                p0.z0ldk(z0pmk, p1.EnableLastSelectedListItems);
            }
            // Inherit is the value left out. Explicit Enabled and Disabled are both written.
            if (p1.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                p0.z0ldk(z0itj, z0qdk(p1.EnablePermission));
            }
            if (!p1.EnableUserEditInnerValue)
            {
                p0.z0ldk(z0uwk, p1.EnableUserEditInnerValue);
            }
            if (!p1.EnableValueValidate)
            {
                p0.z0ldk(z0rnj, p1.EnableValueValidate);
            }
            if (p1.EnabledTransprentEncrypt)
            {
                p0.z0ldk(z0jfj, p1.EnabledTransprentEncrypt);
            }
            p0.z0ldk(z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0cdk());
            if (p1.z0edk())
            {
                p0.z0ldk(z0rsj, p1.z0edk());
            }
            if ((int)p1.FastInputMode != 1)
            {
                p0.z0ldk(z0nvk, z0qdk(p1.FastInputMode));
            }
            if ((int)p1.FormButtonStyle != 1)
            {
                p0.z0ldk(z0nhj, z0qdk(p1.FormButtonStyle));
            }
            if (p1.HiddenPrintWhenEmpty)
            {
                p0.z0ldk(z0lwj, p1.HiddenPrintWhenEmpty);
            }
            p0.z0ldk(z0xfj, p1.JavaScriptForClick);
            p0.z0ldk(z0tzk, p1.JavaScriptForDoubleClick);

            if (p1.z0idk() != 2)
            {
                p0.z0ldk(z0bvk, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)p1.z0idk()));
            }
            p0.z0ldk(z0fkj, p1.LimitedInputChars);
            // A MaxInputLength of 0 is left out.
            if (p1.MaxInputLength != 0)
            {
                p0.z0ldk(z0czk, p1.MaxInputLength);
            }
            if (((RenraNia.Writer.Dom.XTextContainerElement)p1).z0edk() != 0)
            {
                p0.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0edk());
            }
            if (p1.z0ndk() != 2)
            {
                p0.z0ldk(z0kdj, z0qdk((RenraNia.Writer.DCBooleanValue)p1.z0ndk()));
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_caldavel20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0rbj, p1.PrintVisibilityExpression);
            p0.z0ldk(z0dtk, p1.DataName);
            p0.z0ldk(z0ksj, p1.ReferencedDataName);
            p0.z0ldk(z0jik, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)p1).z0ydk());
            if ((int)p1.ShowFormButton != 2)
            {
                p0.z0ldk(z0snk, z0qdk(p1.ShowFormButton));
            }
            if ((int)p1.ShowInputFieldStateTag != 2)
            {
                p0.z0ldk(z0lsj, z0qdk(p1.ShowInputFieldStateTag));
            }
            if (p1.TabIndex != 0)
            {
                p0.z0ldk(z0gjj, p1.TabIndex);
            }
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0yqk, z0qdk(p1.TransparentEncryptMode));
            }
            // UserFlags is written as a number only when some bit is set. A value of 0 leaves no
            // entry.
            if (p1.UserFlags != 0)
            {
                p0.z0ldk(z0dvk, p1.UserFlags);
            }
            p0.z0ldk(z0unk, p1.VisibleExpression);
            if (p1.EnableValueEditor)
            {
                p0.z0kdk(z0gok, p1.EnableValueEditor);
            }
            // Nested parts after all values.
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            // A null list and an empty list are both skipped, so the two save the same way.
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, attributes);
                p0.z0gdk();
            }
            RenraNia.Writer.Dom.XTextElementList elements = p1.Elements;
            if (elements != null && elements.z0isk() > 0)
            {
                p0.z0kdk(z0ysk);
                z0qdk(p0, elements);
                p0.z0gdk();
            }
            // Nested objects are written only when non-null, so a null setting leaves no entry.
            if (p1.FieldSettings != null)
            {
                p0.z0ldk(z0huk);
                z0qdk(p0, p1.FieldSettings);
                p0.z0hdk();
            }
            if (p1.ValidateStyle != null)
            {
                p0.z0ldk(z0xyk);
                z0qdk(p0, p1.ValidateStyle);
                p0.z0hdk();
            }
            if (p1.ValueBinding != null)
            {
                p0.z0ldk(z0luj);
                z0qdk(p0, p1.ValueBinding);
                p0.z0hdk();
            }
            if (p1.DisplayFormat != null)
            {
                p0.z0ldk(z0wgj);
                z0qdk(p0, p1.DisplayFormat);
                p0.z0hdk();
            }

            if (p1.CopySource != null)
            {
                p0.z0ldk(z0ptj);
                z0qdk(p0, p1.CopySource);
                p0.z0hdk();
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0gdk();
            }
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = p1.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                p0.z0kdk(z0tbk);
                z0qdk(p0, eventExpressions);
                p0.z0gdk();
            }
            if (p1.z0ksk() != null)
            {
                p0.z0ldk(z0pgj);
                z0qdk(p0, p1.z0ksk());
                p0.z0hdk();
            }
            if (p1.EmitDataSource != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.EmitDataSource);
                p0.z0hdk();
            }
            RenraNia.Writer.Script.DomExpressionList expressions = p1.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                p0.z0kdk(z0dvj);
                z0qdk(p0, expressions);
                p0.z0gdk();
            }
            RenraNia.Writer.Data.ListItemCollection lastSelectedListItems = p1.LastSelectedListItems;
            if (lastSelectedListItems != null && lastSelectedListItems.z0isk() > 0)
            {
                p0.z0kdk(z0nwj);
                z0qdk(p0, lastSelectedListItems);
                p0.z0gdk();
            }
            if (p1.LinkListBinding != null)
            {
                p0.z0ldk(z0tvj);
                z0qdk(p0, p1.LinkListBinding);
                p0.z0hdk();
            }

            if (p1.DataFeedback != null)
            {
                p0.z0ldk(z0vwj);
                z0qdk(p0, p1.DataFeedback);
                p0.z0hdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0gdk();
            }
        }

        /// <summary>
        /// Writes a scale property as the internal format's writer (DocumentJsonSerializer.FirstPageFooterWriter.cs) does, under the same names.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.ScaleProperty scale)
        {
            if (scale.z0zfk() != 0f)
            {
                writer.z0ldk(z0stj, scale.z0zfk());
            }
            if (scale.z0ldk() != 0f)
            {
                writer.z0ldk(z0uoj, scale.z0ldk());
            }
        }

        /// <summary>
        /// Reads a page label text list: one new item for every child named z0hsk, in document
        /// order; other children go to the reader together with the list and their name.
        /// </summary>
        internal static PageLabelTextList z0qdk(z0ZzZzxmk source, PageLabelTextList list)
        {
            System.Xml.XmlReader reader = source.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0hsk)
                    {
                        list.Add(z0qdk(source, new PageLabelText()));
                    }
                    else
                    {
                        source.z0zfk(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }

    }
}
