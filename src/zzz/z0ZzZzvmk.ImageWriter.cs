/*
 * Serializes an image element to a writer: its scalar properties first, then any nested lists and
 * objects, each through another z0qdk overload chosen by the argument's static type. Many scalars
 * are written only when they differ from a fixed value, while some go out unconditionally. Nested
 * content is bracketed by paired writer calls: z0kdk(key) … z0gdk() around list-like groups and
 * z0ldk(key) … z0hdk() around single objects, and every opening call is closed before the next
 * sibling starts. The shape-list overload dispatches each shape on its runtime type to a
 * type-specific overload. The rectangle and version-info overloads write those objects' fields.
 */
using System;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using RenraNia.Drawing;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 保存图像元素对象的属性信息
        /// </summary>
        /// <param name="writer"></param>
        internal static void z0qdk( z0ZzZzzmk writer , XTextImageElement DomImage )
        {
            // The casts call members through a base type. Both the uncast and cast z0ydk() are
            // written below, under z0zqj and z0unj respectively, so the two calls are separate
            // entries rather than one property written twice.
            if (((XTextElement)DomImage).z0kdk() != 0)
                writer.z0ldk(z0ptk, ((XTextElement)DomImage).z0kdk());
            // Name, and later Alt, Source, Title and the other unguarded calls, go to the writer
            // without a null check, so whatever the writer call does with a null value applies
            // here.
            writer.z0ldk(z0cgj, DomImage.z0mdk());
            writer.z0ldk(z0ock, DomImage.Name);

            // Boolean flags are written only when they differ from one fixed value, so the value
            // written is always that value. For example, when z0ydk() is false, z0zqj is written
            // as false; when it is true, nothing is written.
            if (!DomImage.z0ydk())
            {
                writer.z0kdk(z0zqj, DomImage.z0ydk());
            }
            if (DomImage.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, DomImage.StyleIndex);
            }
            if (!DomImage.Deleteable)
            {
                writer.z0kdk(z0fmj, DomImage.Deleteable);
            }
            // A float is compared exactly against 0f, so any nonzero value, however small, is
            // written.
            bool hasObjectColorValue = ((XTextObjectElement)DomImage).z0zfk() != 0f;
            if (hasObjectColorValue)
            {
                writer.z0ldk(z0sdj, ((XTextObjectElement)DomImage).z0zfk());
            }
            if (DomImage.OffsetY != 0f)
            {
                writer.z0ldk(z0iak, DomImage.OffsetY);
            }

            // ToArgb packs alpha together with red, green and blue, so a color with the same RGB
            // but a different alpha also differs from 16777215 and gets written.
            Color color = DomImage.TransparentColor;
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(z0roj, DomImage.TransparentColor);
            }
            // The enum-valued properties (ZOrderStyle, ContentReadonly, PrintVisibility,
            // TransparentEncryptMode, VAlign) are passed through the one-argument z0qdk overload
            // before writing. They are skipped when equal to their checked value: 0, Inherit, or 2
            // for VAlign.
            bool hasZOrder = DomImage.ZOrderStyle != 0;
            if (hasZOrder)
            {
                writer.z0ldk(z0mqk, z0qdk(DomImage.ZOrderStyle));
            }
            if (DomImage.AdditionShapeFixSize)
            {
                writer.z0kdk(z0rsk, DomImage.AdditionShapeFixSize);
            }
            writer.z0ldk(z0uek, DomImage.Alt);
            if (DomImage.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(DomImage.ContentReadonly));
            }

            writer.z0ldk(z0igj, DomImage.CustomAdditionShapeContent);
            if (!DomImage.z0gdk())
            {
                writer.z0kdk(z0yuj, DomImage.z0gdk());
            }
            writer.z0ldk(z0cik, ((XTextObjectElement)DomImage).z0kdk());

            if (!DomImage.EnableEditImageAdditionShape)
            {
                writer.z0kdk(z0bjj, DomImage.EnableEditImageAdditionShape);
            }
            if (DomImage.z0qdk())
            {
                writer.z0kdk(z0zgj, DomImage.z0qdk());
            }
            if (!((RenraNia.Writer.Dom.XTextObjectElement)DomImage).z0ydk())
            {
                writer.z0kdk(z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)DomImage).z0ydk());
            }
            if (DomImage.EnabledTransprentEncrypt)
            {
                writer.z0kdk(z0jfj, DomImage.EnabledTransprentEncrypt);
            }

            writer.z0ldk(z0gbk, DomImage.z0ddk());
            writer.z0ldk(z0qmk, DomImage.z0odk());
            writer.z0ldk(z0zwj, DomImage.Height);

            // Like StyleIndex and ValueIndexOfRepeatedImage, -1 is the value that suppresses
            // output here.
            if (DomImage.z0lsk() != -1)
            {
                writer.z0ldk(z0fuj, DomImage.z0lsk());
            }
            writer.z0ldk(z0xfj, ((XTextObjectElement)DomImage).z0sdk());
            writer.z0ldk(z0tzk, DomImage.z0fdk());

            // PrintVisibility is cast to int, so the test is against the numeric value 0 rather
            // than a named member.
            int printvisibility = (int)DomImage.PrintVisibility;
            if (printvisibility != 0)
            {
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(DomImage.PrintVisibility));
            }
            if (!DomImage.SaveContentInFile)
            {
                writer.z0kdk(z0nlj, DomImage.SaveContentInFile);
            }

            if (!DomImage.z0jdk())
            {
                writer.z0kdk( z0rrk , DomImage.z0jdk());
            }
            writer.z0ldk(z0vqj, DomImage.Source);
            writer.z0ldk(z0hyj, ((XTextObjectElement)DomImage).z0qdk());

            writer.z0ldk(z0tbj, DomImage.Title);
            writer.z0ldk(z0xoj, DomImage.z0ldk());
            if (DomImage.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0yqk, z0qdk(DomImage.TransparentEncryptMode));
            }

            if (((XTextObjectElement)DomImage).z0rdk() != 0)
            {
                writer.z0ldk(z0dvk, ((XTextObjectElement)DomImage).z0rdk());
            }
            if ((int)DomImage.VAlign != 2)
            {
                writer.z0ldk(z0gnj_jiejie20250110151206, z0qdk(DomImage.VAlign));
            }
            writer.z0ldk(z0kyj, DomImage.z0udk());

            if (DomImage.ValueIndexOfRepeatedImage != -1)
            {
                writer.z0ldk(z0bsj, DomImage.ValueIndexOfRepeatedImage);
            }
            if (!DomImage.Visible)
            {
                writer.z0kdk(z0nck, DomImage.Visible);
            }
            writer.z0ldk(z0pok, DomImage.Width);

            // PageImages may be null. The count is read once and drives both the emptiness test
            // and the loop, so a null or empty list writes no page-image group at all.
            PageImageInfoList pageImages = null;
            int pageImageCount = 0;
            bool hasPageImages = false;
            if (DomImage.PageImages != null)
            {
                pageImages = DomImage.PageImages;
                pageImageCount = pageImages.Count;
                hasPageImages = pageImageCount > 0;
            }

            if (hasPageImages)
            {
                writer.z0kdk(z0utk);
                for (int index = 0; index < pageImageCount; index++)
                {
                    // Each page entry is opened with key z0rdk, the same key used further down for
                    // the Image object, but here it is closed with z0gdk instead of z0hdk.
                    writer.z0kdk(z0rdk);
                    z0qdk(writer, pageImages[index]);
                    writer.z0gdk();
                }
                writer.z0gdk();
            }

            // Single nested objects (addition shape, z0wdk(), Image, LinkInfo, ValueBinding) are
            // written only when non-null, each wrapped in z0ldk(key) and z0hdk().
            if (DomImage.AdditionShape != null)
            {
                writer.z0ldk(z0wmk);
                z0qdk(writer, DomImage.AdditionShape);
                writer.z0hdk();
            }

            XAttributeList allatts = DomImage.Attributes;
            // The attribute count comes from z0isk(), and the group is skipped when the list is
            // null or that count is zero.
            if (allatts != null && allatts.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, allatts);
                writer.z0gdk();
            }

            if (DomImage.z0wdk() != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, DomImage.z0wdk());
                writer.z0hdk();
            }

            if (DomImage.Image != null)
            {
                writer.z0ldk(z0rdk);
                z0qdk(writer, DomImage.Image);
                writer.z0hdk();
            }

            if (DomImage.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, DomImage.LinkInfo);
                writer.z0hdk();
            }

            // Property expressions and script items, like page images, are list groups that are
            // omitted when null or empty.
            PropertyExpressionInfoList tms 
                = ((XTextObjectElement)DomImage).z0edk();
            if (tms != null && tms.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, tms);
                writer.z0gdk();
            }

            VBScriptItemList scripts = DomImage.ScriptItems;
            if (scripts != null && scripts.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, scripts);
                writer.z0gdk();
            }

            if (DomImage.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, DomImage.ValueBinding);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// 输出文本图像元素的附加附件形状定义XML数据
        /// </summary>
        /// <param name="writer">输出对象</param>
        /// <param name="shapes">图形形状定义</param>
        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.ShapeEditor.Dom.ShapeElementList shapes )
        {
            // The early return on an empty list produces the same output as letting the loop run
            // zero times.
            if (shapes.Count == 0)
                return;
            int tempColCount = shapes.Count;
            for (int i = 0; i < tempColCount; i++)
            {
                RenraNia.ShapeEditor.Dom.ShapeElement item = shapes[i];
                // The type checks run in order and the first match wins, so a shape matching
                // several of the tested types is written under the earliest matching key. This
                // flag is computed up front but only tested after the single-line branch.
                bool islinesshape = item is RenraNia.ShapeEditor.Dom.ShapeLinesElement;
                // Each branch opens a group with a type-specific key, writes the shape through the
                // overload for that cast type, and closes the group.
                if (item is RenraNia.ShapeEditor.Dom.ShapeDocument )
                {
                    writer.z0kdk(z0dpj);
                    z0qdk( writer , item as RenraNia.ShapeEditor.Dom.ShapeDocument );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage )
                {
                    writer.z0kdk(z0ouk);
                    z0qdk( writer , item as RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeDocumentPage)
                {
                    writer.z0kdk(z0pqj);
                    z0qdk( writer , item as RenraNia.ShapeEditor.Dom.ShapeDocumentPage );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeContainerElement)
                {
                    writer.z0kdk(z0irj);
                    z0qdk( writer , item as RenraNia.ShapeEditor.Dom.ShapeContainerElement );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeEllipseElement)
                {
                    writer.z0kdk(z0vnk);
                    z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeEllipseElement)item );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)
                {
                    writer.z0kdk(z0bwk);
                    z0qdk( writer , item as RenraNia.ShapeEditor.Dom.ShapeWireLabelElement );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeLineElement)
                {
                    writer.z0kdk(z0nrk);
                    z0qdk( writer, (RenraNia.ShapeEditor.Dom.ShapeLineElement)item );
                    writer.z0gdk();
                }
                else if (islinesshape)
                {
                    writer.z0kdk(z0rpj);
                    z0qdk( writer, (RenraNia.ShapeEditor.Dom.ShapeLinesElement)item );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapePolygonElement)
                {
                    writer.z0kdk(z0hrj);
                    z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapePolygonElement)item );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeZoomInElement)
                {
                    writer.z0kdk(z0naj);
                    z0qdk( writer, (RenraNia.ShapeEditor.Dom.ShapeZoomInElement)item );
                    writer.z0gdk();
                }
                else if (item is RenraNia.ShapeEditor.Dom.ShapeRectangleElement)
                {
                    writer.z0kdk(z0xhj);
                    z0qdk( writer, (RenraNia.ShapeEditor.Dom.ShapeRectangleElement)item );
                    writer.z0gdk();
                }
                else if (item != null)
                {
                    writer.z0kdk(z0yok);
                    // The item is passed with its static base type, so C# overload resolution
                    // picks the overload declared for that base type, not one for its runtime
                    // type.
                    z0qdk( writer, item );
                    writer.z0gdk();
                }
            }//for i
        }

        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.ShapeEditor.Dom.ShapeRectangleElement rect )
        {
            // The values compared with 100f are written under z0zwj and z0pok, the same keys the
            // image method uses for Height and Width, and are omitted when exactly 100.
            if (rect.z0gdk() != 100f)
                writer.z0ldk(z0zwj, rect.z0gdk());

            // A rounding value of exactly 0f is not written; any other value, negative included,
            // is.
            bool roundedge = rect.z0ddk() != 0f;
            if (roundedge)
            {
                writer.z0ldk(z0xik, rect.z0ddk());
            }

            if (rect.StyleIndex != -1)
                writer.z0ldk(z0agj, rect.StyleIndex);
            // This value and the z0zfk() written under z0cgj are always written, with no default
            // check.
            writer.z0ldk(z0xsk, rect.z0hdk());

            bool hasValue = rect.z0fdk() != 0f;
            if (hasValue)
                writer.z0ldk(z0aik, rect.z0fdk());
            if (rect.z0sdk() != 100f)
                writer.z0ldk(z0pok, rect.z0sdk());
            writer.z0ldk(z0cgj, ((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0zfk());

            if (!rect.Resizeable)
                writer.z0kdk(z0mwj, rect.Resizeable);

            // Through the ShapeElement cast, a false z0ddk() is written under z0nck, the key the
            // image method uses for its Visible flag.
            if (!((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0ddk())
                writer.z0kdk(z0nck, ((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0ddk());

            // The nested object from z0fdk() is written as a bracketed child only when non-null,
            // using the same z0ldk and z0hdk pairing as the image's nested objects.
            if (((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0fdk() != null)
            {
                writer.z0ldk(z0ynj);
                z0qdk(writer, ((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0fdk());
                writer.z0hdk();
            }
        }

        /// <summary>
        /// 输出元素的时间戳
        /// </summary>
        /// <param name="writer">输出对象</param>
        /// <param name="info">时间戳</param>
        internal static void z0qdk( z0ZzZzzmk writer, PageContentVersionInfo info )
        {
            // Both fields are written unconditionally, including zero values. The method does not
            // check info for null, so it must not be called with null.
            writer.z0ldk(z0trk, info.PageIndex);
            writer.z0ldk(z0zmj, info.Version);
        }
    }
}
