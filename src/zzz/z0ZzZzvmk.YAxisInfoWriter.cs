/*
 * Three overloads of z0qdk each take the object p0 and one source object: a button element, a
 * blank line element or a YAxisInfo. Each passes that object's properties to p0 in a fixed order,
 * pairing a key field with each value. Many properties are passed only when they differ from a
 * fixed value such as 0, -1, true, 100 or -10000. Nested objects are wrapped in p0.z0ldk(key) …
 * p0.z0hdk(), and lists in p0.z0kdk(key) … p0.z0gdk(). Between each pair, another z0qdk overload
 * is called for the nested content, so each opening call, the nested call and its closing call
 * must stay together and in that order.
 */
namespace zzz
{
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;

    public static partial class z0ZzZzvmk
    {
        ///<promising>
        /// <paramref name="p0"/> != null &amp;&amp; <paramref name="p1"/> != null
        ///</promising>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XTextButtonElement p1)
        {
            // These lists are read once from p1 into locals near the end of the method, and each
            // is tested for null and for being empty before anything about it reaches p0.
            XAttributeList attrs;
            PropertyExpressionInfoList pelist;
            VBScriptItemList scripts;
            // Calls without a guard, like this one, pass the value through unchanged. Nothing here
            // checks for null or empty strings, so whatever happens with them is decided inside
            // p0.
            p0.z0ldk(z0cgj, p1.z0mdk());
            // A value of zero is skipped. Any other value, for example 5, is passed under z0ptk.
            if (((XTextElement) p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((XTextElement) p1).z0kdk());
            }
            // Booleans go through the two-argument z0kdk rather than z0ldk. This one is passed
            // only when true.
            if (p1.AutoSize)
            {
                p0.z0kdk(z0krk, p1.AutoSize);
            }
            p0.z0ldk(z0idj, p1.CommandName);
            if (p1.ContentReadonly != ContentReadonlyState.Inherit)
            {
                // The enum goes through the one-argument z0qdk overload before being passed, so p0
                // receives the converted value rather than the enum itself. Inherit produces
                // nothing.
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            // The sense is reversed here: the flag is passed only when it is false.
            if (!((XTextObjectElement) p1).z0gdk())
            {
                p0.z0kdk(z0yuj, ((XTextObjectElement) p1).z0gdk());
            }
            p0.z0ldk(z0cik, ((XTextObjectElement) p1).z0kdk());
            // Passed only when false, just like the flag above.
            if (p1.z0ydk() != true)
            {
                p0.z0kdk(z0unj, p1.z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            // Height and Width are passed unconditionally for buttons, whereas the blank line
            // overload skips a height of 100.
            p0.z0ldk(z0zwj, p1.Height);
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            p0.z0ldk(z0ock, p1.z0pdk());
            // The float comparison is exact, so 0.0001f is still passed and only exactly 0f is
            // skipped.
            if (((XTextObjectElement) p1).z0zfk() != 0f)
            {
                p0.z0ldk(z0sdj, ((XTextObjectElement) p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0iak, p1.OffsetY);
            }
            if (p1.PrintAsText)
            {
                p0.z0kdk(z0jpj, p1.PrintAsText);
            }
            // The enum is compared against its zero value, and any other member is converted by
            // the enum overload before being passed.
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_jiejie20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0nbk, p1.ScriptTextForClick);
            p0.z0ldk(z0hyj, p1.z0qdk());
            // Only -1 is skipped, so an index of 0 is still passed, as is 3.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0xsk, p1.Text);
            p0.z0ldk(z0xoj, ((XTextObjectElement) p1).z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            // Visible reaches p0 only when false, which is why the call passes the literal state
            // of the property.
            if (p1.Visible != true)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0pok, p1.Width);
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk, z0qdk(p1.ZOrderStyle));
            }
            // An attribute list that is null or has a z0isk() count of 0 writes nothing at all,
            // not even the opening and closing calls.
            attrs = p1.Attributes;
            if ((attrs != null) && (attrs.z0isk() > 0))
            {
                // This opening call, the nested overload and z0gdk form one group. The same
                // three-step pattern repeats for the property expression and script lists below.
                p0.z0kdk(z0uuk);
                z0qdk(p0, attrs);
                p0.z0gdk();
            }
            if (p1.z0wdk() != null)
            {
                // Single nested objects use the one-argument z0ldk to open and z0hdk to close,
                // unlike lists, which use z0kdk and z0gdk.
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.Image != null)
            {
                p0.z0ldk(z0rdk);
                z0qdk(p0, p1.Image);
                p0.z0hdk();
            }
            if (p1.z0hdk() != null)
            {
                p0.z0ldk(z0mok);
                z0qdk(p0, p1.z0hdk());
                p0.z0hdk();
            }
            if (p1.z0jdk() != null)
            {
                p0.z0ldk(z0ayj);
                z0qdk(p0, p1.z0jdk());
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0ldk(z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            // Property expressions and scripts come last, in that order, and each list is skipped
            // when it is null or empty.
            pelist = p1.z0edk();
            if (pelist != null && pelist.Count > 0)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, pelist);
                p0.z0gdk();
            }
            scripts = p1.ScriptItems;
            if (scripts != null && scripts.Count > 0)
            {
                p0.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(p0, scripts);
                p0.z0gdk();
            }
        }

        ///<promising>
        /// <paramref name="p0"/> != null &amp;&amp; <paramref name="p1"/> != null
        ///</promising>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XTextBlankLineElement p1)
        {
            // The blank line overload follows the button order but has no AutoSize, CommandName,
            // Image, PrintAsText, ScriptTextForClick, Text or Width, and passes Name where the
            // button passes z0pdk.
            VBScriptItemList scripts;
            p0.z0ldk(z0cgj, p1.z0mdk());
            if (((XTextElement) p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((XTextElement) p1).z0kdk());
            }
            if (p1.ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            // Here z0gdk is read directly from p1, and as with the button, the value is passed
            // only when it is false.
            if (p1.z0gdk() != true)
            {
                p0.z0kdk(z0yuj, p1.z0gdk());
            }
            p0.z0ldk(z0cik, p1.z0kdk());
            if (p1.z0ydk() != true)
            {
                p0.z0kdk(z0unj, p1.z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            // A height of exactly 100f is skipped, while 100.5f or 50f is passed.
            if (p1.Height != 100f)
            {
                p0.z0ldk(z0zwj, p1.Height);
            }
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            // Name goes out under the same key, z0ock, that the button overload uses for z0pdk().
            p0.z0ldk(z0ock, p1.Name);
            if (p1.z0zfk() != 0f)
            {
                p0.z0ldk(z0sdj, p1.z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0iak, p1.OffsetY);
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_jiejie20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0hyj, p1.z0qdk());
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0xoj, p1.z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            // Testing == false has the same effect as the button's != true test.
            if (p1.Visible == false)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk, z0qdk(p1.ZOrderStyle));
            }
            XAttributeList attrs = p1.Attributes;
            if ((attrs != null) && (attrs.z0isk() > 0))
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, attrs);
                p0.z0gdk();
            }
            if (p1.z0wdk() != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0ldk(z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            PropertyExpressionInfoList pelist = p1.z0edk();
            if ((pelist != null) && (pelist.Count > 0))
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, pelist);
                p0.z0gdk();
            }
            scripts = p1.ScriptItems;
            if ((scripts != null) && (scripts.Count > 0))
            {
                p0.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(p0, scripts);
                p0.z0gdk();
            }
            return;
        }

        ///<promising>
        /// <paramref name="p0"/> != null &amp;&amp; <paramref name="p1"/> != null
        ///</promising>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.TemperatureChart.YAxisInfo p1)
        {
            // The axis overload passes scalar settings first, then the Scales list, then the
            // nested objects.
            YAxisScaleInfoList items;
            int count;
            int i;
            p0.z0ldk(z0tbj, p1.Title);
            // With MaxValue 100 and MinValue 0, neither is passed, while 0 to 50 passes only
            // MaxValue.
            if (p1.MaxValue != 100f)
            {
                p0.z0ldk(z0jjj, p1.MaxValue);
            }
            if (p1.MinValue != 0f)
            {
                p0.z0ldk(z0lik, p1.MinValue);
            }
            // SymbolStyle is compared through its integer value 2, not through a named member.
            if ((int)p1.SymbolStyle != 2)
            {
                p0.z0ldk(z0qyj, z0qdk(p1.SymbolStyle));
            }
            p0.z0ldk(z0saj, p1.ShadowName);
            if (p1.Style != 0)
            {
                p0.z0ldk(z0dsj, z0qdk(p1.Style));
            }
            p0.z0ldk(z0rfj, p1.ValueFormatString);
            if (!p1.AllowInterrupt)
            {
                p0.z0kdk(z0chj, p1.AllowInterrupt);
            }
            if (p1.AllowOutofRange)
            {
                p0.z0kdk(z0vij, p1.AllowOutofRange);
            }
            // The value -10000f is skipped. The same value is the one skipped for RedLineValue and
            // TopPadding.
            if (p1.BottomPadding != -10000f)
            {
                p0.z0ldk(z0haj, p1.BottomPadding);
            }
            p0.z0ldk(bh, p1.BottomTitle);
            if (!p1.ClickToHide)
            {
                p0.z0kdk(z0doj, p1.ClickToHide);
            }
            // These colours are passed unconditionally, unlike AlertLineColor and the other
            // colours tested with ToArgb.
            p0.z0ldk(z0xtk, p1.ColorForDownValue);
            p0.z0ldk(z0ofj, p1.ColorForPointValue);
            // Comparing ToArgb() integers ignores whether a Color is named or known, so a named
            // colour and an unnamed colour with the same ARGB bits are both skipped.
            if (p1.AlertLineColor.ToArgb() != -16777216)
            {
                p0.z0ldk(z0pbj_jiejie20250110151206, p1.AlertLineColor);
            }
            p0.z0ldk(z0ock, p1.Name);
            p0.z0ldk(z0mqj, p1.ColorForUpValue);
            p0.z0ldk(z0cqk, p1.DataSourceName);
            if (p1.EnableLanternValue)
            {
                p0.z0kdk(z0owj, p1.EnableLanternValue);
            }
            if (p1.HiddenValueTitleBackColor.ToArgb() != -2894893)
            {
                p0.z0ldk(z0bxk, p1.HiddenValueTitleBackColor);
            }
            if (p1.HighlightOutofNormalRange)
            {
                p0.z0kdk(z0apj, p1.HighlightOutofNormalRange);
            }
            p0.z0ldk(z0npj, p1.HollowCovertTargetName);
            if (p1.InputTimePrecision != DateTimePrecisionMode.Minute)
            {
                p0.z0ldk(z0tnk, z0qdk(p1.InputTimePrecision));
            }
            // z0rsk() and IntCharSymbol are both compared with 82, but each is passed under its
            // own key.
            if (p1.z0rsk() != 82)
            {
                p0.z0ldk(z0hpk, p1.z0rsk());
            }
            if (p1.IntCharSymbol != 82)
            {
                p0.z0ldk(z0jmj, p1.IntCharSymbol);
            }
            p0.z0ldk(z0nnk, p1.LanternValueColorForDownValue);
            p0.z0ldk(z0tsk, p1.LanternValueColorForUpValue);
            p0.z0ldk(z0cxk, p1.LanternValueFieldName);
            p0.z0ldk(z0nbj, p1.LanternValueTitle);
            // Dash is skipped, and any other DashStyle is converted by the enum overload first.
            if (p1.LineStyleForLanternValue != DashStyle.Dash)
            {
                p0.z0ldk(z0ryk, z0qdk(p1.LineStyleForLanternValue));
            }
            // LineWidth is compared as an integer with 1, while RedLineWidth below is compared as
            // a float with 1f.
            if (p1.LineWidth != 1)
            {
                p0.z0ldk(z0kaj, p1.LineWidth);
            }
            if (p1.MaxTextDisplayLength != 0f)
            {
                p0.z0ldk(z0ksk, p1.MaxTextDisplayLength);
            }
            if (p1.MergeIntoLeft)
            {
                p0.z0kdk(z0puj, p1.MergeIntoLeft);
            }
            if (!p1.RedLinePrintVisible)
            {
                p0.z0kdk(z0rnk, p1.RedLinePrintVisible);
            }
            if (p1.RedLineValue != -10000f)
            {
                p0.z0ldk(z0ogj, p1.RedLineValue);
            }
            if (p1.RedLineWidth != 1f)
            {
                p0.z0ldk(z0zzk, p1.RedLineWidth);
            }
            if (!p1.SeparatorLineVisible)
            {
                p0.z0kdk(z0ufj, p1.SeparatorLineVisible);
            }
            if (!p1.ShadowPointVisible)
            {
                p0.z0kdk(z0vtk, p1.ShadowPointVisible);
            }
            if (!p1.ShowLegendInRule)
            {
                p0.z0kdk(z0ybj, p1.ShowLegendInRule);
            }
            if (p1.ShowPointValue)
            {
                p0.z0kdk(z0qck, p1.ShowPointValue);
            }
            // Only HollowCicle is skipped. Any other symbol style is converted before being
            // passed.
            if (p1.SpecifyLanternSymbolStyle != ValuePointSymbolStyle.HollowCicle)
            {
                p0.z0ldk(z0grj, z0qdk(p1.SpecifyLanternSymbolStyle));
            }
            if (p1.SpecifyTitleWidth != 0f)
            {
                p0.z0ldk(z0ojj, p1.SpecifyTitleWidth);
            }
            p0.z0ldk(z0onk, p1.SymbolColor);
            if (p1.SymbolOffsetX != 0f)
            {
                p0.z0ldk(z0hhj, p1.SymbolOffsetX);
            }
            if (p1.SymbolOffsetY != 0f)
            {
                p0.z0ldk(z0hpj, p1.SymbolOffsetY);
            }
            // Skipped only when exactly 20f. A symbol size of 18f is passed.
            if (p1.SymbolSize != 20f)
            {
                p0.z0ldk(z0zuk, p1.SymbolSize);
            }
            p0.z0ldk(z0muj, p1.TimeFieldName);
            if (p1.TitleBackColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0cyj, p1.TitleBackColor);
            }
            if (p1.TitleColor.ToArgb() != -16777216)
            {
                p0.z0ldk(z0vck, p1.TitleColor);
            }
            p0.z0ldk(z0zyj, p1.TitleValueDispalyFormat);
            if (!p1.TitleVisible)
            {
                p0.z0kdk(z0noj, p1.TitleVisible);
            }
            if (p1.TopPadding != -10000f)
            {
                p0.z0ldk(z0yak, p1.TopPadding);
            }
            p0.z0ldk(z0ltj, p1.ValueFieldName);
            // A precision of exactly 2 is skipped, and any other value, for example 1, is passed.
            if (p1.ValuePrecision != 2)
            {
                p0.z0ldk(z0xuj, p1.ValuePrecision);
            }
            if (p1.ValueTextBackColor.ToArgb() != 16777215)
            {
                p0.z0ldk(z0aok, p1.ValueTextBackColor);
            }
            if (!p1.ValueVisible)
            {
                p0.z0kdk(z0erk, p1.ValueVisible);
            }
            if (p1.VerticalLine)
            {
                p0.z0kdk(z0jqk, p1.VerticalLine);
            }
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            // Eight divisions are skipped, while 10 is passed.
            if (p1.YSplitNum != 8)
            {
                p0.z0ldk(z0hbk, p1.YSplitNum);
            }
            // A null Scales and an empty one both produce nothing. With three scales there is one
            // z0zwk opening, then three z0mtk pairs, each wrapping a nested z0qdk call for one
            // item, then one outer z0gdk.
            if (p1.Scales != null)
            {
                items = p1.Scales;
                // The count is read once before the loop and items are reached by index, so the
                // loop runs exactly count times over the list as it stood then.
                count = items.Count;
                if (count > 0)
                {
                    p0.z0kdk(z0zwk);
                    for (i = 0; i < count; i++)
                    {
                        p0.z0kdk(z0mtk);
                        z0qdk(p0, items[i]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            // The remaining nested objects each use the single-object pair and are skipped when
            // null.
            if (p1.AbNormalRangeSettings != null)
            {
                p0.z0ldk(z0amk);
                z0qdk(p0, p1.AbNormalRangeSettings);
                p0.z0hdk();
            }
            if (p1.DataSource != null)
            {
                p0.z0ldk(z0ztj);
                z0qdk(p0, p1.DataSource);
                p0.z0hdk();
            }
            // Font and ValueFont are handed to the same nested overload under different keys.
            if (p1.Font != null)
            {
                p0.z0ldk(z0rxk);
                z0qdk(p0, p1.Font);
                p0.z0hdk();
            }
            if (p1.ValueFont != null)
            {
                p0.z0ldk(z0wtj);
                z0qdk(p0, p1.ValueFont);
                p0.z0hdk();
            }
        }
    }
}
