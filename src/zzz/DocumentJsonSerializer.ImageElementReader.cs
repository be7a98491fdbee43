#pragma warning disable
namespace zzz
{
    using System;
    using System.Collections;
    using System.Drawing;

    public static partial class DocumentJsonSerializer
    {
        #region Read all element
        /// <summary>
        /// Deserialize member of element <see cref  = "RenraNia.Writer.Dom.XTextImageElement" / >.
        /// </summary>
        /// <param name  = "reader">XML Reader.</param>
        /// <param name  = "element">Object to deserialize.</param>
        /// <returns>Deserialized object.</returns>
        internal static RenraNia.Writer.Dom.XTextImageElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextImageElement element)
        {
            z0ZzZzcdk tokenReader = (z0ZzZzcdk)reader;
            string name = string.Empty;
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (tokenReader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ptk)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0utk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.PageImageInfoList pageImages = new RenraNia.Writer.Dom.PageImageInfoList();
                        while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                pageImages.Add(z0qdk(reader, new RenraNia.Writer.Dom.PageImageInfo()));
                            }
                        }
                        if (pageImages.Count > 0)
                        {
                            element.PageImages = pageImages;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zqj)
                {
                    element.z0jdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0wmk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.AdditionShape = z0qdk(reader, new RenraNia.ShapeEditor.Dom.ShapeDocument());
                    }
                }
                else if (name == z0ZzZzvmk.z0fmj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0sdj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    element.OffsetY = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0roj)
                {
                    element.TransparentColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk(reader.z0kdk(z0ZzZzvmk.z0vek));
                }
                else if (name == z0ZzZzvmk.z0rsk)
                {
                    element.AdditionShapeFixSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0uek)
                {
                    element.Alt = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0igj)
                {
                    element.CustomAdditionShapeContent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.z0gdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == z0ZzZzvmk.z0bjj)
                {
                    element.EnableEditImageAdditionShape = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zgj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0unj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0jfj)
                {
                    element.EnabledTransprentEncrypt = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    element.Height = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0rdk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.Image = z0qdk(reader, new RenraNia.Drawing.XImageValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0fuj)
                {
                    element.z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.KeepWidthHeightRate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nlj)
                {
                    element.SaveContentInFile = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0rrk)
                {
                    element.SmoothZoom = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0vqj)
                {
                    element.Source = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0hyj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    element.Title = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0gnj_jiejie20250110151206)
                {
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj);
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValueBinding = z0qdk(reader, new RenraNia.Writer.Data.XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0bsj)
                {
                    element.ValueIndexOfRepeatedImage = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    element.Width = reader.z0qdk();
                }
                else
                {
                    reader.z0kdk((object)element, name);
                }
            }
            return element;
        }

        /// <summary>
        /// Skip the items of an array.
        /// </summary>
        /// <param name  = "reader">XML Reader.</param>
        /// <param name  = "list">Array List returned as it is.</param>
        /// <returns></returns>
        internal static System.Collections.ArrayList z0qdk(z0ZzZznmk reader, System.Collections.ArrayList list)
        {
            z0ZzZzcdk tokenReader = (z0ZzZzcdk)reader;
            while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
            {
            }
            return list;
        }

        /// <summary>
        /// Serialize list of event expressions.
        /// </summary>
        /// <param name  = "writer">Writer.</param>
        /// <param name  = "list">List to write.</param>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Expression.EventExpressionInfoList list)
        {
            if (!(list.Count > 0))
            {
                return;
            }
            writer.z0jdk();
            int count = list.Count;
            for (int index = 0; index < count; index++)
            {
                writer.z0ldk();
                z0qdk(writer, list[index]);
                writer.z0adk();
            }
            writer.z0ddk();
        }
        #endregion

    }
}
