using System;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills a checkbox element from a JSON object whose start token has already been read. It
        /// matches each property name against the shared name table, and the order of the branches
        /// only affects lookup cost.
        /// </summary>
        internal static XTextCheckBoxElement z0qdk(z0ZzZznmk input, XTextCheckBoxElement obj)
        {
            // The reader advances on every pass and stops at end of input or at this object's
            // EndObject. Nested objects are consumed by recursive calls that stop at their own
            // EndObject, so this loop then resumes at the next property of the outer object.
            while (input.z0cfk() && input.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (input.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string text = (string)input.z0cdk();
                // If the reader cannot advance past a property name, the loop condition tries
                // again and normally ends the loop.
                if (!input.z0cfk())
                {
                    continue;
                }
                if (text == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)obj).ID = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0ptk)
                {
                    obj.z0kdk(input.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0agj)
                {
                    obj.StyleIndex = input.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0ftk)
                {
                    obj.CheckValue = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0opj)
                {
                    obj.GroupName = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0ock)
                {
                    obj.Name = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0uuk)
                {
                    // Only an array value is parsed here. Any other value leaves Attributes
                    // unchanged, and the next pass skips the token.
                    if (input.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        obj.Attributes = z0qdk(input, new XAttributeList());
                    }
                }
                else if (text == z0ZzZzvmk.z0yuj)
                {
                    ((XTextObjectElement)obj).z0zfk(input.z0edk());
                }
                else if (text == z0ZzZzvmk.z0qtk)
                {
                    obj.CheckAlignLeft = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0ctj)
                {
                    obj.Caption = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0jek)
                {
                    obj.Checked = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0luj)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        obj.ValueBinding = z0qdk(input, new XDataBinding());
                    }
                }
                else if (text == z0ZzZzvmk.z0lhj)
                {
                    obj.z0ldk(input.z0kdk(z0ZzZzvmk.z0aij));
                }
                else if (text == z0ZzZzvmk.z0tbk)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        obj.EventExpressions = z0qdk(input, new EventExpressionInfoList());
                    }
                }
                else if (text == z0ZzZzvmk.z0syj)
                {
                    obj.AutoHeightForMultiline = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0ayk)
                {
                    obj.BringoutToSave = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0txk)
                {
                    obj.CanBeReferenced = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0vaj)
                {
                    obj.CaptionAlign = (StringAlignment)input.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (text == z0ZzZzvmk.z0ztk)
                {
                    obj.z0zfk(input.z0edk());
                }
                else if (text == z0ZzZzvmk.z0qtj)
                {
                    obj.CheckBoxVisible = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0epk)
                {
                    obj.CheckboxVisibility = z0ZzZzgpj<RenderVisibility>.z0zfk(input.z0adk());
                }
                else if (text == z0ZzZzvmk.z0xxk)
                {
                    // This array is read inline, and items that are not objects are skipped.
                    if (input.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        UserHistoryInfoList list = new UserHistoryInfoList();
                        while (input.z0cfk() && input.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (input.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                list.Add(z0qdk(input, new UserHistoryInfo()));
                            }
                        }
                        // An empty array is never assigned, so the element keeps whatever list it
                        // already had.
                        if (list.Count > 0)
                        {
                            obj.SetUserTrace(list);
                        }
                    }
                }
                else if (text == z0ZzZzvmk.z0rzk)
                {
                    obj.ContentReadonly = (ContentReadonlyState)input.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (text == z0ZzZzvmk.z0cvk)
                {
                    obj.ControlStyle = (CheckBoxControlStyle)input.z0kdk(z0ZzZzvmk.z0edj);
                }
                else if (text == z0ZzZzvmk.z0vwj)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        obj.DataFeedback = z0qdk(input, new DataFeedbackInfo());
                    }
                }
                else if (text == z0ZzZzvmk.z0dtk)
                {
                    obj.DataName = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0vrk)
                {
                    obj.DefaultCheckedForValueBinding = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0cik)
                {
                    obj.z0gdk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0ppk)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        obj.z0zfk(z0qdk(input, new DCEmitDataSource()));
                    }
                }
                else if (text == z0ZzZzvmk.z0qkj)
                {
                    obj.EnableHighlight = (EnableState)input.z0kdk(z0ZzZzvmk.z0gxk);
                }
                else if (text == z0ZzZzvmk.z0unj)
                {
                    ((XTextObjectElement)obj).z0ldk(input.z0edk());
                }
                else if (text == z0ZzZzvmk.z0gbk)
                {
                    obj.z0hdk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0qmk)
                {
                    ((XTextObjectElement)obj).z0zfk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0zwj)
                {
                    obj.Height = input.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0xfj)
                {
                    obj.z0fdk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0tzk)
                {
                    ((XTextObjectElement)obj).z0ldk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0lqk)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        obj.LinkInfo = z0qdk(input, new HyperlinkInfo());
                    }
                }
                else if (text == z0ZzZzvmk.z0vej)
                {
                    obj.Multiline = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0sdj)
                {
                    obj.z0ldk(input.z0qdk());
                }
                else if (text == z0ZzZzvmk.z0iak)
                {
                    obj.OffsetY = input.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0jvk)
                {
                    obj.PrintTextForChecked = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0qsk)
                {
                    obj.PrintTextForUnChecked = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    obj.PrintVisibility = (ElementVisibility)input.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (text == z0ZzZzvmk.z0dwj)
                {
                    obj.z0zfk(input.z0kdk(z0ZzZzvmk.z0sij));
                }
                else if (text == z0ZzZzvmk.z0mnj)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        obj.z0zfk(z0qdk(input, new PropertyExpressionInfoList()));
                    }
                }
                else if (text == z0ZzZzvmk.z0kwj)
                {
                    obj.Readonly = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0ksj)
                {
                    obj.ReferencedDataName = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0fnk)
                {
                    obj.Requried = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (input.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        obj.ScriptItems = z0qdk(input, new VBScriptItemList());
                    }
                }
                else if (text == z0ZzZzvmk.z0hyj)
                {
                    obj.z0kdk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0xoj)
                {
                    obj.z0jdk(input.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0dvk)
                {
                    ((XTextObjectElement)obj).z0zfk(input.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0kyj)
                {
                    obj.ValueExpression = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0nck)
                {
                    obj.Visible = input.z0edk();
                }
                else if (text == z0ZzZzvmk.z0pok)
                {
                    obj.Width = input.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0mqk)
                {
                    obj.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)input.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // Any name not matched above goes to the reader's fallback along with the
                    // target. A new checkbox property needs its own branch here to be set
                    // directly.
                    input.z0kdk(obj, text);
                }
            }
            // The instance passed in is returned, so callers can pass a freshly built object
            // inline.
            return obj;
        }

        /// <summary>
        /// Reads a view-state item using the same loop rules as the checkbox reader. Only the name
        /// and type name are handled directly.
        /// </summary>
        internal static XMLViewStateBagItem z0qdk(z0ZzZznmk input, XMLViewStateBagItem obj)
        {
            while (input.z0cfk() && input.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (input.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string text = (string)input.z0cdk();
                if (!input.z0cfk())
                {
                    continue;
                }
                if (text == z0ZzZzvmk.z0ock)
                {
                    obj.Name = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0cpj)
                {
                    obj.TypeName = input.z0wdk();
                }
                else
                {
                    input.z0kdk(obj, text);
                }
            }
            return obj;
        }

        /// <summary>
        /// Both values are always written, with no default omission, unlike the grid line writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk output, XAttribute obj)
        {
            output.z0ldk(z0ZzZzvmk.z0ock, obj.z0ldk());
            output.z0ldk(z0ZzZzvmk.z0uoj, obj.z0zfk());
        }

        /// <summary>
        /// Each field is written only when it differs from its default (0, 0, width 1, true, 0,
        /// false, true, black). A reader must assume the same defaults for any field that is
        /// missing.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk output, DCGridLineInfo p1)
        {
            if (p1.z0rdk() != 0)
            {
                output.z0ldk(z0ZzZzvmk.z0soj, p1.z0rdk());
            }
            if (p1.z0fdk() != 0)
            {
                output.z0ldk(z0ZzZzvmk.z0fsj, z0ZzZzvmk.z0qdk(p1.z0fdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            // The default here is 1, not 0, so a width of exactly 1f is omitted from the output.
            if (p1.z0edk() != 1f)
            {
                output.z0ldk(z0ZzZzvmk.z0kaj, p1.z0edk());
            }
            if (!p1.z0ldk())
            {
                output.z0ldk(z0ZzZzvmk.z0zck, p1.z0ldk());
            }
            if (p1.z0ddk() != 0f)
            {
                output.z0ldk(z0ZzZzvmk.z0nqk, p1.z0ddk());
            }
            if (p1.z0hdk())
            {
                output.z0ldk(z0ZzZzvmk.z0nck, p1.z0hdk());
            }
            if (!p1.z0zfk())
            {
                output.z0ldk(z0ZzZzvmk.z0qrk, p1.z0zfk());
            }
            // Colors are compared by ARGB value, because Color equality also compares names, so a
            // value equal to black but built another way would otherwise still be written.
            if (p1.z0kdk_jiejie20250110151206().ToArgb() != Color.Black.ToArgb())
            {
                output.z0ldk(z0ZzZzvmk.z0rck, p1.z0kdk_jiejie20250110151206());
            }
        }

        /// <summary>
        /// An empty list writes nothing at all, not even an empty array, so readers must treat a
        /// missing property as an empty list.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk output, HeaderLabelInfoList list)
        {
            if (list.Count <= 0)
            {
                return;
            }
            output.z0jdk();
            // The count is read once, before the loop starts.
            int count = list.Count;
            for (int num = 0; num < count; num++)
            {
                // Each label is wrapped in its own object. The start and end calls must stay
                // paired around the element writer.
                output.z0ldk();
                z0qdk(output, list[num]);
                output.z0adk();
            }
            output.z0ddk();
        }

        /// <summary>
        /// Reads a name/value pair. This uses the same "z0uoj" key that the attribute writer uses
        /// for its second value.
        /// </summary>
        internal static DCNameValueItem z0qdk(z0ZzZznmk input, DCNameValueItem obj)
        {
            while (input.z0cfk() && input.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (input.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string text = (string)input.z0cdk();
                if (!input.z0cfk())
                {
                    continue;
                }
                if (text == z0ZzZzvmk.z0ock)
                {
                    obj.Name = input.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0uoj)
                {
                    obj.z0zfk(input.z0wdk());
                }
                else
                {
                    input.z0kdk(obj, text);
                }
            }
            return obj;
        }
    }
}
