/*
 * Converts document model objects to and from XML. The readers pull data from the XmlReader held
 * by a z0ZzZzxmk engine, and the writers push attributes and nested elements through a z0ZzZzzmk
 * engine. A reader scans the element's attributes first, then, where it reads children, loops over
 * child elements until the closing tag. It matches each local name against shared name fields,
 * recurses into the z0qdk overload for the nested type, and hands unmatched child elements to the
 * engine's z0zfk together with the owning object. The writers leave out most values equal to their
 * defaults, so a reader has to keep those defaults for a round trip to hold.
 */
using System;
using System.Drawing;
using System.Xml;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer;
using RenraNia.Chart;
using RenraNia.ShapeEditor;
namespace zzz
{
    /// <summary>
    /// 持久性数据存储管理器
    /// </summary>
    public static partial class z0ZzZzvmk
    {
        #region 输入域列表   (RenraNia.Writer.Dom.InputFieldListItemList)

        /// <summary>
        /// Reads a list element whose children are list items. The reader must be on the list's
        /// start tag. Each child named z0hsk becomes a new InputFieldListItem, is filled by its
        /// z0qdk overload and is appended in document order. The list element's own attributes are
        /// not read, and the passed-in list is not cleared, so items it already holds stay ahead of
        /// the new ones.
        /// </summary>
        internal static RenraNia.Writer.Dom.InputFieldListItemList z0qdk(
            z0ZzZzxmk enginevar,
            RenraNia.Writer.Dom.InputFieldListItemList item)
        {
            XmlReader reader = enginevar.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            // The loop stops at the list's closing tag, or at None when the input ends early.
            while (type != XmlNodeType.EndElement && type != XmlNodeType.None)
            {
                if (type == XmlNodeType.Element)
                {
                    if (reader.LocalName == z0hsk)
                    {
                        item.Add( z0qdk(enginevar, new InputFieldListItem()));
                    }
                    else
                    {
                        enginevar.z0zfk(item, reader.LocalName);
                    }
                }
                // MoveToContent skips whitespace, comments and processing instructions between
                // children, so the type check sees the next element or end tag.
                reader.MoveToContent();
                type = reader.NodeType;
            }
            // Consumes the list's end tag and leaves the reader on whatever follows, so the
            // caller's own loop can go on from there.
            reader.ReadEndElement();
            return item;
        }
        #endregion

        #region 图片文档页面

        /// <summary>
        /// Fills an image page from its element. Attributes come first, then optional children for
        /// the style, the shape list and the image. The same page object is returned so a parent
        /// reader can assign it in one step.
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage z0qdk( z0ZzZzxmk enginevar, RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage item)
        {
            XmlReader reader = enginevar.z0jdk();
            bool hasAttibutes = reader.MoveToFirstAttribute();
            string localName = null;
            bool isEmpty;
            // Attributes are taken in document order, and a name with no branch below is ignored
            // without error.
            while (hasAttibutes)
            {
                localName = reader.LocalName;
                if (localName == z0krk)
                {
                    // XmlConvert.ToBoolean accepts only true, false, 1 or 0 and throws
                    // FormatException on anything else, which ends the whole read.
                    item.AutoSize = XmlConvert.ToBoolean(reader.Value);
                }
                else if (localName == z0zwj)
                {
                    item.z0jdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (localName == z0xik)
                {
                    item.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (localName == z0agj)
                {
                    item.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (localName == z0aik)
                {
                    item.z0zfk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (localName == z0pok)
                {
                    item.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (localName == z0cgj)
                {
                    (( RenraNia.ShapeEditor.Dom.ShapeElement)item).z0zfk(enginevar.z0zfk(reader.Value));
                }
                else if (localName == z0xsk)
                {
                    item.z0zfk(enginevar.z0zfk(reader.Value));
                }
                else if (localName == z0nck)
                {
                    item.z0kdk(XmlConvert.ToBoolean(reader.Value));
                }
                hasAttibutes = reader.MoveToNextAttribute();
            }
            // MoveToElement returns from the last attribute to the element node. Without it,
            // IsEmptyElement would be read on an attribute and report false, and ReadStartElement
            // would not start from the element.
            reader.MoveToElement();
            // A self-closing page has no children, so Skip moves past it and the page keeps only
            // what its attributes set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return item;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            while (type != XmlNodeType.EndElement && type != XmlNodeType.None)
            {
                if (type == XmlNodeType.Element)
                {
                    localName = reader.LocalName;
                    if (localName == z0ynj)
                    {
                        // An empty style element that carries attributes is still read, since
                        // those attributes hold values. Only a bare self-closing one is skipped,
                        // and the page's style is then left untouched.
                        isEmpty = reader.IsEmptyElement && reader.AttributeCount == 0;
                        if (isEmpty)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            item.z0zfk(z0qdk(enginevar, new RenraNia.Drawing.ContentStyle()));
                        }
                    }
                    else if (localName == z0ysk)
                    {
                        // Unlike the style and image branches, this one skips the shape list
                        // whenever it is self-closing, even if it has attributes. Elements then
                        // keeps its previous value.
                        if (reader.IsEmptyElement == false)
                        {
                            item.Elements = z0qdk(enginevar, new RenraNia.ShapeEditor.Dom.ShapeElementList());
                        }
                        else
                        {
                            reader.Skip();
                        }
                    }
                    else if (localName == z0rdk)
                    {
                        isEmpty = reader.IsEmptyElement && reader.AttributeCount == 0;
                        if (isEmpty)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            item.Image = z0qdk(enginevar, new RenraNia.Drawing.XImageValue());
                        }
                    }
                    else
                    {
                        // An unmatched child is handed to the engine with the page as owner, so
                        // the loop still advances past it.
                        enginevar.z0zfk(item, localName);
                    }
                }
                reader.MoveToContent();
                type = reader.NodeType;
            }
            reader.ReadEndElement();
            return item;
        }
        
        #endregion


        /// <summary>
        /// Reads a template document from its attributes alone. KBID and Content come from two
        /// named attributes through the engine's z0zfk conversion, and any other attribute is
        /// ignored. Skip then moves past the whole element whether the reader sits on the element
        /// or on its last attribute, so child content is never read.
        /// </summary>
        internal static RenraNia.Writer.Data.KBTemplateDocument z0qdk(z0ZzZzxmk enginevar, RenraNia.Writer.Data.KBTemplateDocument item)
        {
            XmlReader reader = enginevar.z0jdk();
            bool hasAttributes = reader.MoveToFirstAttribute();
            while (hasAttributes)
            {
                string localName = reader.LocalName;
                if (localName == z0yij)
                {
                    item.KBID = enginevar.z0zfk(reader.Value);
                }
                else if (localName == z0vfj)
                {
                    item.Content = enginevar.z0zfk(reader.Value);
                }
                hasAttributes = reader.MoveToNextAttribute();
            }
            reader.Skip();
            return item;
        }

        #region 图表标题样式列表

        /// <summary>
        /// Writes each caption style as its own child element named by z0hsk, one element per
        /// entry, in list order.
        /// </summary>
        internal static void z0qdk(
            z0ZzZzzmk enginevar,
            RenraNia.Chart.ChartCaptionStyleList values)
        {
            // An empty list writes nothing at all, so a reader has to treat a missing entry as an
            // empty list.
            if (values.Count <= 0)
            {
                return;
            }
            int n = values.Count;
            for (int iCount = 0; iCount < n; iCount++)
            {
                // 创建子节点
                enginevar.z0kdk(z0hsk);
                // The style's overload writes into the element opened just above. z0gdk then
                // closes it, so opens and closes stay paired for every entry.
                z0qdk(enginevar, values[iCount]);
                enginevar.z0gdk();
            }
        }

        #endregion

        /// <summary>
        /// Writes a content style as attributes of the element the caller has already opened,
        /// optionally followed by one nested element. Almost every value is written only when it
        /// differs from its default: true for most flags, nonzero for numbers, black for most
        /// colors. A reader must therefore leave absent attributes at those same defaults. Three
        /// values are always written: z0nsk under z0mnk, z0fqk under z0uak and z0zsk under z0itk.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk enginevar, RenraNia.Drawing.ContentStyle item)
        {
            if (item.z0sqk_caldavel20250110151206())
            {
                enginevar.z0kdk(z0ick, item.z0sqk_caldavel20250110151206());
            }
            if (item.z0hsk())
            {
                enginevar.z0kdk(z0upj, item.z0hsk());
            }
            if (item.z0bsk())
            {
                enginevar.z0kdk(z0awj, item.z0bsk());
            }
            if (item.z0sak())
            {
                enginevar.z0kdk(z0hdj, item.z0sak());
            }
            if (item.z0gsk() != 0)
            {
                enginevar.z0ldk(z0ewj, item.z0gsk());
            }
            enginevar.z0ldk(z0mnk, item.z0nsk());
            if (item.z0qdk() != 0)
            {
                enginevar.z0ldk(z0qvj, item.z0qdk());
            }
            if (item.z0lqk() != 0)
            {
                // Some values go through a z0qdk conversion overload before writing, and the
                // value's type picks which overload that is.
                enginevar.z0ldk(z0rqj, z0qdk(item.z0lqk()));
            }
            if (item.z0hak() != 0)
            {
                enginevar.z0ldk(z0tpj, z0qdk(item.z0hak()));
            }
            // Colors are compared with ToArgb, so a named color and an unnamed one with the same
            // channels count as equal. This color's default is Transparent, while the other colors
            // checked below default to Black.
            if (item.z0bdk().ToArgb() != Color.Transparent.ToArgb())
            {
                enginevar.z0ldk(z0jrk, item.z0bdk());
            }
            if (item.z0vak().ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0ebk, item.z0vak());
            }
            if (item.z0kdk() != System.Drawing.ContentAlignment.TopLeft)
            {
                // Enum values are turned into text by z0ZzZzgpj<T>.z0ldk, and TopLeft, being the
                // default, is never written.
                enginevar.z0ldk(z0hkj, z0ZzZzgpj<System.Drawing.ContentAlignment>.z0ldk(item.z0kdk()));
            }
            if (item.z0dsk() != 0)
            {
                enginevar.z0ldk(z0cuj, item.z0dsk());
            }
            if (item.z0fak() != 0)
            {
                enginevar.z0ldk(z0jzk, item.z0fak());
            }
            if (item.z0pak())
            {
                enginevar.z0kdk(z0ysj, item.z0pak());
            }
            if (item.z0msk() != XBrushStyleConst.Solid)
            {
                enginevar.z0ldk(z0nek, z0ZzZzgpj<XBrushStyleConst>.z0ldk(item.z0msk()));
            }
            if (item.z0hdk())
            {
                enginevar.z0kdk(z0omj, item.z0hdk());
            }
            Color borderColor = item.z0jdk();
            if (borderColor.ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0fhj, item.z0jdk());
            }
            if (item.z0zak().ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0hek, item.z0zak());
            }
            Color backColor = item.z0xdk_jiejie20250110151206();
            if (backColor.ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0tkj, item.z0xdk_jiejie20250110151206());
            }
            if (item.z0ydk() != 0)
            {
                enginevar.z0ldk(z0wpj, item.z0ydk());
            }
            if (item.z0eak() != 0)
            {
                enginevar.z0ldk(z0moj, z0qdk(item.z0eak()));
            }
            if (item.z0isk().ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0wck, item.z0isk());
            }
            if (item.z0wdk() != 0)
            {
                enginevar.z0ldk(z0sek, z0qdk(item.z0wdk()));
            }
            if (item.z0ksk().ToArgb() != Color.Black.ToArgb())
            {
                enginevar.z0ldk(z0rck, item.z0ksk());
            }
            enginevar.z0ldk(z0uak, item.z0fqk());
            if (item.z0aqk())
            {
                enginevar.z0kdk(z0ybk, item.z0aqk());
            }
            if (item.z0tdk() != 0)
            {
                enginevar.z0ldk(z0dck, item.z0tdk());
            }
            if (item.z0jqk())
            {
                enginevar.z0kdk(z0foj, item.z0jqk());
            }
            if (item.z0aak() != 0)
            {
                enginevar.z0ldk(z0zwj, item.z0aak());
            }
            // Here the default is -1 rather than 0, so a stored 0 is written. For example, z0gak()
            // returning 0 produces the attribute with value 0, while -1 produces none.
            if (item.z0gak() != -1)
            {
                enginevar.z0ldk(z0eck, item.z0gak());
            }
            if (item.z0dqk_caldavel20250110151206())
            {
                enginevar.z0kdk(z0jck, item.z0dqk_caldavel20250110151206());
            }
            if (item.z0wak() != 0)
            {
                enginevar.z0ldk(z0xzk, z0qdk(item.z0wak()));
            }
            if (item.z0osk() != 0)
            {
                enginevar.z0ldk(z0zpk, item.z0osk());
            }
            if (item.z0mdk() != 0)
            {
                enginevar.z0ldk(z0xik, item.z0mdk());
            }
            if (item.z0lsk() != 0)
            {
                enginevar.z0ldk(z0ndk, item.z0lsk());
            }
            if (item.z0csk() != 0)
            {
                enginevar.z0ldk(z0yjj, item.z0csk());
            }
            if (item.z0ddk() != 0)
            {
                enginevar.z0ldk(z0lpk, item.z0ddk());
            }
            if (item.z0idk() != 0)
            {
                enginevar.z0ldk(z0olj, z0qdk(item.z0idk()));
            }
            if (item.z0qak() != 0)
            {
                enginevar.z0ldk(z0mpj, item.z0qak());
            }
            if (item.z0rak() != 0)
            {
                enginevar.z0ldk(z0wzk, item.z0rak());
            }
            if (item.z0qsk() != 0)
            {
                enginevar.z0ldk(z0kkj, item.z0qsk());
            }
            if (item.z0tak() != 0)
            {
                enginevar.z0ldk(z0edk, item.z0tak());
            }
            if (item.z0esk())
            {
                enginevar.z0kdk(z0vej, item.z0esk());
            }
            if (item.z0dak() != 0)
            {
                enginevar.z0ldk(z0gek, item.z0dak());
            }
            if (item.z0uak() != 0)
            {
                enginevar.z0ldk(z0pqk, item.z0uak());
            }
            if (item.z0cdk() != 0)
            {
                enginevar.z0ldk(z0uaj, item.z0cdk());
            }
            if (item.z0gqk() != 0)
            {
                enginevar.z0ldk(z0dlj, item.z0gqk());
            }
            if (item.z0lak())
            {
                enginevar.z0kdk(z0zmk, item.z0lak());
            }
            if (item.z0ask())
            {
                enginevar.z0kdk(z0phj, item.z0ask());
            }
            if (item.z0zdk() != ParagraphListStyle.None)
            {
                enginevar.z0ldk(z0zsk, z0ZzZzgpj<ParagraphListStyle>.z0ldk(item.z0zdk()));
            }
            if (item.z0zfk())
            {
                enginevar.z0kdk(z0ukj, item.z0zfk());
            }
            // Same rule as above: -1 is the unwritten default, so 0 still reaches the output.
            if (item.z0odk() != -1)
            {
                enginevar.z0ldk(z0kok, item.z0odk());
            }
            if (item.z0edk() != 0)
            {
                enginevar.z0ldk(z0swk, item.z0edk());
            }
            if (item.z0adk())
            {
                enginevar.z0kdk(z0ypk, item.z0adk());
            }
            if (item.z0sdk() != 0)
            {
                enginevar.z0ldk(z0vik_caldavel20250110151206, item.z0sdk());
            }
            if (item.z0rsk() != 0)
            {
                enginevar.z0ldk(z0cuk, item.z0rsk());
            }
            if (item.z0tsk() != 0)
            {
                enginevar.z0ldk(z0jaj, item.z0tsk());
            }
            if (item.z0rdk() != 0)
            {
                enginevar.z0ldk(z0nmj, item.z0rdk());
            }
            if (item.z0nak())
            {
                enginevar.z0kdk(z0gsk, item.z0nak());
            }
            if (item.z0hqk())
            {
                enginevar.z0kdk(z0otk, item.z0hqk());
            }
            if (item.z0pdk())
            {
                enginevar.z0kdk(z0klj, item.z0pdk());
            }
            if (item.z0jak() != 0)
            {
                enginevar.z0ldk(z0aik, item.z0jak());
            }
            if (item.z0xsk())
            {
                enginevar.z0kdk(z0ryj, item.z0xsk());
            }
            enginevar.z0ldk(z0itk, item.z0zsk());
            if (item.z0vsk() != TextUnderlineStyle.Single)
            {
                enginevar.z0ldk(z0nij, z0qdk(item.z0vsk()));
            }
            if (item.z0wsk())
            {
                enginevar.z0kdk(z0gtk, item.z0wsk());
            }
            if (item.z0kqk() != RenderVisibility.All)
            {
                enginevar.z0ldk(z0yyk, z0ZzZzgpj<RenderVisibility>.z0ldk(item.z0kqk()));
            }
            // These two flags default to true, so they are written only when false, the reverse of
            // the other flags.
            if (!item.z0ssk())
            {
                enginevar.z0kdk(z0nck, item.z0ssk());
            }
            if (!item.z0vdk())
            {
                enginevar.z0kdk(z0ork, item.z0vdk());
            }
            if (item.z0ysk() != 0f)
            {
                enginevar.z0ldk(z0pok, item.z0ysk());
            }
            // The default here is 1, so a value of 0 is written. For example, 0.5 is written and 1
            // is left out.
            if (item.z0fdk() != 1)
            {
                enginevar.z0ldk(z0tyk, item.z0fdk());
            }
            // With no nested object the method ends here, having written attributes only.
            if (item.z0fsk() == null)
            {
                return;
            }
            // The nested object is written as a child element named z0cnj, after every attribute,
            // because an XML element's attributes must be written before its content.
            enginevar.z0ldk(z0cnj);
            z0qdk(enginevar, item.z0fsk());
            enginevar.z0hdk();
        }
        /// <summary>
        /// Maps a DCCASignMode to its stored text. Values 0 to 2 index the z0wfj table, so that
        /// table needs at least three entries. For example, (DCCASignMode)1 returns z0wfj[1], while
        /// a negative value or a value of 3 or more, such as (DCCASignMode)5, falls through to
        /// z0ZzZzkbj.z0hdk with the raw integer.
        /// </summary>
        internal static string z0qdk(DCCASignMode input)
        {
            if ((int)input >= 0 && (int)input < 3)
            {
                return z0wfj[(int)input];
            }
            return z0ZzZzkbj.z0hdk((int)input);
        }
    }
}
