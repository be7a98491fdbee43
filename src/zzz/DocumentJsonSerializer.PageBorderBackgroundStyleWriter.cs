using System;
using System.Drawing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 写入页面背景样式对象
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer, RenraNia.Drawing.PageBorderBackgroundStyle style )
        {
            if( style.z0lqk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0rqj, z0ZzZzvmk.z0qdk( style.z0lqk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0bdk().ToArgb() != Color.Transparent.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0jrk, style.z0bdk() );
            }
            if( style.z0vak().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ebk, style.z0vak() );
            }
            if( style.z0fsk() != null )
            {
                writer.z0jdk( z0ZzZzvmk.z0cnj );
                z0qdk( writer, style.z0fsk() );
                writer.z0hdk();
            }
            if( style.z0kdk() != System.Drawing.ContentAlignment.TopLeft )
            {
                writer.z0ldk( z0ZzZzvmk.z0hkj, z0ZzZzgpj<System.Drawing.ContentAlignment>.z0ldk( style.z0kdk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0dsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0cuj, style.z0dsk() );
            }
            if( style.z0fak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0jzk, style.z0fak() );
            }
            if( style.z0pak() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ysj, style.z0pak() );
            }
            if( style.z0msk() != RenraNia.Drawing.XBrushStyleConst.Solid )
            {
                writer.z0ldk( z0ZzZzvmk.z0nek, z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0ldk( style.z0msk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0hdk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0omj, style.z0hdk() );
            }
            if( style.z0sqk_caldavel20250110151206() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ick, style.z0sqk_caldavel20250110151206() );
            }
            if( style.z0jdk().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0fhj, style.z0jdk() );
            }
            if( style.z0hsk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0upj, style.z0hsk() );
            }
            if( style.z0zak().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0hek, style.z0zak() );
            }
            if( style.z0zfk() != RenraNia.Drawing.PageBorderRangeTypes.Body )
            {
                writer.z0ldk( z0ZzZzvmk.z0avj, z0ZzZzvmk.z0qdk(style.z0zfk()), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0bsk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0awj, style.z0bsk() );
            }
            if( style.z0xdk_jiejie20250110151206().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0tkj, style.z0xdk_jiejie20250110151206() );
            }
            if( style.z0ydk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0wpj, style.z0ydk() );
            }
            if( style.z0eak() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0moj, z0ZzZzvmk.z0qdk( style.z0eak() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0sak() )
            {
                writer.z0ldk( z0ZzZzvmk.z0hdj, style.z0sak() );
            }
            if( style.z0isk().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0wck, style.z0isk() );
            }
            if( style.z0gsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0ewj, style.z0gsk() );
            }
            if( style.z0wdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0sek, z0ZzZzvmk.z0qdk( style.z0wdk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0ksk().ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0rck, style.z0ksk() );
            }
            writer.z0ldk( z0ZzZzvmk.z0uak, style.z0fqk() );
            if( style.z0aqk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ybk, style.z0aqk() );
            }
            if( style.z0tdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0dck, style.z0tdk() );
            }
            if( style.z0jqk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0foj, style.z0jqk() );
            }
            writer.z0ldk( z0ZzZzvmk.z0mnk, style.z0nsk() );
            if( style.z0qdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0qvj, style.z0qdk() );
            }
            if( style.z0aak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0zwj, style.z0aak() );
            }
            if( style.z0gak() != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0eck, style.z0gak() );
            }
            if( style.z0dqk_jiejie20250110151206() )
            {
                writer.z0ldk( z0ZzZzvmk.z0jck, style.z0dqk_jiejie20250110151206() );
            }
            if( style.z0wak() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0xzk, z0ZzZzvmk.z0qdk( style.z0wak() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0osk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0zpk, style.z0osk() );
            }
            if( style.z0mdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0xik, style.z0mdk() );
            }
            if( style.z0lsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0ndk, style.z0lsk() );
            }
            if( style.z0csk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0yjj, style.z0csk() );
            }
            if( style.z0ddk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0lpk, style.z0ddk() );
            }
            if( style.z0idk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0olj, z0ZzZzvmk.z0qdk( style.z0idk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0qak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0mpj, style.z0qak() );
            }
            if( style.z0rak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0wzk, style.z0rak() );
            }
            if( style.z0qsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0kkj, style.z0qsk() );
            }
            if( style.z0tak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0edk, style.z0tak() );
            }
            if( style.z0esk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0vej, style.z0esk() );
            }
            if( style.z0dak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0gek, style.z0dak() );
            }
            if( style.z0uak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0pqk, style.z0uak() );
            }
            if( style.z0cdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0uaj, style.z0cdk() );
            }
            if( style.z0gqk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0dlj, style.z0gqk() );
            }
            if( style.z0lak() )
            {
                writer.z0ldk( z0ZzZzvmk.z0zmk, style.z0lak() );
            }
            if( style.z0ask() )
            {
                writer.z0ldk( z0ZzZzvmk.z0phj, style.z0ask() );
            }
            if( style.z0zdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0zsk, z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0ldk( style.z0zdk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( ((RenraNia.Drawing.ContentStyle) style).z0zfk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ukj, ((RenraNia.Drawing.ContentStyle) style).z0zfk() );
            }
            if( style.z0odk() != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0kok, style.z0odk() );
            }
            if( style.z0adk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ypk, style.z0adk() );
            }
            if( style.z0sdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0vik_jiejie20250110151206, style.z0sdk() );
            }
            if( style.z0rsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0cuk, style.z0rsk() );
            }
            if( style.z0edk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0swk, style.z0edk() );
            }
            if( style.z0tsk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0jaj, style.z0tsk() );
            }
            if( style.z0rdk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0nmj, style.z0rdk() );
            }
            if( style.z0nak() )
            {
                writer.z0ldk( z0ZzZzvmk.z0gsk, style.z0nak() );
            }
            if( style.z0hqk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0otk, style.z0hqk() );
            }
            if( style.z0pdk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0klj, style.z0pdk() );
            }
            if( style.z0jak() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0aik, style.z0jak() );
            }
            if( style.z0xsk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ryj, style.z0xsk() );
            }
            writer.z0ldk( z0ZzZzvmk.z0itk, style.z0zsk() );
            if( style.z0vsk() != RenraNia.Drawing.TextUnderlineStyle.Single )
            {
                writer.z0ldk( z0ZzZzvmk.z0nij, z0ZzZzvmk.z0qdk( style.z0vsk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0wsk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0gtk, style.z0wsk() );
            }
            if( style.z0hak() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0tpj, z0ZzZzvmk.z0qdk( style.z0hak() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( style.z0kqk() != RenraNia.Drawing.RenderVisibility.All )
            {
                writer.z0ldk( z0ZzZzvmk.z0yyk, z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0ldk( style.z0kqk() ), z0ZzZzvij.z0ylj.z0kdk );
            }
            if( !style.z0ssk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0nck, style.z0ssk() );
            }
            if( !style.z0vdk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0ork, style.z0vdk() );
            }
            if( style.z0ysk() != 0.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0pok, style.z0ysk() );
            }
            if( style.z0fdk() != 1.0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0tyk, style.z0fdk() );
            }
        }

        /// <summary>
        /// 写入饼图数值标记样式
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Chart.PieLabelStyle style)
        {
            if (style.BackColor.ToArgb() != -31)
            {
                writer.z0ldk(z0ZzZzvmk.z0bwj, style.BackColor);
            }
            bool borderVisible = style.BorderColor.ToArgb() != Color.Black.ToArgb();
            if (borderVisible)
            {
                writer.z0ldk(z0ZzZzvmk.z0vyj, style.BorderColor);
            }
            if (style.Color.ToArgb() != Color.Black.ToArgb())
            {
                writer.z0ldk(z0ZzZzvmk.z0rck, style.Color);
            }
            if (style.DownleadLength != 20)
            {
                writer.z0ldk(z0ZzZzvmk.z0jnk, style.DownleadLength);
            }
            if (style.DownleadWidth != 2)
            {
                writer.z0ldk(z0ZzZzvmk.z0xrk, style.DownleadWidth);
            }
            if ((int)style.EnumLableType != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0zaj, z0ZzZzvmk.z0qdk(style.EnumLableType), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (style.Font != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0rxk);
                z0qdk(writer, style.Font);
                writer.z0hdk();
            }
            if (style.Visible)
            {
                return;
            }
            writer.z0ldk(z0ZzZzvmk.z0nck, style.Visible);
        }
         
        /// <summary>
        /// 写入指定页码信息
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer, RenraNia.Writer.Dom.SpecifyPageIndexInfo info )
        {
            if( info.RawPageIndex != 1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0oak, info.RawPageIndex );
            }
            if( info.SpecifyPageIndex != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0pwk, info.SpecifyPageIndex );
            }
        }

        internal static RenraNia.Writer.Data.ListItemCollection z0qdk( z0ZzZznmk reader , RenraNia.Writer.Data.ListItemCollection items )
        {
            while( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0bik )
            {
                if (reader.z0idk() == z0ZzZzfsk.z0hej )//ListItem
                {
                    items.Add( z0qdk( reader, new RenraNia.Writer.Data.ListItem() ) );
                }
            }
            return items;
        }
        /// <summary>
        /// 写入自定义文字段落标记
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextParagraphFlagElement element )
        {
            if(element.z0kdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0ptk, element.z0kdk() );
            }
            if( element.AutoCreate )
            {
                writer.z0ldk( z0ZzZzvmk.z0yek, element.AutoCreate );
            }
            if( element.StyleIndex != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0agj, element.StyleIndex );
            }
            if( element.OutlineLevel != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0fuk, element.OutlineLevel );
            }
            writer.z0ldk( z0ZzZzvmk.z0cgj, element.z0mdk() );
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if( attributes != null && attributes.z0isk() > 0 )
            {
                writer.z0kdk( z0ZzZzvmk.z0uuk );
                z0qdk( writer, attributes );
                writer.z0fdk();
            }
            if( element.ResetListIndexFlag )
            {
                writer.z0ldk( z0ZzZzvmk.z0bak, element.ResetListIndexFlag );
            }
        }
        /// <summary>
        /// 写入温度记录列表
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer, RenraNia.TemperatureChart.DocumentDataList list )
        {
            if ( list.Count <= 0 )
                return;
            writer.z0jdk();
            int count = list.Count;
            for( int index = 0; index < count ;index++)
            {
                writer.z0ldk();
                z0qdk( writer, list[ index ] );
                writer.z0adk();
            }
            writer.z0ddk();
        }
    }
}
