/*
 * Reads a remark element from XML and writes several other objects back out: a partition image
 * element, header label info, parameter and event expression lists, and a time-line zone with its
 * ticks. All of these are overloads of z0qdk, chosen by the compile-time type of the second
 * argument, so each nested object is handled by calling z0qdk again with that object. Readers take
 * their XmlReader from the p0 wrapper: they read attributes first, then child elements, and return
 * the object they were given. Writers leave out most values equal to a fixed default, such as
 * zero, -1, true, Inherit or Transparent. Readers leave those properties unset when the attribute
 * is missing.
 */
using System;
using System.Xml;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Printing;
using RenraNia.Data;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Data.Common;
using RenraNia.Writer.Serialize;
using RenraNia.WinForms;
using System.Windows.Forms;
using System.Web;
using RenraNia.Writer.Controls ;
using RenraNia.Writer.Script;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Rtf;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.OOXML;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Security;

#pragma warning disable    2002                      

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 读取批注元素
        /// </summary>
        /// <param name="p0">XML读取器</param>
        /// <param name="p1">元素对象</param>
        internal static RenraNia.Writer.Dom.XTextRemarkElement z0qdk( 
            z0ZzZzxmk  p0 ,
            RenraNia.Writer.Dom.XTextRemarkElement p1 )
        {
            // The wrapper owns the reader, and the reader must be on the element's start tag when
            // this is called, because the attribute loop below walks that element's attributes.
            XmlReader r = p0.z0jdk();
            while (r.MoveToNextAttribute())
            {
                string AttributeString = r.LocalName;
                // Casting to object makes == compare references, not text, so an attribute matches
                // only when the reader returns the very string instance held in the field, for
                // example a name atomized in the reader's name table.
                if (AttributeString == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0ptk)
                {
                    p1.z0kdk(z0ZzZzcmk.z0jdk(r.Value));
                }
                else if (AttributeString == (object)z0rzk)
                {
                    // The raw value is converted with the z0gpj argument and then cast to the
                    // enum. The other enum attributes below follow the same pattern, each with its
                    // own second argument.
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(r.Value, z0gpj);
                }
                else if (AttributeString == (object)z0yuj)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with
                    // surrounding whitespace allowed. Any other text throws FormatException and
                    // stops the read.
                    p1.z0zfk(XmlConvert.ToBoolean(r.Value));
                }
                else if (AttributeString == (object)z0cik)
                {
                    p1.EmitDataFieldName = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0unj)
                {
                    p1.z0ldk(XmlConvert.ToBoolean(r.Value));
                }
                else if (AttributeString == (object)z0gbk)
                {
                    p1.z0hdk(p0.z0zfk(r.Value));
                }
                else if (AttributeString == (object)z0qmk)
                {
                    p1.z0zfk(p0.z0zfk(r.Value));
                }
                else if (AttributeString == (object)z0zwj)
                {
                    p1.Height = z0ZzZzcmk.z0ldk(r.Value);
                }
                else if (AttributeString == (object)z0xfj)
                {
                    p1.JavaScriptForClick = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0tzk)
                {
                    p1.z0ldk(p0.z0zfk(r.Value));
                }
                else if (AttributeString == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0sdj)
                {
                    p1.z0ldk(z0ZzZzcmk.z0ldk(r.Value));
                }
                else if (AttributeString == (object)z0iak)
                {
                    p1.OffsetY = z0ZzZzcmk.z0ldk(r.Value);
                }
                else if (AttributeString == (object)z0gbj_caldavel20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(r.Value, z0fej);
                }
                else if (AttributeString == (object)z0mwj)
                {
                    p1.Resizeable = (RenraNia.WinForms.ResizeableType)z0ZzZzcmk.z0zfk(r.Value, z0eoj);
                }
                else if (AttributeString == (object)z0hyj)
                {
                    p1.z0kdk(p0.z0zfk(r.Value));
                }
                else if (AttributeString == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(r.Value);
                }
                else if (AttributeString == (object)z0xsk)
                {
                    p1.Text = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0xoj)
                {
                    p1.ToolTip = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0dvk)
                {
                    p1.z0zfk(z0ZzZzcmk.z0jdk(r.Value));
                }
                else if (AttributeString == (object)z0kyj)
                {
                    p1.ValueExpression = p0.z0zfk(r.Value);
                }
                else if (AttributeString == (object)z0nck)
                {
                    p1.Visible = XmlConvert.ToBoolean(r.Value);
                }
                else if (AttributeString == (object)z0pok)
                {
                    p1.Width = z0ZzZzcmk.z0ldk(r.Value);
                }
                else if (AttributeString == (object)z0mqk)
                {
                    p1.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(r.Value, z0vek);
                }
            }
            // The attribute loop leaves the reader on the last attribute. IsEmptyElement is false
            // on an attribute node, so without moving back, an empty remark would take the content
            // path.
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                // Skip consumes the self-closing element, so the caller's reader ends up past this
                // remark just as it does after the end tag on the content path.
                r.Skip();
                return p1;
            }
            // Consumes the start tag. MoveToContent then steps over whitespace, comments and
            // processing instructions so the loop starts on real content.
            r.ReadStartElement();
            r.MoveToContent();
            XmlNodeType nodeType = r.NodeType;
            // Stops at this element's end tag. None also stops the loop when the input ends early.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string ElementName = r.LocalName;
                    if (ElementName == (object)z0uuk)
                    {
                        // An empty attributes child is skipped, so the existing Attributes value
                        // is kept. A child with content is parsed into a new list that replaces
                        // it.
                        if (!r.IsEmptyElement)
                        {
                            p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                        }
                        else
                        {
                            r.Skip() ;
                        }
                    }
                    else if (ElementName == (object)z0ppk)
                    {
                        // For the data source and link children, an empty tag is skipped only when
                        // it also has no attributes. An empty tag with attributes is still parsed
                        // so those attribute values are applied to a new object.
                        if (r.IsEmptyElement && r.AttributeCount == 0)
                        {
                            r.Skip() ;
                        }
                        else
                        {
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (ElementName == (object)z0lqk)
                    {
                        if (r.IsEmptyElement && r.AttributeCount == 0)
                        {
                            r.Skip() ;
                        }
                        else
                        {
                            p1.LinkInfo = z0qdk(p0, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (ElementName == (object)z0mnj)
                    {
                        // The expression and script lists hold only child elements, so an empty
                        // tag is skipped whatever attributes it carries.
                        if (r.IsEmptyElement)
                        {
                            r.Skip() ;
                        }
                        else
                        {
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (ElementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip() ;
                        }
                        else
                        {
                            p1.ScriptItems = z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else
                    {
                        // Any child name not matched above is handed to p0.z0zfk together with the
                        // element being filled.
                        p0.z0zfk(p1, ElementName);
                    }
                }
                // Each child handler is expected to leave the reader past that child.
                // MoveToContent then lands on the next sibling or on this element's end tag.
                r.MoveToContent();
                nodeType = r.NodeType;
            }
            // Consumes the closing tag. If the reader is not on an end tag here, for example
            // because input ended (None), ReadEndElement throws XmlException.
            r.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// 保存表头标签信息
        /// </summary>
        /// <param name="p0">XML编写器</param>
        /// <param name="p1">表头标签信息</param>
        internal static void z0qdk( 
            z0ZzZzzmk p0,
            RenraNia.TemperatureChart.HeaderLabelInfo p1 )
        {
            // The name strings are written unconditionally. Only the separator has a default that
            // is checked.
            p0.z0ldk(z0cqk, p1.DataSourceName);
            p0.z0ldk(z0fbk , p1.ParameterName );
            // A ':' separator is left out, so a reader that finds no separator attribute keeps
            // ':'. Any other character, such as '-', is written.
            if (p1.SeperatorChar != ':')
            {
                p0.z0ldk(z0xtj, p1.SeperatorChar);
            }
            p0.z0ldk(z0tbj, p1.Title);
            p0.z0ldk(z0uoj, p1.Value);
            p0.z0ldk(z0ltj, p1.ValueFieldName);
        }

        /// <summary>
        /// 保存参数集合
        /// </summary>
        /// <param name="p0">数据输出流</param>
        /// <param name="p1">参数集合</param>
        internal static void z0qdk( 
            z0ZzZzzmk p0 ,
            RenraNia.Writer.Dom.ObjectParameterList  p1 
            )
        {
            // The while(true) body runs once and exits through a break. An empty list writes
            // nothing, not even empty wrappers.
            while (true)
            {
                if ( p1.Count <= 0)
                {
                    break; 
                }
                // Each parameter is written inside its own z0hsk wrapper: z0kdk opens it before
                // the nested write and z0gdk follows after.
                int iCount = p1.Count ;
                for (int i = 0; i < iCount; i++)
                {
                    p0.z0kdk(z0hsk );
                    z0qdk(p0, p1[i]);
                    p0.z0gdk();
                }
                break;
            }
        }

        /// <summary>
        /// 读取用户历史记录信息
        /// </summary>
        /// <param name="p0">XML读取器</param>
        /// <param name="p1">用户历史记录信息</param>
        internal static RenraNia.Writer.Security.UserHistoryInfo z0qdk( 
            z0ZzZzxmk p0 ,
            RenraNia.Writer.Security.UserHistoryInfo p1 )
        {
            // Only attributes are read here. Skip then moves the reader on, so no child node of
            // this element is read into the history info.
            XmlReader r = p0.z0jdk(); 
            while (r.MoveToNextAttribute())
            {
                string Name = r.LocalName;
                if (Name == (object)z0cgj)
                {
                    // The z0cgj and z0ock attribute names are also matched by the remark reader.
                    // Here they go to this type's own setters.
                    p1.z0ldk(   p0.z0zfk( r.Value )); 
                }
                else if (Name == (object)z0ock)
                {
                    p1.z0zfk(   p0.z0zfk(r.Value ));
                }
                else if (Name == (object)z0eck)
                {
                    p1.z0zfk(   z0ZzZzcmk.z0jdk( r.Value )); 
                }
                else if (Name == (object)z0ulj)
                {
                    p1.z0kdk(   p0.z0zfk( r.Value ));
                }
                else if (Name == (object)z0orj)
                {
                    p1.z0ldk(   z0ZzZzcmk.z0jdk( r.Value )); 
                }
                else if (Name == (object)z0ctj)
                {
                    p1.z0zfk(   XmlConvert.ToBoolean( r.Value ));
                }
                else if (Name == (object)z0wdj)
                {
                    p1.z0gdk(   p0.z0zfk( r.Value )); 
                }
                else if (Name == (object)z0mpk)
                {
                    p1.z0jdk(   p0.z0zfk( r.Value )); 
                }
                else if (Name == (object)z0rwj)
                {
                    p1.z0zfk(   z0ZzZzcmk.z0kdk( r.Value ));
                }
                else if (Name == (object)z0ujj)
                {
                    p1.z0hdk(   p0.z0zfk( r.Value )); 
                }
            }
            // No MoveToElement or content loop is needed, because Skip handles the element as a
            // whole.
            r.Skip();
            return p1;
        }
        /// <summary>
        /// 保存分区图片元素
        /// </summary>
        /// <param name="p0">XML编写器</param>
        /// <param name="p1">分区图片元素</param>
        internal static void z0qdk(
            z0ZzZzzmk p0, 
            RenraNia.Writer.Dom.XTextPartitionImageElement p1 )
        {
            // Attributes are written before any child element. Only after the last attribute does
            // the writer start nested content.
            p0.z0ldk(z0cgj, p1.z0mdk());
            // Zero is the omitted default for this value. The remark reader parses the same z0ptk
            // attribute with z0ZzZzcmk.z0jdk.
            if (((RenraNia.Writer.Dom.XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            }
            if (p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            // This flag and the one at z0unj are written only when false, so an absent attribute
            // means true.
            if (!p1.z0gdk() )
            {
                p0.z0kdk(z0yuj, p1.z0gdk());
            }
            // Unlike the guarded values above, these strings and numbers are always passed to the
            // writer, including Height and Width.
            p0.z0ldk(z0aek , p1.DivCharForMultiMode);
            p0.z0ldk(z0sqj , p1.ElementIDForExporting);
            p0.z0ldk(z0cik, p1.z0kdk());
            if (!((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ydk())
            {
                p0.z0kdk(z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            p0.z0ldk(z0zwj, p1.Height);
            p0.z0ldk(z0wlj, p1.IdentyColorARGBValue);
            p0.z0kdk(z0jtk, p1.IsIdentyPartition);
            p0.z0kdk(z0lyj, p1.IsMultiSelect);
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            p0.z0ldk(z0ock, p1.z0pdk());
            if (((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk() != 0)
            {
                p0.z0ldk(z0sdj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk());
            } 
            
            if (p1.OffsetY != 0)
            {
                p0.z0ldk(z0iak , p1.OffsetY);
            }
            // The enum is compared by its underlying byte, so only a member with numeric value 0
            // is omitted.
            if ( (byte) (p1.PrintVisibility) != 0 )
            {
                p0.z0ldk(z0gbj_caldavel20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0hyj, p1.z0qdk());
            // -1 is the omitted default for StyleIndex. A value of 0 is a real index and is
            // written.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj , p1.StyleIndex);
            }
            p0.z0ldk(z0xoj, p1.z0ldk());
            p0.z0ldk(z0hmj, p1.Url);
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0pok, p1.Width);

            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk , z0qdk(p1.ZOrderStyle));
            }
            // Child elements follow in a fixed order: attributes, data source, link info,
            // partitions, expressions, scripts, and the image last.
            RenraNia.Writer.Dom.XAttributeList Attributes = p1.Attributes;
            // The attributes wrapper is written only when the list exists and its count is
            // positive, so a null or empty list produces no element.
            if (Attributes != null && Attributes.z0isk() > 0)
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, Attributes);
                p0.z0gdk();
            }
            if (p1.z0wdk() != null)
            {
                // The data source and link children use the z0ldk(name) and z0hdk pair around
                // their nested write, not the z0kdk and z0gdk pair used for lists.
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
            if (p1.PartitionList != null)
            {
                // Each partition is written inside its own z0dgj element, and all of them sit
                // inside one z0rvj element. With three partitions that gives one outer element
                // holding three inner ones. When the count is 0, no wrapper is written.
                RenraNia.Writer.Dom.XImagePartitionList PartitionList = p1.PartitionList;
                int iCount = PartitionList.Count ;
                if (iCount > 0)
                {
                    p0.z0kdk(z0rvj);
                    for( int iIndex = 0 ; iIndex < iCount ; iIndex ++ )
                    {
                        p0.z0kdk(z0dgj);
                        z0qdk(p0, PartitionList[iIndex]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList PropertyExpressions = p1.PropertyExpressions;
            if (PropertyExpressions != null && PropertyExpressions.Count > 0)
            {
                p0.z0kdk( z0mnj );
                z0qdk(p0, PropertyExpressions);
                p0.z0gdk();
            }
            RenraNia.Writer.Script.VBScriptItemList ScriptItems = p1.ScriptItems;
            if (ScriptItems != null && ScriptItems.Count > 0)
            {
                p0.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(p0, ScriptItems);
                p0.z0gdk();
            }
            // With no image this method returns after the other children. The early return skips
            // only the z0puk block, so everything before it is still written.
            if (p1.XImage == null)
            {
                return;
            }
            p0.z0ldk(z0puk);
            z0qdk(p0, p1.XImage);
            p0.z0hdk();
        }
        /// <summary>
        /// 保存事件表达式集合
        /// </summary>
        /// <param name="p0">XML编写器</param>
        /// <param name="p1">表达式集合</param>
        internal static void z0qdk( 
            z0ZzZzzmk p0 ,
            RenraNia.Writer.Expression.EventExpressionInfoList p1
            )
        {
            // The body runs once. An empty list writes nothing, and each expression is otherwise
            // wrapped in its own z0hsk element, as with parameter lists.
            while (true)
            {
                if ( p1.Count <= 0)
                {
                    break; 
                }
                int iCount = p1.Count ;
                for (int i = 0; i < iCount; i++)
                {
                    p0.z0kdk(z0hsk);
                    z0qdk(p0, p1[i]);
                    p0.z0gdk();
                }
                break;
            }
        }
        /// <summary>
        /// 转换ChartViewStyle枚举数值的字符串
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        internal static string z0qdk( RenraNia.Chart.ChartViewStyle p0)
        {
            // Values 0 to 17 index the z0hrk table directly, so a style with value 3 returns
            // z0hrk[3]. Any value below 0 or above 17, such as 18 or -1, is passed as an int to
            // z0ZzZzkbj.z0hdk.
            if ((int)p0 >= 0 && (int)p0 < 18)
            {
                return z0hrk[(int)p0] ;
            }
            return z0ZzZzkbj.z0hdk((int)p0);
        }
        /// <summary>
        /// 保存时间线数据分割区域对象
        /// </summary>
        /// <param name="p0">输出器</param>
        /// <param name="p1">时间线数据分割区域对象</param>
        internal static void z0qdk( 
            z0ZzZzzmk p0 ,
            RenraNia.TemperatureChart.TimeLineZoneInfo  p1
            )
        {
            // AlignToGrid is written only when false, so true is the omitted default.
            if( p1.AlignToGrid != true )
            {
                p0.z0kdk(z0xdj ,p1.AlignToGrid );
            }
            p0.z0ldk(z0hnj, p1.AutoTickFormatString);
            if( p1.AutoTickStepSeconds != 0 )
            {
                p0.z0ldk(z0qnk , p1.AutoTickStepSeconds );
            }
            // Colors are compared by ARGB value, not by Color equality. Any color with
            // Transparent's ARGB is therefore omitted, whether it is named or not.
            if( p1.BackColor.ToArgb() != Color.Transparent.ToArgb() )
            {
                p0.z0ldk(z0bwj, p1.BackColor);
            }
            // The end and start times are compared by Ticks with the fixed DateTime built here. A
            // value equal to that moment is omitted whatever its DateTimeKind.
            if( p1.EndTime.Ticks != new DateTime(1900, 1, 1).Ticks )
            {
                p0.z0ldk(z0lyk, p1.EndTime);
            }
            if( p1.GridLineColor.ToArgb() != Color.Transparent.ToArgb() )
            {
                p0.z0ldk(z0vdk, p1.GridLineColor);
            }
            // As with PrintVisibility, the style is tested through its byte value, and only
            // numeric 0 is left out.
            if( ( byte )( p1.GridLineStyle ) != 0 )
            {
                p0.z0ldk(z0wsk , z0qdk(p1.GridLineStyle));
            }
            // Name is always written, placed between the grid-line attributes and the tick width.
            p0.z0ldk(z0ock, p1.Name);

            if (p1.SpecifyTickWidth != 0)
            {
                p0.z0ldk(z0tdj, p1.SpecifyTickWidth);
            }
            if ( p1.StartTime.Ticks != new DateTime(1900, 1, 1).Ticks)
            {
                p0.z0ldk(z0wwj,p1.StartTime);
            }

            // Ticks are written only when the list is non-null and non-empty. The list goes inside
            // one z0xmj element, and each tick sits in its own z0xqk element, written by the
            // overload for the tick type.
            if( p1.Ticks != null 
                && p1.Ticks.Count > 0 )
            {
                p0.z0kdk(z0xmj);
                // Count is read on every pass rather than cached, unlike the other list writers
                // here.
                for( int v = 0 ; v < p1.Ticks.Count ; v ++ )
                {
                    p0.z0kdk(z0xqk);
                    z0qdk(p0, p1.Ticks[v]);
                    p0.z0gdk();
                }
                p0.z0gdk() ;
            }
        }

    }

}
