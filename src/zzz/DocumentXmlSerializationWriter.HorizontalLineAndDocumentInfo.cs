namespace zzz {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    /// <summary>
    /// 提供了将对象数据写入XML文档的方法
    /// </summary>
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// 将条形码样式值转换为字符串
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.Writer.Dom.DCBarcodeStyle value) {
            // Each listed barcode style maps to its saved name. A value outside the listed
            // members, such as an integer cast to the enum, is passed as a long together with the
            // enum type to build the exception that is thrown. The save then stops instead of
            // writing an unknown name.
            string text = null;
            switch (value) {
                case RenraNia.Writer.Dom.DCBarcodeStyle.UNSPECIFIED:
                    text = z0ZzZzcxg.z0wsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.UPCA:
                    text = z0ZzZzizg.z0msk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.UPCE:
                    text = z0ZzZzrxg.z0xdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.SUPP2:
                    text = z0ZzZzvkf.z0ssk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.SUPP5:
                    text = z0ZzZzrgf.z0ysk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.EAN13:
                    text = z0ZzZzugf.z0iak;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.EAN8:
                    text = z0ZzZzhzg.z0isk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Interleaved2of5:
                    text = z0ZzZzfgf.z0dsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Standard2of5:
                    text = z0ZzZzqxg.z0zsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.I2of5:
                    text = z0ZzZztzg.z0msk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code39:
                    text = z0ZzZzglf.z0gdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code39Extended:
                    text = z0ZzZzrhf.z0fqk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code93:
                    text = z0ZzZzykf.z0vdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Codabar:
                    text = z0ZzZzqhf.z0ask;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.PostNet:
                    text = z0ZzZzozg.z0rsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.BOOKLAND:
                    text = z0ZzZzjjf.z0xdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.ISBN:
                    text = z0ZzZzkff.z0idk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.JAN13:
                    text = z0ZzZzaff.z0rsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod10:
                    text = z0ZzZzldf.z0xsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.MSI_2Mod10:
                    text = z0ZzZzjlf.z0wdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod11:
                    text = z0ZzZzvxg.z0wdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.MSI_Mod11_Mod10:
                    text = z0ZzZzxjf.z0kak;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Modified_Plessey:
                    text = z0ZzZzykf.z0xak;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.CODE11:
                    text = z0ZzZzazg.z0sak;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.USD8:
                    text = z0ZzZzmxg.z0qsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.UCC12:
                    text = z0ZzZzpgf.z0osk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.UCC13:
                    text = z0ZzZzagf.z0pdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.LOGMARS:
                    text = z0ZzZzbkf.z0ddk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code128Auto:
                    text = z0ZzZzfzg.z0hdk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code128A:
                    text = z0ZzZzzff.z0fsk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code128B:
                    text = z0ZzZzwxg.z0csk;
                    break;
                case RenraNia.Writer.Dom.DCBarcodeStyle.Code128C:
                    text = z0ZzZztzg.z0ksk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Dom.DCBarcodeStyle));
            }
            return text;
        }
        
        /// <summary>
        /// Y轴刻线定义
        ///</summary>
        protected internal void z0zfk(string name, string ns, global::RenraNia.TemperatureChart.GridYSplitInfo item, bool isNullable, bool needType) {
            // The field is assigned before the null check, so it is updated even when nothing is
            // written.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            // A null item writes nothing at all: no element and no nil marker. The caller's output
            // simply lacks this node.
            if ((item == null)) {
                return;
            }
            // Without needType, only the exact type is accepted. A subclass instance makes
            // CreateUnknownTypeException throw rather than being written under this element name
            // with its extra members lost.
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type == typeof(global::RenraNia.TemperatureChart.GridYSplitInfo))) {
                }
                else {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            // The xsi:type attribute has to be written straight after the start element and before
            // any child content, for the same XmlWriter reason.
            this.WriteStartElement(name, ns, item, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZzujf.z0bsk, string.Empty);
            }
            // Each value is left out when it equals its default: 8, 5, -1, 2 and 1. Whatever reads
            // the file must assume the same numbers for absent values. Changing a default here
            // alone changes how files saved without the value are read back.
            if ((item.GridYSplitNum != ((int)(8)))) {
                this.z0ldk(z0ZzZzalf.z0zsk, System.Xml.XmlConvert.ToString(item.GridYSplitNum));
            }
            if ((item.GridYSpaceNum != ((int)(5)))) {
                this.z0ldk(z0ZzZzwhf.z0gsk, System.Xml.XmlConvert.ToString(item.GridYSpaceNum));
            }
            if ((item.GridYSpaceNumForBottomPadding != -1)) {
                this.z0ldk(z0ZzZznhf.z0lsk, System.Xml.XmlConvert.ToString(item.GridYSpaceNumForBottomPadding));
            }
            // Float defaults are compared exactly. A computed 1.9999999 is not equal to 2 and gets
            // written. XmlConvert formats the float culture-independently, so "2.5" never becomes
            // "2,5".
            if ((item.ThickLineWidth != 2f)) {
                this.z0ldk(z0ZzZzyxg.z0zak, System.Xml.XmlConvert.ToString(item.ThickLineWidth));
            }
            if ((item.ThinLineWidth != 1f)) {
                this.z0ldk(z0ZzZzxxg.z0ask, System.Xml.XmlConvert.ToString(item.ThinLineWidth));
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// 本地配置
        ///</summary>
        protected internal void z0zfk(string name, string ns, global::RenraNia.Writer.Dom.LocalConfig item, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type == typeof(global::RenraNia.Writer.Dom.LocalConfig))) {
                }
                else {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZztgf.z0xdk, string.Empty);
            }
            // Only a true OldWhitespaceWidth is written. A false value leaves the element empty of
            // this setting.
            if ((item.OldWhitespaceWidth != false)) {
                this.z0ldk(z0ZzZzhjf.z0rqk, System.Xml.XmlConvert.ToString(item.OldWhitespaceWidth));
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// 将曲线标题显示方式定义转换为字符串
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.TemperatureChart.TitleLineLayoutType value) {
            // The title line layouts convert the same way. An unlisted value throws, so a new
            // member must be added here before it can be saved.
            string text = null;
            switch (value) {
                case RenraNia.TemperatureChart.TitleLineLayoutType.Normal:
                    text = z0ZzZzczg.z0bsk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Free:
                    text = z0ZzZzglf.z0tsk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.FreeText:
                    text = z0ZzZzoff.z0hdk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Cascade:
                    text = z0ZzZzoxg.z0isk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.HorizCascade:
                    text = z0ZzZzelf.z0dsk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.AutoCascade:
                    text = z0ZzZzrhf.z0hak;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Slant:
                    text = z0ZzZztzg.z0lqk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Slant2:
                    text = z0ZzZzzxg.z0ask;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Slant3:
                    text = z0ZzZzqxg.z0usk;
                    break;
                case RenraNia.TemperatureChart.TitleLineLayoutType.Fraction:
                    text = z0ZzZzlff.z0wdk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.TemperatureChart.TitleLineLayoutType));
            }
            return text;
        }
        
        /// <summary>
        /// 将标题位置枚举值转换为字符串
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.Drawing.PageTitlePosition value) {
            string text = null;
            switch (value) {
                case RenraNia.Drawing.PageTitlePosition.TopLeft:
                    text = z0ZzZztlf.z0vak;
                    break;
                case RenraNia.Drawing.PageTitlePosition.TopCenter:
                    text = z0ZzZzohf.z0tdk;
                    break;
                case RenraNia.Drawing.PageTitlePosition.TopRight:
                    text = z0ZzZzpxg.z0bsk;
                    break;
                case RenraNia.Drawing.PageTitlePosition.BottomLeft:
                    text = z0ZzZzkhf.z0edk;
                    break;
                case RenraNia.Drawing.PageTitlePosition.BottomCenter:
                    text = z0ZzZzzhf.z0vak;
                    break;
                case RenraNia.Drawing.PageTitlePosition.BottomRight:
                    text = z0ZzZztzg.z0xdk;
                    break;
                case RenraNia.Drawing.PageTitlePosition.PageSpacing:
                    text = z0ZzZzukf.z0fsk;
                    break;
                default:
                    // Unlike the other enum converters here, an unlisted value does not throw.
                    // FromEnum treats it as a combination of the listed members and writes their
                    // names separated by spaces, so a combined position is saved as a list of
                    // names rather than stopping the save.
                    text = System.Xml.Serialization.XmlSerializationWriter.FromEnum(((long)(value)), z0ZzZzknk.z0wdk, z0ZzZzknk.z0jdk, z0ZzZzhff.z0kdk);
                    break;
            }
            return text;
        }
        
        /// <summary>
        /// 内容视图的加密类型
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.Writer.ContentViewEncryptType value) {
            // None here uses the same text constant as TextUnderlineStyle.None, so both enums save
            // None as identical text. Any value other than the three listed throws.
            string text = null;
            switch (value) {
                case RenraNia.Writer.ContentViewEncryptType.None:
                    text = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Writer.ContentViewEncryptType.Partial:
                    text = z0ZzZzfgf.z0zsk;
                    break;
                case RenraNia.Writer.ContentViewEncryptType.Both:
                    text = z0ZzZzohf.z0iak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.ContentViewEncryptType));
            }
            return text;
        }
        
        /// <summary>
        /// 将图表视图样式枚举成员转换为字符串
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.Chart.ChartViewStyle value) {
            // An unlisted chart style throws, so adding a member to ChartViewStyle without a case
            // here makes saving a chart of that style fail.
            string text = null;
            switch (value) {
                case RenraNia.Chart.ChartViewStyle.Bar:
                    text = z0ZzZzjkf.z0csk;
                    break;
                case RenraNia.Chart.ChartViewStyle.CascadeBar:
                    text = z0ZzZzpgf.z0xak;
                    break;
                case RenraNia.Chart.ChartViewStyle.PercentBar:
                    text = z0ZzZzqzg.z0bdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizBar:
                    text = z0ZzZzqzg.z0vdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizCascadeBar:
                    text = z0ZzZzqkf.z0kdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizPercentBar:
                    text = z0ZzZzvjf.z0fak;
                    break;
                case RenraNia.Chart.ChartViewStyle.ColumnBar:
                    text = z0ZzZzjgf.z0bdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.CascadeColumnBar:
                    text = z0ZzZzggf.z0ssk;
                    break;
                case RenraNia.Chart.ChartViewStyle.PercentColumnBar:
                    text = z0ZzZzexg.z0mdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizColumnBar:
                    text = z0ZzZzvxg.z0ssk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizCascadeColumnBar:
                    text = z0ZzZzfjf.z0cdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizPercentColumnBar:
                    text = z0ZzZzfgf.z0xsk;
                    break;
                case RenraNia.Chart.ChartViewStyle.Line:
                    text = z0ZzZzaxg.z0tsk;
                    break;
                case RenraNia.Chart.ChartViewStyle.Area:
                    text = z0ZzZzfgf.z0mak;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizLine:
                    text = z0ZzZzyjf.z0eak;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizArea:
                    text = z0ZzZzpxg.z0zdk;
                    break;
                case RenraNia.Chart.ChartViewStyle.Point:
                    text = z0ZzZzqkf.z0xak;
                    break;
                case RenraNia.Chart.ChartViewStyle.HorizPoint:
                    text = z0ZzZzkdf.z0dak;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Chart.ChartViewStyle));
            }
            return text;
        }
        
        /// <summary>
        /// 水平线,用于显示一根横跨页面的水平横线
        ///</summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextHorizontalLineElement item, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type == typeof(RenraNia.Writer.Dom.XTextHorizontalLineElement))) {
                }
                else {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZzlzg.z0ndk, string.Empty);
            }
            // StyleIndex goes out as a raw attribute with no namespace. It must come before the
            // first child element written below, because XmlWriter rejects attributes once element
            // content has started.
            if ((item.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(item.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
            // A null or empty list produces no wrapper element at all, so a reader sees the
            // wrapper missing rather than empty. The count is read once, and every item up to it
            // is written through the indexer in order.
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                int attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                int attributeIndex = 0;
                for (
                ; (attributeIndex < attributeCount); 
                attributeIndex = (attributeIndex + 1)) {
                    this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                }
                writer.WriteEndElement();
            }
            // These two variables are the same object seen as its base classes, so the calls below
            // bind to base-class members. objectElement.z0zfk() is compared with 0f, while
            // item.z0zfk() further down is cast to int and converted as an enum. They are not
            // interchangeable even though the names match.
            RenraNia.Writer.Dom.XTextElement baseElement = item;
            RenraNia.Writer.Dom.XTextObjectElement objectElement = item;
            if ((baseElement.z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(baseElement.z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, baseElement.z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, item.z0ddk());
            this.z0zfk(z0ZzZzxkf.z0mqk, objectElement.z0ldk());
            this.z0zfk(z0ZzZzrgf.z0kdk, objectElement.z0kdk());
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, item.z0wdk(), false, false);
            if ((objectElement.z0zfk() != 0f)) {
                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(objectElement.z0zfk()));
            }
            if ((item.Angle != 0f)) {
                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(item.Angle));
            }
            if ((item.ZOrderStyle != 0)) {
                // The stored integer is cast to ElementZOrderStyle and written as a child element
                // holding the enum name. 0 is the default and is left out, and an unconverted
                // value depends on that converter's handling.
                writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(((RenraNia.Writer.Dom.ElementZOrderStyle)(item.ZOrderStyle))));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, item.z0sdk());
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, item.z0fdk());
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = item.z0edk();
            // As with the attribute list, expressions and script items are wrapped only when
            // present. Each entry is written under the same shared item name.
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                int expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                int expressionIndex = 0;
                for (
                ; (expressionIndex < expressionCount); 
                expressionIndex = (expressionIndex + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[expressionIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzyhf.z0wsk, item.z0udk());
            // Visible is written only when false, since true is assumed when it is absent.
            if ((item.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(item.Visible));
            }
            if (((int)(item.PrintVisibility) != 0)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(item.PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = item.ScriptItems;
            if (((scriptItems != null) 
                        && (scriptItems.Count > 0))) {
                int scriptCount = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (
                int scriptIndex = 0; (scriptIndex < scriptCount); 
                scriptIndex = (scriptIndex + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, item.LinkInfo, false, false);
            // Inherit is the default read-only state, so it is never written. Any other state is
            // saved as a child element with its name.
            if ((item.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(item.ContentReadonly));
            }
            // This flag and the one compared at the z0ydk check are written only when false. True
            // is the value assumed when they are absent.
            if ((item.z0gdk() != true)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(item.z0gdk()));
            }
            if ((item.z0rdk() != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(item.z0rdk()));
            }
            this.z0zfk(z0ZzZzphf.z0sak, item.z0odk());
            this.z0zfk(z0ZzZzwjf.z0cak, item.z0pdk());
            if ((((RenraNia.Writer.Dom.XTextObjectElement)(item)).z0ydk() != true)) {
                this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextObjectElement)(item)).z0ydk()));
            }
            this.z0zfk(z0ZzZzgzg.z0sak, item.z0qdk());
            // This float is omitted at 0, while the z0kdk value below is omitted at 1. Each value
            // has its own default.
            if ((item.LineLengthInCM != 0f)) {
                this.z0ldk(z0ZzZzwkf.z0ndk, System.Xml.XmlConvert.ToString(item.LineLengthInCM));
            }
            // The enum is compared through its integer value, so only member 0 is treated as the
            // default and left out.
            if (((int)(item.LineStyle) != 0)) {
                writer.WriteElementString(z0ZzZztgf.z0gsk, null, this.z0zfk(item.LineStyle));
            }
            if ((item.LineWidth != 1f)) {
                this.z0ldk(z0ZzZzchf.z0ldk, System.Xml.XmlConvert.ToString(item.LineWidth));
            }
            // The line height is saved only when it differs from 20. For example, a height of 20.5
            // writes "20.5", and 20 writes nothing.
            if ((item.Height != 20f)) {
                this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(item.Height));
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// 将标题文字下划线定义转换为字符串
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <returns>对应的字符串值</returns>
        private string z0zfk(RenraNia.Drawing.TextUnderlineStyle value) {
            // Underline styles convert one to one. An unlisted value throws instead of falling
            // back to a default.
            string text = null;
            switch (value) {
                case RenraNia.Drawing.TextUnderlineStyle.None:
                    text = z0ZzZzoxg.z0tsk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Single:
                    text = z0ZzZzuxg.z0jak;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Thick:
                    text = z0ZzZzflf.z0qdk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Dash:
                    text = z0ZzZzbkf.z0kdk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Dot:
                    text = z0ZzZzpkf.z0xsk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.DashDot:
                    text = z0ZzZzbjf.z0jdk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.DashDotDot:
                    text = z0ZzZzakf.z0hsk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Double:
                    text = z0ZzZzilf.z0wak;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Wavy:
                    text = z0ZzZzcxg.z0hsk;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.WavyDouble:
                    text = z0ZzZzxkf.z0pak;
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.WavyHeavy:
                    text = z0ZzZzfhf.z0idk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Drawing.TextUnderlineStyle));
            }
            return text;
        }
        
        /// <summary>
        /// 知识库对象,实现知识库元素和属性定义
        ///</summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Data.KBLibrary item, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type == typeof(RenraNia.Writer.Data.KBLibrary))) {
                }
                else {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZzokf.z0cdk, string.Empty);
            }
            // Version is written as an attribute, so it has to stay ahead of the child elements
            // that follow.
            this.WriteAttribute(z0ZzZzezg.z0ssk, string.Empty, item.Version);
            this.z0zfk(z0ZzZzjgf.z0udk, item.Title);
            // The template file system name is left out when its text equals the default held in
            // the shared string constant. Any other value, including a differently cased one, is
            // written.
            if ((item.TemplateFileSystemName != z0ZzZznjf.z0tdk)) {
                this.z0zfk(z0ZzZzjzg.z0isk, item.TemplateFileSystemName);
            }
            this.z0zfk(z0ZzZzvxg.z0tsk, item.BaseURL);
            this.z0zfk(z0ZzZzrlf.z0vak, item.ListItemsSourceFormatString);
            this.z0zfk(z0ZzZzyhf.z0hqk, item.TemplateSourceFormatString);
            this.z0zfk(z0ZzZzqkf.z0aak, item.TemplateFileFormat);
            // Entries and template documents each get a wrapper element only when the list is
            // non-empty. A null list and an empty list both save the same way.
            RenraNia.Writer.Data.KBEntryList entries = item.KBEntries;
            if (((entries != null) 
                        && (entries.Count > 0))) {
                int entryCount = entries.Count;
                writer.WriteStartElement(null, z0ZzZzxxg.z0wdk, null);
                int entryIndex = 0;
                for (
                ; (entryIndex < entryCount); 
                entryIndex = (entryIndex + 1)) {
                    this.z0zfk(z0ZzZzkdf.z0hsk, string.Empty, entries[entryIndex], true, false);
                }
                writer.WriteEndElement();
            }
            System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument> templates = item.TemplateDocuments;
            if (((templates != null) 
                        && (templates.Count > 0))) {
                int templateCount = templates.Count;
                writer.WriteStartElement(null, z0ZzZzaxg.z0hdk, null);
                for (
                int templateIndex = 0; (templateIndex < templateCount); 
                templateIndex = (templateIndex + 1)) {
                    this.z0zfk(z0ZzZzljf.z0dqk, string.Empty, templates[templateIndex], true, false);
                }
                writer.WriteEndElement();
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// 该类封装了文档的摘要信息
        ///</summary>
        protected internal void z0zfk(string name, string ns, global::RenraNia.Writer.Dom.DocumentInfo item, bool isNullable, bool needType) {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type == typeof(global::RenraNia.Writer.Dom.DocumentInfo))) {
                }
                else {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(name, ns, item, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZzczg.z0hqk, string.Empty);
            }
            this.z0zfk(z0ZzZzmlf.z0dsk, string.Empty, item.z0kdk(), false, false);
            // Several flags in this summary have opposite defaults. z0ydk, z0jdk and z0edk are
            // written only when true, while z0ndk is written only when false. A reader has to fill
            // in absent values accordingly.
            if ((item.z0ydk() == true)) {
                this.z0ldk(z0ZzZzoxg.z0rdk, System.Xml.XmlConvert.ToString(item.z0ydk()));
            }
            // The stored integer 2 is the default and is left out. Any other value is cast to
            // DCBooleanValue and written as a child element holding its name.
            if ((((int)item.ShowHeaderBottomLine) != 2)) {
                writer.WriteElementString(z0ZzZzjzg.z0esk, null, this.z0zfk(((RenraNia.Writer.DCBooleanValue)(item.z0sdk()))));
            }
            // The value is left out at 1. A value of 1.5 is saved as "1.5".
            if ((item.z0qdk() != 1f)) {
                this.z0ldk(z0ZzZzakf.z0lak, System.Xml.XmlConvert.ToString(item.z0qdk()));
            }
            if ((item.z0adk() != 0)) {
                this.z0ldk(z0ZzZzgzg.z0gdk, System.Xml.XmlConvert.ToString(item.z0adk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, item.ID);
            if ((item.z0jdk() == true)) {
                this.z0ldk(z0ZzZzbgf.z0gsk, System.Xml.XmlConvert.ToString(item.z0jdk()));
            }
            this.z0zfk(z0ZzZzrff.z0adk, item.z0udk());
            // These integer fields are all left out at 0. Any non-zero value, including a negative
            // one, is written.
            if ((item.z0hdk() != 0)) {
                this.z0ldk(z0ZzZzkdf.z0vak, System.Xml.XmlConvert.ToString(item.z0hdk()));
            }
            this.z0zfk(z0ZzZzezg.z0ssk, item.Version);
            this.z0zfk(z0ZzZzjgf.z0udk, item.z0gdk());
            this.z0zfk(z0ZzZzqlf.z0osk, item.z0tdk());
            this.z0zfk(z0ZzZzflf.z0oak, item.LicenseText);
            // The creation, last-modified and last-print times are always written, with no default
            // check. An unset DateTime still produces a value, so all three appear in every saved
            // summary.
            this.z0ldk(z0ZzZzxkf.z0wqk, System.Xml.Serialization.XmlSerializationWriter.FromDateTime(item.z0mdk()));
            this.z0ldk(z0ZzZzyjf.z0odk, System.Xml.Serialization.XmlSerializationWriter.FromDateTime(item.LastModifiedTime));
            if ((item.z0odk() != 0)) {
                this.z0ldk(z0ZzZzmjf.z0isk, System.Xml.XmlConvert.ToString(item.z0odk()));
            }
            this.z0ldk(z0ZzZzgzg.z0vdk, System.Xml.Serialization.XmlSerializationWriter.FromDateTime(item.LastPrintTime));
            this.z0zfk(z0ZzZzuxg.z0jdk, item.z0rdk());
            this.z0zfk(z0ZzZzulf.z0xsk, item.AuthorName);
            if ((item.z0fdk_caldavel20250110151206() != 0)) {
                this.z0ldk(z0ZzZzpxg.z0ssk, System.Xml.XmlConvert.ToString(item.z0fdk_caldavel20250110151206()));
            }
            this.z0zfk(z0ZzZzuxg.z0csk, item.DepartmentID);
            this.z0zfk(z0ZzZztjf.z0gqk, item.DepartmentName);
            this.z0zfk(z0ZzZzpff.z0bsk, item.DocumentFormat);
            this.z0zfk(z0ZzZzjhf.z0zak, item.DocumentType);
            if ((item.z0ldk_caldavel20250110151206() != 0)) {
                this.z0ldk(z0ZzZzhjf.z0wak, System.Xml.XmlConvert.ToString(item.z0ldk_caldavel20250110151206()));
            }
            if ((item.z0pdk() != 0)) {
                this.z0ldk(z0ZzZzgkf.z0kdk, System.Xml.XmlConvert.ToString(item.z0pdk()));
            }
            this.z0zfk(z0ZzZzyzg.z0uak, item.Comment);
            this.z0zfk(z0ZzZzajf.z0csk, item.Operator);
            if ((item.z0zfk() != 0)) {
                this.z0ldk(z0ZzZzrjf.z0usk, System.Xml.XmlConvert.ToString(item.z0zfk()));
            }
            if ((item.z0edk() == true)) {
                this.z0ldk(z0ZzZzcgf.z0kak, System.Xml.XmlConvert.ToString(item.z0edk()));
            }
            if ((item.z0ndk() != true)) {
                this.z0ldk(z0ZzZzrjf.z0osk, System.Xml.XmlConvert.ToString(item.z0ndk()));
            }
            if ((item.z0wdk() != 0)) {
                this.z0ldk(z0ZzZzazg.z0yak, System.Xml.XmlConvert.ToString(item.z0wdk()));
            }
            if ((item.z0ddk() != 0)) {
                this.z0ldk(z0ZzZzpff.z0usk, System.Xml.XmlConvert.ToString(item.z0ddk()));
            }
            this.WriteEndElement(item);
        }
    }
}
