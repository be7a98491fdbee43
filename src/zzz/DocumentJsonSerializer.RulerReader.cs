namespace zzz;

/// <summary>
/// 标尺对象的二进制文档写入和读取实现代码
/// </summary>
public static partial class DocumentJsonSerializer
{
    #region TextRuler

    #region TextRulerElement

    internal static global::RenraNia.Writer.Dom.XTextRulerElement z0qdk(global::zzz.z0ZzZznmk p0, global::RenraNia.Writer.Dom.XTextRulerElement
        p1)
    {
        // Reading stops at D13 or when `z0cfk()` returns false. Whatever was set up to that point
        // stays on `p1`.
        while (p0.z0cfk() && !(p0.z0idk() == global::zzz.z0ZzZzfsk.D13))
        {
            // Only entries at D4 start a property. Every other position is passed over without
            // touching `p1`.
            if (!(p0.z0idk() == global::zzz.z0ZzZzfsk.D4))
            {
                continue;
            }
            string name = (global::System.String)p0.z0cdk();
            // The property name has already been consumed when `z0cfk()` is called here. If it
            // returns false, that name's value is dropped and the loop condition decides whether
            // reading goes on.
            if (!p0.z0cfk())
            {
                continue;
            }
            // Names are compared with string equality, so they must match the stored constants
            // exactly, including case.
            if (name == global::zzz.z0ZzZzvmk.z0cgj)
            {
                ((global::RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ptk)
            {
                p1.z0kdk(p0.z0gdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0uuk)
            {
                // The nested list is read only when the reader is at D2. Otherwise the current
                // `Attributes` are kept.
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D2)
                {
                    // A fresh list replaces the current `Attributes`; it is not merged with them.
                    p1.Attributes = z0qdk(p0,
                        new global::RenraNia.Writer.Dom.XAttributeList());
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0rzk)
            {
                // The stored value is cast to the enum without a range check here.
                p1.ContentReadonly = (global::RenraNia.Writer
                    .ContentReadonlyState)p0.z0kdk(
                        global::zzz.z0ZzZzvmk.z0gpj);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0yuj)
            {
                p1.z0zfk(p0.z0edk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0cik)
            {
                p1.EmitDataFieldName = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ppk)
            {
                // Nested objects in this method are read only when the reader is at D1 or D2. Any
                // other position leaves the current setting on `p1` in place.
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D1)
                {
                    p1.z0zfk(z0qdk(p0, new global::RenraNia.Writer.Data.DCEmitDataSource()));
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0unj)
            {
                p1.z0ldk(p0.z0edk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0gbk)
            {
                p1.z0hdk(p0.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0qmk)
            {
                p1.z0zfk(p0.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0rxk)
            {
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D1)
                {
                    p1.Font = z0qdk(p0, new global::RenraNia.Drawing.XFontValue());
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0zwj)
            {
                p1.Height = p0.z0qdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xfj)
            {
                p1.JavaScriptForClick = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0tzk)
            {
                p1.z0ldk(p0.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0quk)
            {
                p1.LineColor = p0.z0kdk(z0tdk);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0lqk)
            {
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D1)
                {
                    p1.LinkInfo =
                        z0qdk(p0, new global::RenraNia.Common.HyperlinkInfo());
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0vlj)
            {
                p1.MaxScale = p0.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ijj)
            {
                p1.MinScale = p0.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0ock)
            {
                p1.Name = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0sdj)
            {
                p1.z0ldk(p0.z0qdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0iak)
            {
                p1.OffsetY = p0.z0qdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0nyj)
            {
                p1.Precision = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0gbj_jiejie20250110151206)
            {
                // Same unchecked enum cast as for `ContentReadonly`.
                p1.PrintVisibility = (global::RenraNia.Writer.ElementVisibility)
                    p0.z0kdk(global::zzz.z0ZzZzvmk.z0fej);
            }
            else if (name == global::zzz.z0ZzZzvmk.z0mnj)
            {
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D2)
                {
                    p1.z0zfk(
                        z0qdk(p0, new global::RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0zik)
            {
                p1.RulerValue = p0.z0qdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0zwk)
            {
                if (p0.z0idk() == global::zzz.z0ZzZzfsk.D2)
                {
                    global::RenraNia.Writer.Dom.ScalePropertyList scales = new global::RenraNia.Writer.Dom.ScalePropertyList();
                    // Scale entries are collected until the reader reports D14 or `z0cfk()`
                    // returns false. Only entries positioned at D1 are read; anything else is
                    // passed over.
                    while (p0.z0cfk() && !(p0.z0idk() == global::zzz.z0ZzZzfsk.D14))
                    {
                        if (p0.z0idk() == global::zzz.z0ZzZzfsk.D1)
                        {
                            scales.Add(z0qdk(p0, new global::RenraNia.Writer.Dom.ScaleProperty()));
                        }
                    }
                    // An empty scale block leaves the existing `Scales` untouched instead of
                    // replacing them with an empty list.
                    if (scales.Count > 0)
                    {
                        p1.Scales = scales;
                    }
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0nej_jiejie20250110151206)
            {
                if (p0.z0idk()
                    == global::zzz.z0ZzZzfsk.D2)
                {
                    p1.ScriptItems = (z0qdk(p0, new global::RenraNia.Writer.Script
                        .VBScriptItemList()));
                }
            }
            else if (name == global::zzz.z0ZzZzvmk.z0hyj)
            {
                p1.z0kdk(p0.z0wdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0agj)
            {
                p1.StyleIndex = p0.z0gdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0xoj)
            {
                p1.ToolTip = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0dvk)
            {
                p1.z0zfk(p0.z0gdk());
            }
            else if (name == global::zzz.z0ZzZzvmk.z0kyj)
            {
                p1.ValueExpression = p0.z0wdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0nck)
            {
                p1.Visible = p0.z0edk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0pok)
            {
                p1.Width = p0.z0qdk();
            }
            else if (name == global::zzz.z0ZzZzvmk.z0mqk)
            {
                p1.z0ldk(p0.z0kdk(global::zzz.z0ZzZzvmk.z0vek));
            }
            else
            {
                // Names not listed above go to the general handler together with the field.
                p0.z0kdk(p1, name);
            }
        }
        // The same instance that was passed in is returned, filled in place.
        return p1;
    }

    #endregion

    #endregion
}
