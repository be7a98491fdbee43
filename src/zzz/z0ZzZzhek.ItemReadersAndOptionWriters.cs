using System;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// The readers and writers whose counterparts stand in the other parts of z0ZzZzhek: each
    /// uses the keys its counterpart writes or reads.
    /// </summary>
    public partial class z0ZzZzhek
    {
        /// <summary>
        /// 读取列表项目（z0zfk(z0ZzZznij, ListItem) 写入的记录）；只设置出现的值
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, ListItem item)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (item == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (!reader.z0ydk())
            {
                return;
            }
            while (reader.z0hdk())
            {
                if (reader.z0ndk())
                {
                    return;
                }
                if (!reader.z0lsk())
                {
                    continue;
                }
                switch (reader.z0vdk())
                {
                    case -5101424885436996444L: item.CheckedTime = reader.z0fdk(); break;
                    case -6722608693477253482L: item.SpellCode = reader.z0cdk(); break;
                    case -8673655857388494790L: item.SpellCode2 = reader.z0cdk(); break;
                    case -5605159613995521602L: item.SpellCode3 = reader.z0cdk(); break;
                    case -4964195499813568063L: item.Tag = reader.z0cdk(); break;
                    case -4356182608397205603L: item.Text = reader.z0cdk(); break;
                    case -6988931705510380430L: item.EntryID = reader.z0cdk(); break;
                    case 556716608134943491L: item.TextInList = reader.z0cdk(); break;
                    case -2068031340373272393L: item.ID = reader.z0cdk(); break;
                    case 4199554442235983695L: item.ListIndex = reader.z0tdk(); break;
                    case 7467521573295723351L: item.LonelyChecked = reader.z0zdk(); break;
                    case -7300888926312274212L: item.Text2 = reader.z0cdk(); break;
                    case 3720395451024718829L: item.Group = reader.z0cdk(); break;
                    case 4284128990052127336L: item.Value = reader.z0cdk(); break;
                    default: reader.z0ksk(); break;
                }
            }
        }

        /// <summary>
        /// 写入列表项目集合：列表中每个项目一个记录（z0zfk(z0ZzZzmij, ListItemCollection) 读取它）
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, ListItemCollection items)
        {
            if (items == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak);
            }
            writer.z0kdk(0L);
            foreach (ListItem item in items)
            {
                z0zfk(writer, item);
            }
            writer.z0zfk();
        }

        /// <summary>
        /// 读取属性（z0zfk(z0ZzZznij, XAttribute) 写入的记录）
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, XAttribute attribute)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (attribute == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (!reader.z0ydk())
            {
                return;
            }
            while (reader.z0hdk())
            {
                if (reader.z0ndk())
                {
                    return;
                }
                if (!reader.z0lsk())
                {
                    continue;
                }
                switch (reader.z0vdk())
                {
                    case 4939760722552876617L: attribute.Name = reader.z0cdk(); break;
                    case 4284128990052127336L: attribute.Value = reader.z0cdk(); break;
                    default: reader.z0ksk(); break;
                }
            }
        }

        /// <summary>
        /// 读取属性列表（z0zfk(z0ZzZznij, XAttributeList) 写入的列表）
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, XAttributeList attributes)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (attributes == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (!reader.z0xdk())
            {
                return;
            }
            while (reader.z0hdk())
            {
                if (reader.z0pdk())
                {
                    return;
                }
                if (reader.z0ydk() && reader.z0vdk() == 5774745583189186888L)
                {
                    XAttribute attribute = new XAttribute();
                    z0zfk(reader, attribute);
                    attributes.Add(attribute);
                }
            }
        }
        /// <summary>
        /// 读取用户历史记录（z0zfk(z0ZzZznij, UserHistoryInfo) 写入的记录）；只设置出现的值
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Security.UserHistoryInfo info)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (info == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (!reader.z0ydk())
            {
                return;
            }
            while (reader.z0hdk())
            {
                if (reader.z0ndk())
                {
                    return;
                }
                if (!reader.z0lsk())
                {
                    continue;
                }
                switch (reader.z0vdk())
                {
                    case -372428351469162341L: info.CheckedValue = reader.z0zdk(); break;
                    case -3839493984275752035L: info.ClientName = reader.z0cdk(); break;
                    case 9063763745837000629L: info.Description = reader.z0cdk(); break;
                    case -2068031340373272393L: info.ID = reader.z0cdk(); break;
                    case -1306078359310959992L: info.Index = reader.z0tdk(); break;
                    case 4939760722552876617L: info.Name = reader.z0cdk(); break;
                    case -4792455471028499808L: info.Name2 = reader.z0cdk(); break;
                    case 1989196307393345144L: info.PermissionLevel = reader.z0tdk(); break;
                    case 5799897915959679064L: info.SavedTime = reader.z0fdk(); break;
                    case -4964195499813568063L: info.Tag = reader.z0cdk(); break;
                    default: reader.z0ksk(); break;
                }
            }
        }

        /// <summary>
        /// 写入文档选项：安全、编辑、行为和视图选项各为一个嵌套块（z0zfk(z0ZzZzmij, DocumentOptions) 读取它）
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.DocumentOptions options)
        {
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak);
            }
            writer.z0ldk(0L);
            if (options.SecurityOptions != null)
            {
                writer.z0zfk(-6347709825316459365L);
                z0zfk(writer, options.SecurityOptions);
                writer.z0hdk();
            }
            if (options.EditOptions != null)
            {
                writer.z0zfk(-5962843782450893937L);
                z0zfk(writer, options.EditOptions);
                writer.z0hdk();
            }
            if (options.BehaviorOptions != null)
            {
                writer.z0zfk(-5642897986042986619L);
                z0zfk(writer, options.BehaviorOptions);
                writer.z0hdk();
            }
            if (options.ViewOptions != null)
            {
                writer.z0zfk(6473212821290105886L);
                z0zfk(writer, options.ViewOptions);
                writer.z0hdk();
            }
            writer.z0jdk();
        }

        /// <summary>
        /// 写入安全选项（z0zfk(z0ZzZzmij, DocumentSecurityOptions) 读取它）
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.Security.DocumentSecurityOptions options)
        {
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak);
            }
            writer.z0ldk(0L);
            writer.z0zfk(-8663283937577523246L, options.CreatorTipFormatString);
            writer.z0zfk(-7630287609772949565L, options.PowerfulSignDocument);
            writer.z0zfk(-7061807850647319881L, options.RealDeleteOwnerContent);
            writer.z0zfk(-6795007395577167757L, options.EnableLogicDelete);
            writer.z0zfk(-5413905039400344027L, options.DeleterTipFormatString);
            writer.z0zfk(-3954189561929765584L, options.AutoEnablePermissionWhenUserLogin);
            writer.z0zfk(-1710026447559940540L, options.ShowPermissionTip);
            writer.z0zfk(2946862540452062830L, options.EnablePermission);
            writer.z0zfk(3570534561792805489L, options.CanModifyDeleteSameLevelContent);
            writer.z0zfk(3834288069773471898L, options.ShowNewContentMarkForFirstHistory);
            writer.z0zfk(5102073150248217993L, options.CAServerIP);
            writer.z0zfk(6059171042753682548L, (byte)options.CAMode);
            writer.z0zfk(7200838485026708950L, options.ShowLogicDeletedContent);
            writer.z0zfk(8566701008428774659L, options.ShowFlagForOnlySoftwareSign);
            writer.z0zfk(8751593206649229212L, options.ShowPermissionMark);
            writer.z0zfk(9201670779334614459L, options.CAServerPort);
            z0zfk(writer, 2641230344261889432L, options.TrackVisibleLevel0);
            z0zfk(writer, -7024058309315152151L, options.TrackVisibleLevel1);
            z0zfk(writer, -1663942874644570251L, options.TrackVisibleLevel2);
            z0zfk(writer, 2828156198418127991L, options.TrackVisibleLevel3);
            writer.z0jdk();
        }

        /// <summary>
        /// 一个痕迹显示级别的设置写为一个嵌套块，没有设置时不写
        /// </summary>
        private static void z0zfk(z0ZzZznij writer, long key, RenraNia.Writer.TrackVisibleConfig config)
        {
            if (config != null)
            {
                writer.z0zfk(key);
                z0zfk(writer, config);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// 写入编辑选项（z0zfk(z0ZzZzmij, DocumentEditOptions) 读取它）
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.DocumentEditOptions options)
        {
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak);
            }
            writer.z0ldk(0L);
            writer.z0zfk(-8625658478640930086L, options.CopyWithoutInputFieldStructure);
            writer.z0zfk(-1411000674252046399L, options.CloneWithoutLogicDeletedContent);
            writer.z0zfk(-684504578669988368L, options.KeepTableWidthWhenInsertDeleteColumn);
            writer.z0zfk(-450721847666111517L, options.CloneWithoutElementBorderStyle);
            writer.z0zfk(-83391623569391512L, options.CopyInTextFormatOnly);
            writer.z0zfk(921166615592691770L, options.FixSizeWhenInsertImage);
            writer.z0zfk(1495627799613637017L, options.FixWidthWhenInsertTable);
            writer.z0zfk(1872017931715539928L, options.GridLinePreviewText);
            writer.z0zfk(2435138452303388275L, (byte)options.ValueValidateMode);
            writer.z0zfk(6240069749547548046L, options.TabKeyToFirstLineIndent);
            writer.z0zfk(7070640141490466270L, options.ClearFieldValueWhenCopy);
            writer.z0zfk(8569092116631614063L, options.AutoInsertTableRowWhenMoveToNextCell);
            writer.z0jdk();
        }
    }
}
