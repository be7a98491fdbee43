/*
 * Converts between XML and document objects through overloads of z0qdk. One fills an
 * XTextElementList from the child elements of the current XML element, and one fills a
 * ListSourceInfo from attributes and a nested item list. Two others write temperature-chart grid
 * settings and a list of points. The readers share the XmlReader taken from a z0ZzZzxmk owner and
 * expect it on the start tag of the element they decode; the writers emit through a z0ZzZzzmk
 * owner. Reading an element list is recursive: each recognised child tag creates a fresh element
 * object and hands it to the z0qdk overload for its type.
 */
namespace zzz
{
   using System.Collections.Generic;
   using System.Xml;
   using System.Drawing;

   using RenraNia.Writer;
   using RenraNia.Writer.Data;
   using RenraNia.Writer.Dom;
   using RenraNia.Writer.Extension;
   using RenraNia.Writer.Extension.Medical;

   public static partial class z0ZzZzvmk
   {
       #region 读取元素列表
       /// <summary>
       /// 从XML读取元素集合对象
       /// </summary>
       /// <param name="owner">所属文档对象对象</param>
       /// <param name="collection">元素集合对象</param>
       internal static RenraNia.Writer.Dom.XTextElementList z0qdk(
           z0ZzZzxmk owner, 
           RenraNia.Writer.Dom.XTextElementList collection )
       {
           // The reader is shared with the owner, so every step here advances the same cursor that
           // the caller and nested reads use; it must rest on the list's start tag before the
           // call.
           System.Xml.XmlReader r = owner.z0jdk();
           string name ;
           // Consumes the container's start tag so the loop below sees its children; it throws if
           // the current node is not an element.
           r.ReadStartElement();
           r.MoveToContent();
           XmlNodeType nt = r.NodeType;
           // Runs until the container's closing tag or the end of input; MoveToContent at the
           // loop's foot passes over whitespace, comments and processing instructions between
           // children.
           while(nt != XmlNodeType.EndElement && nt != XmlNodeType.None)
           {
               if (nt == XmlNodeType.Element)
               {
                   // LocalName ignores any namespace prefix, so children are told apart by local
                   // name alone.
                   name = r.LocalName;
                   // Casting to object makes every name test a reference comparison, so a tag
                   // matches only when the reader returns the very same string instance as the
                   // field, as atomized names from a shared XmlNameTable are. This branch decodes
                   // a run of characters that share one style.
                   if (name == (object)z0xsk)
                   {
                       // Defaults used when the attributes are absent: style index -1 and a count
                       // of 0, which sends the element down the text branch.
                       int styleIndex = -1;
                       int count = 0;
                       while (r.MoveToNextAttribute())
                       {
                           if (r.LocalName == (object)z0agj)
                           {
                               // XmlConvert.ToInt32 throws on text that is not a whole number in
                               // Int32 range rather than falling back to the default.
                               styleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                           }
                           else if (r.LocalName == (object)z0iok)
                           {
                               count = System.Xml.XmlConvert.ToInt32(r.Value);
                           }
                       }
                       // A positive count means the element stands for that many spaces, and any
                       // text inside it is discarded; for example count 3 with style 2 adds three
                       // ' ' characters, each carrying style index 2.
                       if (count > 0)
                       {
                           // Skip moves past the whole element, including any text it holds,
                           // before the spaces are added.
                           r.Skip();
                           for (int i = 0; i < count; i++)
                           {
                               collection.AddRaw(new RenraNia.Writer.Dom.XTextCharElement(
                                   ' ',
                                   null,
                                   null,
                                   styleIndex));
                           }
                       }
                       else
                       {
                           // After the attribute loop the reader sits on an attribute;
                           // MoveToContent returns it to the owning element, which
                           // ReadElementString requires.
                           r.MoveToContent();
                           // ReadElementString returns the element's text, or an empty string for
                           // an empty element, and moves past its end tag; it throws if the
                           // element has child elements.
                           string text = r.ReadElementString();
                           // The whole text and its style index are handed with the collection to
                           // XTextCharElement.z0ldk; nothing is added to the collection directly
                           // here.
                           RenraNia.Writer.Dom.XTextCharElement.z0ldk(collection, text, styleIndex);
                       }
                   }
                   else if (name == (object)z0ozk)
                   {
                       // Every remaining branch follows one pattern: create an empty element of
                       // the type named by the tag, let the z0qdk overload for that type read the
                       // tag's contents into it, and add what that call returns with AddRaw. To
                       // support a new tag, add a branch of the same shape before the final else.
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextParagraphFlagElement() ));
                   }
                   else if (name == (object)z0odk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextParagraphElement() ));
                   }
                   else if (name == (object)z0jkj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextAccountingNumberElement() ));
                   }
                   else if (name == (object)z0kxk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextBarcodeFieldElement() ));
                   }
                   else if (name == (object)z0qbk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextBeanFieldElement() ));
                   }
                   else if (name == (object)z0suk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextBlankLineElement() ));
                   }
                   else if (name == (object)z0lij)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextBookmark() ));
                   }
                   else if (name == (object)z0rrj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextButtonElement() ));
                   }
                   else if (name == (object)z0pck)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextCheckBoxElement() ));
                   }
                   else if (name == (object)z0kgj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextChartElement() ));
                   }
                   else if (name == (object)z0qoj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextContentLinkFieldElement() ));
                   }
                   else if (name == (object)z0dqk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextControlHostElement() ));
                   }
                   else if (name == (object)z0ark)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextCustomShapeElement() ));
                   }
                   else if (name == (object)z0eej)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDirectoryFieldElement() ));
                   }
                   else if (name == (object)z0sck)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocument() ));
                   }
                   else if (name == (object)z0tqk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocumentBodyElement() ));
                   }
                   else if (name == (object)z0wvk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocumentHeaderElement() ));
                   }
                   else if (name == (object)z0ilj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement() ));
                   }
                   else if (name == (object)z0jxk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocumentFooterElement() ));
                   }
                   else if (name == (object)z0ytj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement() ));
                   }
                   else if (name == (object)z0hfj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextFileBlockElement() ));
                   }
                   else if (name == (object)z0wqj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextHorizontalLineElement() ));
                   }
                   else if (name == (object)z0rdk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextImageElement() ));
                   }
                   else if (name == (object)z0rjj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextInputFieldElement() ));
                   }
                   else if (name == (object)z0mtj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextLabelElement() ));
                   }
                   else if (name == (object)z0duj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextLineBreakElement() ));
                   }
                   else if (name == (object)z0rbk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextMediaElement() ));
                   }
                   else if (name == (object)z0gzk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement() ));
                   }
                   else if (name == (object)z0zvk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextNewBarcodeElement() ));
                   }
                   else if (name == (object)z0ezk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextNewMedicalExpressionElement() ));
                   }
                   else if (name == (object)z0njj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextPageBreakElement() ));
                   }
                   else if (name == (object)z0yfj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextPageInfoElement() ));
                   }
                   else if (name == (object)z0rtk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextPartitionImageElement() ));
                   }
                   else if (name == (object)z0ggj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextRadioBoxElement() ));
                   }
                   else if (name == (object)z0bpj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextRemarkElement()));
                   }
                   else if (name == (object)z0msk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextRulerElement() ));
                   }
                   else if (name == (object)z0qfj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextSectionElement() ));
                   }
                   else if (name == (object)z0spk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextSignElement() ));
                   }
                   else if (name == (object)z0lpj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextSignImageElement() ));
                   }
                   else if (name == (object)z0ffj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextSubDocumentElement() ));
                   }
                   else if (name == (object)z0paj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTableCellElement() ));
                   }
                   else if (name == (object)z0aqj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTableColumnElement() ));
                   }
                   else if (name == (object)z0evk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTableElement() ));
                   }
                   else if (name == (object)z0ydj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTableRowElement() ));
                   }
                   else if (name == (object)z0znk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTDBarcodeElement() ));
                   }
                   else if (name == (object)z0qyk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextTemperatureChartElement() ));
                   }
                   else if (name == (object)z0dsk)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextPieElement() ));
                   }
                   else if (name == (object)z0kqj)
                   {
                       collection.AddRaw(z0qdk(owner, new RenraNia.Writer.Dom.XTextWhiteSpacesElement() ));
                   }
                   else
                   {
                       // Tags not listed above go to owner.z0zfk with the collection and tag name.
                       // Like every branch, this call has to move the reader past the current
                       // element, because the MoveToContent below does not leave an element's
                       // start tag and the loop would otherwise see the same node again.
                       owner.z0zfk(collection, name) ;
                   }
               }
               // Steps over non-content nodes to the next child or to the closing tag, then the
               // loop re-reads the node type.
               r.MoveToContent();
               nt = r.NodeType;
           }// while
           // Consumes the container's closing tag, leaving the reader on the following node for
           // the caller; it throws if the reader is not on an end tag.
           r.ReadEndElement();
           // Returns the collection passed in, now holding the elements read, so a call can be
           // used directly as an expression.
           return collection;
       }// function
       #endregion



       #region 读取列表源
       /// <summary>
       /// 读取列表源对象
       /// </summary>
       /// <param name="owner">所属序列化字符串工具对象</param>
       /// <param name="source">列表源对象</param>
       /// <returns></returns>
       internal static RenraNia.Writer.Data.ListSourceInfo z0qdk(
           z0ZzZzxmk owner, 
           RenraNia.Writer.Data.ListSourceInfo source )
       {
           // Attributes are read first, while the reader is still on the list source's start tag;
           // the nested items are read afterwards.
           System.Xml.XmlReader r = owner.z0jdk();
           bool lackStyles = false ;
           // MoveToNextAttribute visits each attribute once in document order and returns false
           // when none remain; attribute names not tested below are ignored.
           while (r.MoveToNextAttribute())
           {            
               string name = r.LocalName;
               if (name == (object)z0uyk)
               {
                   // The attribute value passes through owner.z0zfk before it reaches
                   // source.z0zfk, the same treatment DisplayPath and ValuePath get below.
                   source.z0zfk(owner.z0zfk(r.Value));
               }
               else if (name == (object)z0iej)
               {
                   source.DisplayPath = owner.z0zfk(r.Value);
               }
               else if (name == (object)z0auj)
               {
                   source.ValuePath = owner.z0zfk(r.Value);
               }
               else if (name == (object)z0xek)
               {
                   // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                   // surrounding whitespace allowed, and throws on anything else.
                   source.BufferItems = System.Xml.XmlConvert.ToBoolean(r.Value);
               }
           }// while
           // The reader is left on the last attribute, and IsEmptyElement is false on an
           // attribute, so it must move back to the element before the test.
           r.MoveToElement();
           if (r.IsEmptyElement)
           {
               // A self-closing tag has no children and no end tag, so it is skipped whole and the
               // start/end reads below are not used.
               r.Skip();
               return source;
           }
           // Enters the element; MoveToContent then skips whitespace and comments up to the first
           // child or the closing tag.
           r.ReadStartElement();
           r.MoveToContent();
           XmlNodeType nt = r.NodeType;
           while(nt != XmlNodeType.EndElement && nt != XmlNodeType.None)
           {
               // Only the child named by z0zhj is decoded; any other child is skipped with its
               // whole subtree at the else below.
               if (nt == XmlNodeType.Element && r.LocalName == (object)z0zhj)
               {
                   // An empty items child carries no entries, so it is skipped and the scan
                   // continues; lackStyles records that case.
                   lackStyles = r.IsEmptyElement;
                   if (lackStyles)
                   {
                       r.Skip();
                   }
                   else
                   {
                       // A non-empty items child is read into a new ListItemCollection by the
                       // z0qdk overload for that type, and the result is handed to source.z0zfk.
                       source.z0zfk(z0qdk(
                           owner,
                           new RenraNia.Writer.Data.ListItemCollection(  ) ));
                       // The scan ends at the first non-empty items child; ReadEndElement below
                       // then expects the list source's closing tag to be the next node.
                       break;
                   }
               }
               else
               {
                   r.Skip();
               }
               r.MoveToContent();
               nt = r.NodeType;
           }
           // Consumes the list source's closing tag and leaves the reader on the following node
           // for the caller.
           r.ReadEndElement();
           return source;
       }
       #endregion

       #region 写入网格分割信息
       /// <summary>
       /// 写入图表对象的网格属性
       /// </summary>
       /// <param name="owner">所属文档驱动对象</param>
       /// <param name="split">网格分割信息对象</param>
       internal static void z0qdk(
           z0ZzZzzmk owner,
           RenraNia.TemperatureChart.GridYSplitInfo split)
       {
           // Each property is written only when it differs from its default: 5 for GridYSpaceNum,
           // -1 for GridYSpaceNumForBottomPadding, 8 for GridYSplitNum, 2 for ThickLineWidth and 1
           // for ThinLineWidth. For example, GridYSpaceNum 5 with GridYSplitNum 10 writes only the
           // z0dtj entry with 10, and an object holding all defaults writes nothing.
           if (split.GridYSpaceNum != 5)
           {
               owner.z0ldk(z0zxk, split.GridYSpaceNum);
           }
           if (split.GridYSpaceNumForBottomPadding != -1)
           {
               owner.z0ldk(z0poj, split.GridYSpaceNumForBottomPadding);
           }
           if (split.GridYSplitNum != 8)
           {
               owner.z0ldk(z0dtj, split.GridYSplitNum);
           }
           // Float widths are compared exactly, so any value other than exactly 2, even 2.0001, is
           // written.
           if (split.ThickLineWidth != 2f)
           {
               owner.z0ldk(z0ebj, split.ThickLineWidth);
           }
           if (split.ThinLineWidth != 1f)
           {
               owner.z0ldk(z0mfj, split.ThinLineWidth);
           }
       }
       #endregion

       #region 写入坐标点集合 

       /// <summary>
       /// 写入坐标点集合
       /// </summary>
       /// <param name="owner">所属文档驱动工具</param>
       /// <param name="values">坐标点集合</param>
       internal static void WritePointFList(
           z0ZzZzzmk owner ,
           List<System.Drawing.PointF> values)
       {
           // The count is read once before the loop; an empty list writes nothing, and a null list
           // throws at values.Count.
           int end = values.Count;
           int i = 0;
           for (i = 0; i < end; i++)
           {
               // For every point the calls run in the same order: owner.z0kdk with the z0hsk name,
               // then the PointF overload of z0qdk, then owner.z0gdk, so each point's data sits
               // between its own pair of calls.
               owner.z0kdk(z0hsk);
               z0qdk(owner, values[i]);
               owner.z0gdk();
           }
       }
       #endregion

    }
}
