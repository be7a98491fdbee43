namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.ShapeEditor.Dom;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes the image element's properties into the current object. Most values are written
        /// only when they pass the test above each call; nested objects and lists are written only
        /// when present and non-empty.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, XTextImageElement p1)
        {
            // Keep the casts. They pick the declaration on XTextElement or XTextObjectElement, and
            // p1 also has members of the same names (p1.z0kdk further down), so dropping a cast
            // can change which value is written.
            if (((XTextElement) p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement) p1).z0kdk());
            }
            // A null or empty list writes nothing, not even the property name.
            PageImageInfoList pageImages = p1.PageImages;
            if (pageImages != null)
            {
                int count = pageImages.Count;
                if (count > 0)
                {
                    // Each opening call (z0kdk, then z0jdk) must be closed in reverse order
                    // (z0ddk, then z0fdk). Each item sits between z0ldk and z0adk.
                    p0.z0kdk(z0ZzZzvmk.z0utk);
                    p0.z0jdk();
                    for (int index = 0; index < count; index++)
                    {
                        p0.z0ldk();
                        z0qdk(p0, pageImages[index]);
                        p0.z0adk();
                    }
                    p0.z0ddk();
                    p0.z0fdk();
                }
            }
            p0.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
            p0.z0ldk(z0ZzZzvmk.z0ock, p1.Name);

            // Only false is written for this flag; true is left out.
            if (!p1.z0gdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0yuj, p1.z0gdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0cik, ((XTextObjectElement) p1).z0kdk());
            if (p1.z0wdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (!p1.EnableEditImageAdditionShape)
            {
                p0.z0ldk(z0ZzZzvmk.z0bjj, p1.EnableEditImageAdditionShape);
            }
            // Only true is written for this flag; false is left out.
            if (p1.z0qdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0zgj, p1.z0qdk());
            }
            if (!((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ydk())
            {
                p0.z0ldk(z0ZzZzvmk.z0unj, p1.z0adk());
            }
            if (p1.EnabledTransprentEncrypt)
            {
                p0.z0ldk(z0ZzZzvmk.z0jfj, p1.EnabledTransprentEncrypt);
            }
            p0.z0ldk(z0ZzZzvmk.z0gbk, p1.z0ddk());
            p0.z0ldk(z0ZzZzvmk.z0qmk, p1.z0odk());
            // Height and Width (at the end) are always written, whatever their value.
            p0.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);

            if (!p1.z0ydk())
            {
                p0.z0ldk(z0ZzZzvmk.z0zqj, p1.z0ydk());
            }
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            }
            if (p1.AdditionShape != null)
            {
                // A nested object sits between z0jdk(name) and z0hdk(), and is written only when
                // non-null.
                p0.z0jdk(z0ZzZzvmk.z0wmk);
                z0qdk(p0, p1.AdditionShape);
                p0.z0hdk();
            }
            if (!p1.Deleteable)
            {
                p0.z0ldk(z0ZzZzvmk.z0fmj, p1.Deleteable);
            }
            if (((XTextObjectElement) p1).z0zfk() != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0sdj, ((XTextObjectElement) p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0iak, p1.OffsetY);
            }
            // Color.Transparent has ARGB 0x00FFFFFF, so transparent is skipped, while opaque white
            // (ToArgb() == -1) is still written.
            if (p1.TransparentColor.ToArgb() != 0xFFFFFF)
            {
                p0.z0ldk(z0ZzZzvmk.z0roj, p1.TransparentColor);
            }
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(p1.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.AdditionShapeFixSize)
            {
                p0.z0ldk(z0ZzZzvmk.z0rsk, p1.AdditionShapeFixSize);
            }
            p0.z0ldk(z0ZzZzvmk.z0uek, p1.Alt);
            XAttributeList attributes = p1.Attributes;
            // The list is tested with z0isk() before the property is opened, so an empty list
            // leaves no property behind.
            if ((attributes != null) && (attributes.z0isk() > 0))
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(p0, attributes);
                p0.z0fdk();
            }
            if (p1.ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(p1.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            p0.z0ldk(z0ZzZzvmk.z0igj, p1.CustomAdditionShapeContent);

            if (p1.Image != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0rdk);
                z0qdk(p0, p1.Image);
                p0.z0hdk();
            }
            if (p1.z0lsk() != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0fuj, p1.z0lsk());
            }
            p0.z0ldk(z0ZzZzvmk.z0xfj, ((XTextObjectElement) p1).z0sdk());
            p0.z0ldk(z0ZzZzvmk.z0tzk, p1.z0fdk());
            if (p1.LinkInfo != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            // Enum values go out as strings through z0ZzZzvmk.z0qdk; the value 0 is not written.
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            PropertyExpressionInfoList expressions = ((XTextObjectElement) p1).z0edk();
            if ((expressions != null) && (expressions.Count > 0))
            {
                p0.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(p0, expressions);
                p0.z0fdk();
            }
            if (!p1.SaveContentInFile)
            {
                p0.z0ldk(z0ZzZzvmk.z0nlj, p1.SaveContentInFile);
            }
            VBScriptItemList scriptItems = p1.ScriptItems;
            if ((scriptItems != null) && (scriptItems.Count > 0))
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0fdk();
            }
            if (!p1.z0jdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0rrk, p1.z0jdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0vqj, p1.Source);
            p0.z0ldk(z0ZzZzvmk.z0hyj, ((XTextObjectElement) p1).z0qdk());
            p0.z0ldk(z0ZzZzvmk.z0tbj, p1.Title);
            p0.z0ldk(z0ZzZzvmk.z0xoj, p1.z0ldk());
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (((XTextObjectElement) p1).z0rdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dvk, ((XTextObjectElement) p1).z0rdk());
            }
            // The value 2 is left out; any other value is written as a VerticalAlignStyle.
            if ((int)p1.VAlign != 2)
            {
                p0.z0ldk(z0ZzZzvmk.z0gnj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.VAlign), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (p1.ValueBinding != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(p0, p1.ValueBinding);
                p0.z0hdk();
            }
            p0.z0ldk(z0ZzZzvmk.z0kyj, p1.z0udk());
            if (p1.ValueIndexOfRepeatedImage != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0bsj, p1.ValueIndexOfRepeatedImage);
            }
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            p0.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
        }

        /// <summary>
        /// Reads until the token kind is 14 or z0cfk returns false. Each token of kind 1 becomes a
        /// new TimeLineZoneInfo appended to p1; other tokens are passed over. Returns the list it
        /// was given.
        /// </summary>
        internal static TimeLineZoneInfoList z0qdk(z0ZzZznmk p0, TimeLineZoneInfoList p1)
        {
            while (p0.z0cfk() && (p0.z0idk() != ((z0ZzZzfsk) 14)))
            {
                if (p0.z0idk() == ((z0ZzZzfsk) 1))
                {
                    p1.Add(z0qdk(p0, new TimeLineZoneInfo()));
                }
            }
            return p1;
        }

        internal static ShapeWireLabelElement z0qdk(z0ZzZznmk p0, ShapeWireLabelElement p1)
        {
            // Stops at token kind 13 or when z0cfk returns false. Only tokens of kind 4 are taken
            // as property names.
            while (p0.z0cfk() && (p0.z0idk() != ((z0ZzZzfsk) 13)))
            {
                if (p0.z0idk() != ((z0ZzZzfsk) 4))
                {
                    continue;
                }
                string name = (string) p0.z0cdk();
                // If moving to the value fails, the name is dropped and the loop test runs again.
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0cgj)
                {
                    p1.z0zfk(p0.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ldj)
                {
                    p1.LabelAtLeft = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0amj)
                {
                    p1.LabelAtUp = p0.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ynj)
                {
                    // The style is read only when the value token is of kind 1; any other value is
                    // passed over by the next read.
                    if (p0.z0idk() == ((z0ZzZzfsk) 1))
                    {
                        p1.z0zfk(z0qdk(p0, new ContentStyle()));
                    }
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    p1.StyleIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    p1.Text = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    p1.z0kdk(p0.z0edk());
                }
                else if (name == z0ZzZzvmk.z0sbk)
                {
                    p1.z0kdk(p0.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0myj)
                {
                    p1.z0jdk(p0.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0obj)
                {
                    p1.z0ldk(p0.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0mbj)
                {
                    p1.z0zfk(p0.z0qdk());
                }
                else
                {
                    // Names not matched above are handed to z0kdk together with the target object.
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }

        internal static void z0qdk(z0ZzZzbmk p0, TitleLineInfoList p1)
        {
            // An empty list writes nothing, not even an empty array.
            if (p1.Count > 0)
            {
                p0.z0jdk();
                int count = p1.Count;
                for (int index = 0; index < count; index++)
                {
                    p0.z0ldk();
                    z0qdk(p0, p1[index]);
                    p0.z0adk();
                }
                p0.z0ddk();
            }
        }

        internal static void z0qdk(z0ZzZzbmk p0, RepeatedImageValueList p1)
        {
            if (p1.Count > 0)
            {
                p0.z0jdk();
                int num = p1.Count;
                for (int index = 0; index < num; index++)
                {
                    p0.z0ldk();
                    z0qdk(p0, p1[index]);
                    p0.z0adk();
                }
                p0.z0ddk();
            }
        }

        internal static DCEmitDataSourceFieldInfo z0qdk(z0ZzZznmk p0, DCEmitDataSourceFieldInfo p1)
        {
            while (p0.z0cfk() && (p0.z0idk() != ((z0ZzZzfsk) 13)))
            {
                if (p0.z0idk() != ((z0ZzZzfsk) 4))
                {
                    continue;
                }
                string str = (string) p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (str == z0ZzZzvmk.z0ock)
                {
                    p1.Name = p0.z0wdk();
                }
                else if (str == z0ZzZzvmk.z0opk)
                {
                    // The value read by z0adk is converted to the enum through z0ZzZzgpj.
                    p1.ValueType = z0ZzZzgpj<DCEmitDataSourceFieldInfoValueType>.z0zfk(p0.z0adk());
                }
                else
                {
                    p0.z0kdk(p1, str);
                }
            }
            return p1;
        }
    }
}
