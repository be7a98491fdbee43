using System.Drawing;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;

namespace zzz
{
    /// <summary>
    /// Internal format writers converted from the hand-written XML's writers of the same parts
    /// (same names).
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes under the names the hand-written XML's writer (z0ZzZzvmk.ValuePointWriter.cs) uses; converted from that writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, global::RenraNia.Writer.Script.DomExpression value)
        {
            writer.z0ldk(z0ZzZzvmk.z0vbk, value.Expression);
            writer.z0ldk(z0ZzZzvmk.z0ock, value.Name);
            // Type 0 is not written, so only non-zero expression types get an attribute.
            if (value.Type != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0sqk, z0ZzZzvmk.z0qdk(value.Type), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Writes under the names the hand-written XML's writer (z0ZzZzvmk.DocumentXmlOutput.cs) uses; converted from that writer.
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer, RenraNia.Writer.Dom.InputFieldSettings settings)
        {
            // Only non-default values are written. Edit style 0 and false flags are omitted, so a
            // reader must apply the same defaults when they are missing.
            if (settings.z0ddk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0enj, z0ZzZzvmk.z0qdk((RenraNia.Writer.Dom.InputFieldEditStyle)settings.z0ddk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0abk_jiejie20250110151206, settings.ListValueFormatString);
            bool saveWidth = settings.MultiSelect;
            // The flag written is the same value that was tested, so this attribute only ever
            // appears as true.
            if (saveWidth == true)
            {
                writer.z0ldk(z0ZzZzvmk.z0wyj, settings.MultiSelect);
            }
            writer.z0ldk(z0ZzZzvmk.z0sak, settings.ListValueSeparatorChar);
            if( settings.DynamicListItems)
                writer.z0ldk(z0ZzZzvmk.z0hik, settings.DynamicListItems);
            if( settings.GetValueOrderByTime)
                writer.z0ldk(z0ZzZzvmk.z0euj, settings.GetValueOrderByTime);
            if( settings.MultiColumn == true)
                writer.z0ldk(z0ZzZzvmk.z0yrk, settings.MultiColumn);
            if (settings.RepulsionForGroup != false)
                writer.z0ldk(z0ZzZzvmk.z0rmj, settings.RepulsionForGroup);

            if (settings.ListSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0nrj);
                z0qdk(writer, settings.ListSource);
                writer.z0hdk();
            }

            if (settings.ListItems != null)
            {

                global::RenraNia.Writer.Dom.InputFieldListItemList items = settings.ListItems;
                int count = items.Count;
                // An empty item list writes no wrapper element.
                if (count > 0)
                {
                    writer.z0kdk(z0ZzZzvmk.z0skj);
                    writer.z0jdk();
                    for (int iCount = 0; iCount < count; iCount++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, items[iCount]);
                        writer.z0adk();
                    }// foreach (InputFieldListItem item in items)
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
        }

        /// <summary>
        /// Writes under the names the hand-written XML's writer (z0ZzZzvmk.YAxisInfoWriter.cs) uses; converted from that writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, RenraNia.TemperatureChart.YAxisInfo p1)
        {
            YAxisScaleInfoList items;
            int count;
            int i;
            // Writes a temperature-chart Y axis: simple values first, each left out when equal to
            // its compared constant, then the scale list and the nested objects.
            p0.z0ldk(z0ZzZzvmk.z0tbj, p1.Title);
            // A z0ydk() of 100 is left out. Any other value, including 0, is written.
            if (p1.MaxValue != 100f)
            {
                p0.z0ldk(z0ZzZzvmk.z0jjj, p1.MaxValue);
            }
            if (p1.MinValue != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0lik, p1.MinValue);
            }
            // The symbol style is held as an int. The value 2 is left out, and other values are
            // cast to ValuePointSymbolStyle and written in the form the matching z0qdk overload
            // gives.
            if ((int)p1.SymbolStyle != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0qyj, z0ZzZzvmk.z0qdk(p1.SymbolStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0saj, p1.ShadowName);
            if (p1.Style != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dsj, z0ZzZzvmk.z0qdk(p1.Style), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0rfj, p1.ValueFormatString);
            if (!p1.AllowInterrupt)
            {
                p0.z0ldk(z0ZzZzvmk.z0chj, p1.AllowInterrupt);
            }
            if (p1.AllowOutofRange)
            {
                p0.z0ldk(z0ZzZzvmk.z0vij, p1.AllowOutofRange);
            }
            // -10000 is the value left out for z0ldk, z0jak and z0jdk alike. Any other value,
            // including 0, is written.
            if (p1.BottomPadding != -10000f)
            {
                p0.z0ldk(z0ZzZzvmk.z0haj, p1.BottomPadding);
            }
            p0.z0ldk(z0ZzZzvmk.bh, p1.BottomTitle);
            if (!p1.ClickToHide)
            {
                p0.z0ldk(z0ZzZzvmk.z0doj, p1.ClickToHide);
            }
            p0.z0ldk(z0ZzZzvmk.z0xtk, p1.ColorForDownValue);
            p0.z0ldk(z0ZzZzvmk.z0ofj, p1.ColorForPointValue);
            // Colors are compared by ARGB value rather than with ==. A color equal to the default
            // but built another way, named versus from components, is still left out.
            if (p1.AlertLineColor.ToArgb() != -16777216)
            {
                p0.z0ldk(z0ZzZzvmk.z0pbj_jiejie20250110151206, p1.AlertLineColor);
            }
            p0.z0ldk(z0ZzZzvmk.z0ock, p1.Name);
            p0.z0ldk(z0ZzZzvmk.z0mqj, p1.ColorForUpValue);
            p0.z0ldk(z0ZzZzvmk.z0cqk, p1.DataSourceName);
            if (p1.EnableLanternValue)
            {
                p0.z0ldk(z0ZzZzvmk.z0owj, p1.EnableLanternValue);
            }
            if (p1.HiddenValueTitleBackColor.ToArgb() != -2894893)
            {
                p0.z0ldk(z0ZzZzvmk.z0bxk, p1.HiddenValueTitleBackColor);
            }
            if (p1.HighlightOutofNormalRange)
            {
                p0.z0ldk(z0ZzZzvmk.z0apj, p1.HighlightOutofNormalRange);
            }
            p0.z0ldk(z0ZzZzvmk.z0npj, p1.HollowCovertTargetName);
            if (p1.InputTimePrecision != DateTimePrecisionMode.Minute)
            {
                p0.z0ldk(z0ZzZzvmk.z0tnk, z0ZzZzvmk.z0qdk(p1.InputTimePrecision), z0ZzZzvij.z0ylj.z0kdk);
            }
            // z0rsk() and IntCharSymbol share the compared value 82, and each is left out on its
            // own.
            if (p1.z0rsk() != 82)
            {
                p0.z0ldk(z0ZzZzvmk.z0hpk, p1.z0rsk());
            }
            if (p1.IntCharSymbol != 82)
            {
                p0.z0ldk(z0ZzZzvmk.z0jmj, p1.IntCharSymbol);
            }
            p0.z0ldk(z0ZzZzvmk.z0nnk, p1.LanternValueColorForDownValue);
            p0.z0ldk(z0ZzZzvmk.z0tsk, p1.LanternValueColorForUpValue);
            p0.z0ldk(z0ZzZzvmk.z0cxk, p1.LanternValueFieldName);
            p0.z0ldk(z0ZzZzvmk.z0nbj, p1.LanternValueTitle);
            if (p1.LineStyleForLanternValue != System.Drawing.Drawing2D.DashStyle.Dash)
            {
                p0.z0ldk(z0ZzZzvmk.z0ryk, z0ZzZzvmk.z0qdk(p1.LineStyleForLanternValue), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.LineWidth != 1)
            {
                p0.z0ldk(z0ZzZzvmk.z0kaj, p1.LineWidth);
            }
            if (p1.MaxTextDisplayLength != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0ksk, p1.MaxTextDisplayLength);
            }
            if (p1.MergeIntoLeft)
            {
                p0.z0ldk(z0ZzZzvmk.z0puj, p1.MergeIntoLeft);
            }
            if (!p1.RedLinePrintVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0rnk, p1.RedLinePrintVisible);
            }
            if (p1.RedLineValue != -10000f)
            {
                p0.z0ldk(z0ZzZzvmk.z0ogj, p1.RedLineValue);
            }
            if (p1.RedLineWidth != 1f)
            {
                p0.z0ldk(z0ZzZzvmk.z0zzk, p1.RedLineWidth);
            }
            if (!p1.SeparatorLineVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0ufj, p1.SeparatorLineVisible);
            }
            if (!p1.ShadowPointVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0vtk, p1.ShadowPointVisible);
            }
            if (!p1.ShowLegendInRule)
            {
                p0.z0ldk(z0ZzZzvmk.z0ybj, p1.ShowLegendInRule);
            }
            if (p1.ShowPointValue)
            {
                p0.z0ldk(z0ZzZzvmk.z0qck, p1.ShowPointValue);
            }
            if (p1.SpecifyLanternSymbolStyle != ValuePointSymbolStyle.HollowCicle)
            {
                p0.z0ldk(z0ZzZzvmk.z0grj, z0ZzZzvmk.z0qdk(p1.SpecifyLanternSymbolStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.SpecifyTitleWidth != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0ojj, p1.SpecifyTitleWidth);
            }
            p0.z0ldk(z0ZzZzvmk.z0onk, p1.SymbolColor);
            if (p1.SymbolOffsetX != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0hhj, p1.SymbolOffsetX);
            }
            if (p1.SymbolOffsetY != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0hpj, p1.SymbolOffsetY);
            }
            if (p1.SymbolSize != 20f)
            {
                p0.z0ldk(z0ZzZzvmk.z0zuk, p1.SymbolSize);
            }
            p0.z0ldk(z0ZzZzvmk.z0muj, p1.TimeFieldName);
            if (p1.TitleBackColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0cyj, p1.TitleBackColor);
            }
            if (p1.TitleColor.ToArgb() != -16777216)
            {
                p0.z0ldk(z0ZzZzvmk.z0vck, p1.TitleColor);
            }
            p0.z0ldk(z0ZzZzvmk.z0zyj, p1.TitleValueDispalyFormat);
            if (!p1.TitleVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0noj, p1.TitleVisible);
            }
            if (p1.TopPadding != -10000f)
            {
                p0.z0ldk(z0ZzZzvmk.z0yak, p1.TopPadding);
            }
            p0.z0ldk(z0ZzZzvmk.z0ltj, p1.ValueFieldName);
            if (p1.ValuePrecision != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0xuj, p1.ValuePrecision);
            }
            if (p1.ValueTextBackColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0aok, p1.ValueTextBackColor);
            }
            if (!p1.ValueVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0erk, p1.ValueVisible);
            }
            if (p1.VerticalLine)
            {
                p0.z0ldk(z0ZzZzvmk.z0jqk, p1.VerticalLine);
            }
            // z0nck is the same name the elements use for Visible. The axis writes it only when
            // z0adk() is false.
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            if (p1.YSplitNum != 8)
            {
                p0.z0ldk(z0ZzZzvmk.z0hbk, p1.YSplitNum);
            }
            // The getter is called again to fill items. The list is written only when it holds at
            // least one entry. Each entry gets its own z0mtk element inside z0zwk, in list order.
            if (p1.Scales != null)
            {
                items = p1.Scales;
                count = items.Count;
                if (count > 0)
                {
                    p0.z0kdk(z0ZzZzvmk.z0zwk);
                    for (i = 0; i < count; i++)
                    {
                        p0.z0kdk(z0ZzZzvmk.z0mtk);
                        z0qdk(p0, items[i]);
                        p0.z0fdk();
                    }
                    p0.z0fdk();
                }
            }
            if (p1.AbNormalRangeSettings != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0amk);
                z0qdk(p0, p1.AbNormalRangeSettings);
                p0.z0hdk();
            }
            if (p1.DataSource != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ztj);
                z0qdk(p0, p1.DataSource);
                p0.z0hdk();
            }
            if (p1.Font != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0rxk);
                z0qdk(p0, p1.Font);
                p0.z0hdk();
            }
            if (p1.ValueFont != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0wtj);
                z0qdk(p0, p1.ValueFont);
                p0.z0hdk();
            }
        }

        /// <summary>
        /// Writes under the names the hand-written XML's writer (z0ZzZzvmk.BarcodeFieldWriter.cs) uses; converted from that writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextBarcodeFieldElement element)
		{
			System.Drawing.Color color;

			// Values without a default check here are passed to the writer on every call.
			writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
			if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
			}
			if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
			{
				writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.AcceptTab)
			{
				writer.z0ldk(z0ZzZzvmk.z0dyk, element.AcceptTab);
			}
			if (element.Alignment != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(element.Alignment), z0ZzZzvij.z0ylj.z0kdk);
			}
			// Booleans whose default is true are written only when false. Those whose default is
			// false are written only when true.
			if (!element.z0kdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0lmj, element.z0kdk());
			}
			if (element.z0tdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0tek, element.z0tdk());
			}
			if (element.AutoFixTextMode != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(element.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.AutoHideMode != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0iwk, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).BackgroundText);
			color = element.BackgroundTextColor;
			// 16777215 is 0x00FFFFFF, which is alpha 0 with white RGB, the ARGB of
			// Color.Transparent. ToArgb compares only the value, so a named color and an equal
			// FromArgb color count as the same default.
			if (color.ToArgb() != 16777215)
			{
				writer.z0ldk(z0ZzZzvmk.z0kvk, element.BackgroundTextColor);
			}
			if (((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk() != 2)
			{
				// Stored as an integer and compared as one. Only values other than 2 are written,
				// cast to the enum so they get its text name.
				writer.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if ((int)element.BarcodeStyle != 31)
			{
				writer.z0ldk(z0ZzZzvmk.z0hwk, z0ZzZzvmk.z0qdk(element.BarcodeStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
			color = element.BorderColor;
			// ARGB 0 is fully transparent black, the value of Color.Empty. Only other colors are
			// written.
			if (color.ToArgb() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0tmk_jiejie20250110151206, element.BorderColor);
			}
			if ((int)element.BorderTextPosition != 1)
			{
				writer.z0ldk(z0ZzZzvmk.z0qak, z0ZzZzvmk.z0qdk(element.BorderTextPosition), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.z0xdk() != 2)
			{
				writer.z0ldk(z0ZzZzvmk.z0jbj, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCVisibleState)element.z0xdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.BringoutToSave)
			{
				writer.z0ldk(z0ZzZzvmk.z0ayk, element.BringoutToSave);
			}
			if (element.CanBeReferenced)
			{
				writer.z0ldk(z0ZzZzvmk.z0txk, element.CanBeReferenced);
			}
			if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0gfj, element.ContentReadonlyExpression);
			writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
			writer.z0ldk(z0ZzZzvmk.z0imk, element.DefaultValue);
			writer.z0ldk(z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
			if (!element.Deleteable)
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable);
			}
			writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
			writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
			if (!element.z0hdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0hdk());
			}
			if (element.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
			{
				writer.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(element.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!element.EnableValueValidate)
			{
				writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate);
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0cdk());
			writer.z0ldk(z0ZzZzvmk.z0rtj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk());
			if (element.z0edk())
			{
				writer.z0ldk(z0ZzZzvmk.z0rsj, element.z0edk());
			}
			writer.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
			if ((int)element.FastInputMode != 1)
			{
				writer.z0ldk(z0ZzZzvmk.z0nvk, z0ZzZzvmk.z0qdk(element.FastInputMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			// Exact float comparison. Any height other than exactly 125 is written, even one that
			// differs only by rounding.
			if (element.Height != 125f)
			{
				writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
			}
			if (element.HiddenPrintWhenEmpty)
			{
				writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
			}
			writer.z0ldk(z0ZzZzvmk.z0lvk, element.InnerValue);
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
			writer.z0ldk(z0ZzZzvmk.z0oij, element.z0cdk());
			if (element.z0idk() != 2)
			{
				writer.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
			if (element.MaxInputLength != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength);
			}
			if (element.MinBarWidth != 7f)
			{
				writer.z0ldk(z0ZzZzvmk.z0byk, element.MinBarWidth);
			}
			if ((int)element.z0udk() != 1)
			{
				writer.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(element.z0udk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.z0fsk());
			if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
			}
			if (element.z0ndk() != 2)
			{
				writer.z0ldk(z0ZzZzvmk.z0kdj, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValue)element.z0ndk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
			writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
			writer.z0ldk(z0ZzZzvmk.z0jik, element.z0ydk());
			if (!element.z0jdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0fik, element.z0jdk());
			}
			if (element.SpecifyWidth != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0lvj, element.SpecifyWidth);
			}
			writer.z0ldk(z0ZzZzvmk.z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).GetStartText());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			if (element.TabIndex != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gjj, element.TabIndex);
			}
			if (!element.TabStop)
			{
				writer.z0ldk(z0ZzZzvmk.z0bmj, element.TabStop);
			}
			if (element.TextAlignment != System.Drawing.StringAlignment.Center)
			{
				writer.z0ldk(z0ZzZzvmk.z0ckj, z0ZzZzvmk.z0qdk(element.TextAlignment), z0ZzZzvij.z0ylj.z0kdk);
			}
			color = element.TextColor;
			if (color.ToArgb() != 16777215)
			{
				writer.z0ldk(z0ZzZzvmk.z0waj, element.TextColor);
			}
			writer.z0ldk(z0ZzZzvmk.z0xoj, element.ToolTip);
			if (element.TransparentEncryptMode != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0ivk, element.z0ask());
			if (!element.UserEditable)
			{
				writer.z0ldk(z0ZzZzvmk.z0ibk, element.UserEditable);
			}
			if (element.UserFlags != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.UserFlags);
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.ValueExpression);
			if (element.z0qsk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0fgj, z0ZzZzvmk.z0qdk(element.z0qsk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);

			RenraNia.Writer.Dom.XTextElementList elements = element.Elements;
			// A null or empty collection writes no wrapper element at all. Each opening call must
			// be matched by its closing call before the next sibling is started.
			if (elements != null && elements.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(writer, elements);
				writer.z0fdk();
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			// Single child objects use their own open/close pair, distinct from the one used for
			// collections.
			if (element.z0ksk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0pgj);
				z0qdk(writer, element.z0ksk());
				writer.z0hdk();
			}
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
			if (element.DisplayFormat != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0wgj);
				z0qdk(writer, element.DisplayFormat);
				writer.z0hdk();
			}
			if (element.EmitDataSource != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.EmitDataSource);
				writer.z0hdk();
			}
			RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
			if (eventExpressions != null && eventExpressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0tbk);
				z0qdk(writer, eventExpressions);
				writer.z0fdk();
			}
			RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0dvj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, propertyExpressions);
				writer.z0fdk();
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0fdk();
			}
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
		}

    }
}
