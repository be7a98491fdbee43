using System;
using System.Collections.Generic;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;

namespace zzz
{
    /// <summary>
    /// 控件属性序列化器
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 序列化脚本项目列表
        /// </summary>
        /// <param name="p0">编写器</param>
        /// <param name="p1">数据</param>
        internal static void z0qdk(
            z0ZzZzbmk p0,
            global::RenraNia.Writer.Script.VBScriptItemList p1)
        {

            // An empty list writes nothing, not even the opening and closing calls, so in the
            // stream an empty list looks the same as no list at all.
            if (p1.Count > 0)
            {
                // z0jdk()/z0ddk() bracket the whole list and z0ldk()/z0adk() bracket each item.
                // The calls must stay paired and nested in this order.
                p0.z0jdk();
                // The count is read once before the loop, so the list must not change while it is
                // being written.
                int count = p1.Count;
                for (int i = 0; i < count; i++)
                {
                    p0.z0ldk();
                    z0qdk(p0, p1[i]);
                    p0.z0adk();
                }
                p0.z0ddk();
            }
        }

        /// <summary>
        /// Writes document details as named properties. Most are skipped when they hold their
        /// default (0, false or NotExists), so an absent property stands for that default. Document
        /// type, author, ID, comment, department, format, times, version, operator and license text
        /// are written every time.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, RenraNia.Writer.Dom.DocumentInfo p1)
        {
            // The flag is omitted only when it is NotExists. Both true and false are written.
            if ((DCBooleanValue)p1.z0sdk() != DCBooleanValue.NotExists)
            {
                p0.z0ldk(
                    z0ZzZzvmk.z0nuk,
                    z0ZzZzvmk.z0qdk((DCBooleanValue)p1.z0sdk()),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0nzk, p1.DocumentType);
            p0.z0ldk(z0ZzZzvmk.z0wdj, p1.z0tdk());
            if (p1.z0odk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0nmk_caldavel20250110151206, p1.z0odk());
            }
            p0.z0ldk(z0ZzZzvmk.z0mak, p1.AuthorName);
            p0.z0ldk(z0ZzZzvmk.z0tbj, p1.z0gdk());
            p0.z0ldk(z0ZzZzvmk.z0ioj, p1.z0rdk());
            p0.z0ldk(z0ZzZzvmk.z0gyk, p1.z0udk());
            p0.z0ldk(z0ZzZzvmk.z0cgj, p1.ID);
            if (p1.z0fdk_caldavel20250110151206() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0xij, p1.z0fdk_caldavel20250110151206());
            }
            p0.z0ldk(z0ZzZzvmk.z0vkj, p1.Comment);
            p0.z0ldk(z0ZzZzvmk.z0snj, p1.z0mdk());

            p0.z0ldk(z0ZzZzvmk.z0ihj, p1.DepartmentID);
            p0.z0ldk(z0ZzZzvmk.z0uxk, p1.DepartmentName);
            if (p1.z0pdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0nqj, p1.z0pdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0irk, p1.DocumentFormat);
            if (p1.z0ldk_caldavel20250110151206() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0mkj, p1.z0ldk_caldavel20250110151206());
            }
            // The default for this value is 1, not 0, so 0 is written and 1 is skipped.
            var notDefaultValue = !(p1.z0qdk() == 1);
            if (notDefaultValue)
            {
                p0.z0ldk(z0ZzZzvmk.z0oyj, p1.z0qdk());
            }
            if (p1.z0ddk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0evj, p1.z0ddk());
            }
            if (p1.z0jdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0zjj, p1.z0jdk());
            }
            if (p1.z0adk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gkj, p1.z0adk());
            }
            p0.z0ldk(z0ZzZzvmk.z0fdj, p1.LastModifiedTime);
            p0.z0ldk(z0ZzZzvmk.z0mwk, p1.LastPrintTime);
            // This flag is written only when false, which makes true its default.
            if (!p1.z0ndk())
            {
                p0.z0ldk(z0ZzZzvmk.z0zck, p1.z0ndk());
            }
            if (p1.z0ydk())
            {
                p0.z0ldk(z0ZzZzvmk.z0kwj, p1.z0ydk());
            }
            if (p1.z0wdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0fxk, p1.z0wdk());
            }
            // A nested object is bracketed by z0jdk(name) and z0hdk(). The helper in between
            // writes only its contents.
            if (p1.z0kdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0gqj);
                z0qdk(p0, p1.z0kdk());
                p0.z0hdk();
            }
            if (p1.z0hdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0uuj, p1.z0hdk());
            }
            if (p1.z0edk() == true)
            {
                p0.z0ldk(z0ZzZzvmk.z0pwj, p1.z0edk());
            }
            p0.z0ldk(z0ZzZzvmk.z0zmj, p1.Version);
            if (p1.z0zfk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0plj, p1.z0zfk());
            }
            p0.z0ldk(z0ZzZzvmk.z0byj, p1.Operator);
            p0.z0ldk(z0ZzZzvmk.z0tuk, p1.LicenseText);
        }

        /// <summary>
        /// 反序列化饼图数据项
        /// </summary>
        internal static RenraNia.Writer.Dom.DCPieDataItem z0qdk(
            z0ZzZznmk p0,
            RenraNia.Writer.Dom.DCPieDataItem p1
            )
        {
            // Reads properties into p1 until the end-element token. Tokens other than property
            // names are skipped.
            string name;
            while (p0.z0cfk() && ((z0ZzZzcdk)p0).z0idk() != z0ZzZzfsk.EndElement)
            {
                if (((z0ZzZzcdk)p0).z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                name = (string)p0.z0cdk();
                // This moves from the name to its value. If that fails, the continue re-tests the
                // loop condition, which calls z0cfk() again.
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0xsk)
                {
                    p1.Text = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0emj)
                {
                    p1.TipText = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uoj)
                {
                    p1.Value = p0.z0sdk_caldavel20250110151206();
                }
                else if (name == z0ZzZzvmk.z0rck)
                {
                    p1.Color = p0.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0vmk)
                {
                    p1.Link = p0.z0wdk();
                }
                else
                {
                    // Names not matched above are passed to p0.z0kdk with the target and the name,
                    // so an unknown property does not end the loop.
                    p0.z0kdk((object)p1, name);
                }
            }
            // The same instance that was passed in is filled in place and returned.
            return p1;
        }

        /// <summary>
        /// Writes a point list in the same layout as the script list: nothing when it is empty,
        /// otherwise one bracketed item per point.
        /// </summary>
        internal static void z0ddk(z0ZzZzbmk p0, List<PointF> p1)
        {
            if (p1.Count > 0)
            {
                p0.z0jdk();
                int count = p1.Count;
                for (int i = 0; i < count; i++)
                {
                    p0.z0ldk();
                    z0qdk(p0, p1[i]);
                    p0.z0adk();
                }
                p0.z0ddk();
            }
        }

        /// <summary>
        /// 反序列化超链接
        /// </summary>
        internal static HyperlinkInfo z0qdk(
            z0ZzZznmk p0,
            HyperlinkInfo p1
            )
        {
            // Follows the same read loop as the pie item reader. Only target, title and reference
            // are handled here.
            string name;
            while (p0.z0cfk() && ((z0ZzZzcdk)p0).z0idk() != z0ZzZzfsk.EndElement)
            {
                if (((z0ZzZzcdk)p0).z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                name = (string)p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0gaj)
                {
                    p1.Target = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    p1.Title = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ssj)
                {
                    p1.Reference = p0.z0wdk();
                }
                else
                {
                    p0.z0kdk((object)p1, name);
                }
            }
            return p1;
        }

        /// <summary>
        /// 序列化复选框元素
        /// </summary>
        internal static void z0qdk(
             z0ZzZzbmk p0,
            RenraNia.Writer.Dom.XTextCheckBoxElement p1)
        {
            // Writes a check box element. Most properties are skipped at their default, and each
            // list is written only when it is non-null and non-empty.
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            if (p1.DefaultCheckedForValueBinding)
            {
                p0.z0ldk(z0ZzZzvmk.z0vrk, p1.DefaultCheckedForValueBinding);
            }
            // The casts choose the XTextObjectElement member where the check box has a member with
            // the same name. Here z0kdk() reads a different member than p1.z0kdk() further down.
            // Removing a cast can silently change which value is written.
            p0.z0ldk(z0ZzZzvmk.z0cik, ((XTextObjectElement)p1).z0kdk());
            if (((XTextObjectElement)p1).z0wdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(p0, ((XTextObjectElement)p1).z0wdk());
                p0.z0hdk();
            }
            // Highlight is written only when it differs from Enabled.
            if (p1.EnableHighlight != EnableState.Enabled)
            {
                p0.z0ldk(
                     z0ZzZzvmk.z0qkj,
                    z0ZzZzvmk.z0qdk(p1.EnableHighlight),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!((XTextObjectElement)p1).z0ydk())
            {
                p0.z0ldk(z0ZzZzvmk.z0unj, ((XTextObjectElement)p1).z0adk());
            }
            p0.z0ldk(z0ZzZzvmk.z0gbk, ((XTextObjectElement)p1).z0ddk());
            p0.z0ldk(z0ZzZzvmk.z0qmk, ((XTextObjectElement)p1).z0odk());
            p0.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);
            p0.z0ldk(z0ZzZzvmk.z0xfj, ((XTextObjectElement)p1).z0sdk());
            p0.z0ldk(z0ZzZzvmk.z0tzk, ((XTextObjectElement)p1).z0fdk());
            if (p1.LinkInfo != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            if (p1.Multiline)
            {
                p0.z0ldk(z0ZzZzvmk.z0vej, p1.Multiline);
            }
            if (((XTextObjectElement)p1).z0zfk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0sdj,
                    ((XTextObjectElement)p1).z0zfk());
            }
            if (p1.OffsetY != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0iak, p1.OffsetY);
            }
            p0.z0ldk(z0ZzZzvmk.z0jvk, p1.PrintTextForChecked);
            // Attributes are written only when z0isk() is positive. A null or empty attribute list
            // writes nothing.
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(p0, attributes);
                p0.z0fdk();
            }
            if (!((XTextObjectElement)p1).z0gdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0yuj, ((XTextObjectElement)p1).z0gdk());
            }
            if (p1.CheckAlignLeft == false)
            {
                p0.z0ldk(z0ZzZzvmk.z0qtk, p1.CheckAlignLeft);
            }
            p0.z0ldk(z0ZzZzvmk.z0ctj,
                p1.Caption);
            if (p1.Checked)
            {
                p0.z0ldk(z0ZzZzvmk.z0jek, p1.Checked);
            }
            if (p1.ValueBinding != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(p0, p1.ValueBinding);
                p0.z0hdk();
            }
            if (p1.z0ask() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0lhj,
                    z0ZzZzvmk.z0qdk((CheckBoxVisualStyle)p1.z0ask()),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            // Named lists are bracketed by z0kdk(name) and z0fdk(). The helper writes the list
            // brackets inside them.
            eventExpressions = p1.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0tbk);
                z0qdk(p0, eventExpressions);
                p0.z0fdk();
            }
            if (p1.AutoHeightForMultiline)
            {
                p0.z0ldk(z0ZzZzvmk.z0syj, p1.AutoHeightForMultiline);
            }
            if (p1.z0dsk())
            {
                p0.z0ldk(z0ZzZzvmk.z0ayk, p1.z0dsk());
            }
            if (p1.z0ssk())
            {
                p0.z0ldk(z0ZzZzvmk.z0txk, p1.z0ssk());
            }
            // Center alignment is the default and is not written.
            if (p1.CaptionAlign != StringAlignment.Center)
            {
                p0.z0ldk(z0ZzZzvmk.z0vaj,
                    z0ZzZzvmk.z0qdk(p1.CaptionAlign),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.z0pdk() != false)
            {
                p0.z0ldk(z0ZzZzvmk.z0ztk, p1.z0pdk());
            }
            if (!p1.CheckBoxVisible)
            {
                p0.z0ldk(z0ZzZzvmk.z0qtj, p1.CheckBoxVisible);
            }
            if ((RenderVisibility)p1.CheckboxVisibility != RenderVisibility.Display)
            {
                p0.z0ldk(
                     z0ZzZzvmk.z0epk,
                    z0ZzZzgpj<RenderVisibility>.z0ldk((RenderVisibility)p1.CheckboxVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            // The history list writes its list brackets inline between z0kdk(name) and z0fdk(),
            // matching the layout the list helpers produce. A null or empty history list writes
            // nothing.
            if (p1.UserTrace != null)
            {
                UserHistoryInfoList histories = p1.UserTrace;
                int historyCount = histories.Count;
                if (historyCount > 0)
                {
                    p0.z0kdk(z0ZzZzvmk.z0xxk);
                    p0.z0jdk();
                    for (int i = 0; i < historyCount; i++)
                    {
                        p0.z0ldk();
                        z0qdk(p0, histories[i]);
                        p0.z0adk();
                    }
                    p0.z0ddk();
                    p0.z0fdk();
                }
            }
            if (p1.ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0ZzZzvmk.z0rzk,
                    z0ZzZzvmk.z0qdk(p1.ContentReadonly),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.ControlStyle != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0cvk,
                    z0ZzZzvmk.z0qdk(p1.ControlStyle),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.DataFeedback != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(p0, p1.DataFeedback);
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0dtk, p1.DataName);
            p0.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)p1).z0mdk());
            if (((XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)p1).z0kdk());
            }
            // A style index of -1 is treated as unset and skipped. Every other value, including 0,
            // is written.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0ZzZzvmk.z0ftk, p1.CheckValue);
            p0.z0ldk(z0ZzZzvmk.z0opj, p1.GroupName);
            p0.z0ldk(z0ZzZzvmk.z0ock, ((XTextObjectElement)p1).Name);
            p0.z0ldk(z0ZzZzvmk.z0xoj, ((XTextObjectElement)p1).z0ldk());
            if (((XTextObjectElement)p1).z0rdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dvk, ((XTextObjectElement)p1).z0rdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0kyj, ((XTextObjectElement)p1).z0udk());
            p0.z0ldk(z0ZzZzvmk.z0qsk, p1.PrintTextForUnChecked);
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206,
                    z0ZzZzvmk.z0qdk(p1.PrintVisibility),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.PrintVisibilityWhenUnchecked != 0)
            {
                p0.z0ldk(
                     z0ZzZzvmk.z0dwj,
                    z0ZzZzvmk.z0qdk((PrintVisibilityModeWhenUnchecked)p1.PrintVisibilityWhenUnchecked),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            propertyExpressions = ((XTextObjectElement)p1).z0edk();
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0fdk();
            }
            if (p1.z0bdk_caldavel20250110151206())
            {
                p0.z0ldk(
                     z0ZzZzvmk.z0kwj,
                    p1.z0bdk_caldavel20250110151206());
            }
            p0.z0ldk(z0ZzZzvmk.z0ksj, p1.z0odk());
            if (p1.Requried)
            {
                p0.z0ldk(z0ZzZzvmk.z0fnk, p1.Requried);
            }
            scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0fdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0hyj, ((XTextObjectElement)p1).z0qdk());
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            // Width is written every time, like Height.
            p0.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
            if (((XTextObjectElement)p1).ZOrderStyle != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0mqk,
                    z0ZzZzvmk.z0qdk((ElementZOrderStyle)((XTextObjectElement)p1).ZOrderStyle),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// 序列化纵轴刻度信息
        /// </summary>
        internal static void z0qdk(
            z0ZzZzbmk p0,
            RenraNia.TemperatureChart.YAxisScaleInfo p1)
        {
            // Writes a vertical-axis scale. The two numeric values are omitted when zero, and
            // color and text are written every time.
            if (p1.ScaleRate != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0stj,
                    p1.ScaleRate);
            }
            if (p1.Value != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0uoj,
                    p1.Value);
            }
            // These keys are the same ones the pie item reader maps to Color and Text.
            p0.z0ldk(z0ZzZzvmk.z0rck,
                p1.Color);
            p0.z0ldk(z0ZzZzvmk.z0xsk,
                p1.Text);
        }
    }
}
