#pragma warning disable
using System;
using System.Xml.Serialization;
using System.Xml;
using RenraNia.TemperatureChart;

namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        #region 反序列化
        /// <summary>
        /// Reads one configuration element at the reader's position, attributes first and then
        /// child elements in any order. If a scalar child appears twice, the later value overwrites
        /// the earlier one.
        /// </summary>
        protected internal  global::RenraNia.TemperatureChart.TemperatureDocumentConfig z0cak(bool p0,bool p1) {
System.Xml.XmlReader reader = this.Reader;
global::RenraNia.TemperatureChart.TemperatureDocumentConfig o = (global::RenraNia.TemperatureChart.TemperatureDocumentConfig)(new global::RenraNia.TemperatureChart.TemperatureDocumentConfig());
System.Int32 whileIterations;
Int32 readerCount;
System.Xml.XmlNodeType nodeType ;
// Only the one attribute checked below is read. Any other attribute on this element is passed over
// without being reported.
while (((reader.MoveToNextAttribute() == true))) {
nodeType = reader.NodeType;
// Names are matched by object identity, not string value. A name only matches when the field holds
// the exact instance the reader's name table returns for LocalName; an equal but separate string
// falls through to UnknownNode.
if ((((object)(reader.LocalName) == (object)(this.z0tkj)))) {
o.@Version = reader.Value;
}
}
// The reader is still on the last attribute. It must go back to the element before IsEmptyElement
// gives a meaningful answer.
reader.MoveToElement();
// An empty element still keeps any Version read above. Every other property keeps the value the
// new object was constructed with.
if ((reader.IsEmptyElement)) {
reader.Skip();
return o;
}
reader.ReadStartElement();
reader.MoveToContent();
whileIterations = 0;
readerCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
            && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
string elementName = reader.LocalName;
if ((((object)(elementName) == (object)(this.z0zpj)))) {
// A self-closing element is skipped rather than converted, so the property keeps its default
// instead of failing on an empty string.
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
// XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with surrounding whitespace
// ignored. Anything else throws FormatException and aborts the whole read.
o.@BothBlackWhenPrint = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0imj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@LineWidthZoomRateWhenPrint = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0rsj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@LinkVisualStyle =  z0lqk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0ssj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@DebugMode = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0nyj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@EditValuePointMode =  z0mqk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0loj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@EnableExtMouseMoveEvent = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0cuk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@EnableDataGridLinearAxisMode = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0oyk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@Readonly = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0gsj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@ExtendDaysForTimeLine = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0hpj)))) {
// Unlike the value-typed properties, there is no empty-element check here. An empty element still
// reaches z0pdk with an empty string from ReadElementString.
o.@IllegalTextEndCharForLinux =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0vdj)))) {
o.@TitleForToolTip =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0lnj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@EnableCustomValuePointSymbol = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0obk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@HeaderLabelLineAlignment =  z0isk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0urj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@SelectionMode =  z0edk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0chj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@ShowTooltip = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0glh)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@AllowUserCollapseZone = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0zrk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
// This calls this class's own z0kdk, not the z0ZzZzknk.z0kdk used for the other numeric
// properties.
o.@TickUnit = z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0pek)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@DataGridTopPadding = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0odj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@DataGridBottomPadding = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0zgj)))) {
o.@SQLTextForHeaderLabel =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0cjj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@SpecifyTickWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0mtj)))) {
System.Boolean addImages = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0ksk() == null)) {
 // The list is only created when the getter returns null. An existing list keeps its items, and
 // the items read here are appended after them.
 o.Images  = new global::RenraNia.TemperatureChart.DCTimeLineImageList();
}
// The list is fetched again through the getter rather than using the instance just assigned, so
// items go to whatever the object exposes.
global::RenraNia.TemperatureChart.DCTimeLineImageList images =  o.z0ksk() ;
reader.ReadStartElement();
// MoveToContent skips whitespace, comments and processing instructions, so the loop starts on the
// first real child or the closing tag.
reader.MoveToContent();
int imageIterations = 0;
int imageReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0uok))) {
// addImages is always true here, so items are skipped only when the getter still returns null
// after the assignment.
if (((images == null) 
                            || (addImages == false))) {
reader.Skip();
}
else {
 images.Add( z0wak(true,true));
}
}
else {
// Unknown children inside a list are reported with a null owner, so they cannot be attached to the
// configuration object.
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
// This compares progress against the count taken at loop start, so a pass that consumes nothing is
// detected rather than looping forever.
base.CheckReaderCount(ref imageIterations, ref imageReaderCount);
nodeType = reader.NodeType;
}
// This consumes the list's closing tag so the outer loop resumes on the next sibling.
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0kpj)))) {
System.Boolean addLabels = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0xdk() == null)) {
 o.Labels  = new global::RenraNia.TemperatureChart.DCTimeLineLabelList();
}
global::RenraNia.TemperatureChart.DCTimeLineLabelList labels =  o.z0xdk() ;
reader.ReadStartElement();
reader.MoveToContent();
int labelIterations = 0;
int labelReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0ykj))) {
if (((labels == null) 
                            || (addLabels == false))) {
reader.Skip();
}
else {
 labels.Add( z0gek(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref labelIterations, ref labelReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0bij)))) {
o.@PageIndexText =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0xxk)))) {
o.@SpecifyStartDate =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0htj)))) {
o.@SpecifyEndDate =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0bbj)))) {
 // The nested reader is called without an empty-element check here, so any empty-element handling
 // is left to that reader.
 o.@PageSettings =  z0bdk(false,true);
}
else if ((((object)(elementName) == (object)(this.z0rpj)))) {
o.@FooterDescription =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0svk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@PageTitlePosition =  z0sqk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0omk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@ShowIcon = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0dnk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
// XmlConvert.ToInt32 throws FormatException for non-numeric text and OverflowException beyond
// Int32 range. For example, "3000000000" fails.
o.@ImagePixelWidth = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0cvj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@ImagePixelHeight = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0yzj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@ShadowPointDetectSeconds = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0wbj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@GridYSplitNum = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0ozk)))) {
 o.@GridYSplitInfo =  z0jdk(false,true);
}
else if ((((object)(elementName) == (object)(this.z0pqj)))) {
System.Boolean addZones = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0kdk() == null)) {
 o.Zones  = new global::RenraNia.TemperatureChart.TimeLineZoneInfoList();
}
global::RenraNia.TemperatureChart.TimeLineZoneInfoList zones =  o.z0kdk() ;
reader.ReadStartElement();
reader.MoveToContent();
int zoneIterations = 0;
int zoneReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0srj))) {
if (((zones == null) 
                            || (addZones == false))) {
reader.Skip();
}
else {
 zones.Add( z0wwk(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref zoneIterations, ref zoneReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0rzk)))) {
System.Boolean addTicks = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0zfk() == null)) {
 o.Ticks  = new global::RenraNia.TemperatureChart.TickInfoList();
}
global::RenraNia.TemperatureChart.TickInfoList ticks =  o.z0zfk() ;
reader.ReadStartElement();
reader.MoveToContent();
int tickIterations = 0;
int tickReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0ppk_jiejie20250110151206))) {
if (((ticks == null) 
                            || (addTicks == false))) {
reader.Skip();
}
else {
 ticks.Add( z0qdk(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref tickIterations, ref tickReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0rvk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@SymbolSize = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0lkj)))) {
o.@FontName =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0xmk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@FontSize = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0urk)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@BigTitleFontSize = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0maj)))) {
 o.@PageIndexFont =  z0gqk(false,true);
}
else if ((((object)(elementName) == (object)(this.z0gkj)))) {
o.@ForeColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0pej)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@BigVerticalGridLineWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0dvk)))) {
o.@BigVerticalGridLineColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0ptk_jiejie20250110151206)))) {
o.@BackColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0byj)))) {
o.@PageBackColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0raj)))) {
o.@GridLineColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0ylj)))) {
o.@GridBackColorValue =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0kvk)))) {
o.@DateFormatString =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0knj)))) {
o.@DateFormatStringForCrossYear =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0mvk)))) {
o.@DateFormatStringForCrossMonth =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0kvj)))) {
o.@DateFormatStringForCrossWeek =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0vzj)))) {
o.@DateFormatStringForFirstIndexFirstPage =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0dnj)))) {
o.@DateFormatStringForFirstIndexOtherPage =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0fdj)))) {
o.@Title =  z0pdk(reader.ReadElementString());
}
else if ((((object)(elementName) == (object)(this.z0caj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@SpecifyTitleHeight = z0ZzZzknk.z0kdk(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0znk_jiejie20250110151206)))) {
System.Boolean addHeaderLabels = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0wdk() == null)) {
 o.HeaderLabels  = new global::RenraNia.TemperatureChart.HeaderLabelInfoList();
}
global::RenraNia.TemperatureChart.HeaderLabelInfoList headerLabels =  o.z0wdk() ;
reader.ReadStartElement();
reader.MoveToContent();
int headerLabelIterations = 0;
int headerLabelReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
// This uses the same item name as the label list, but header labels go through z0vqk instead of
// z0gek. The enclosing element, not the item name, decides which reader runs.
if (((object)(reader.LocalName) == (object)(this.z0ykj))) {
if (((headerLabels == null) 
                            || (addHeaderLabels == false))) {
reader.Skip();
}
else {
 headerLabels.Add( z0vqk(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref headerLabelIterations, ref headerLabelReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0xpj)))) {
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
o.@NumOfDaysInOnePage = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
}
}
else if ((((object)(elementName) == (object)(this.z0bzj)))) {
System.Boolean addHeaderLines = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0jsk() == null)) {
 o.HeaderLines  = new global::RenraNia.TemperatureChart.TitleLineInfoList();
}
global::RenraNia.TemperatureChart.TitleLineInfoList headerLines =  o.z0jsk() ;
reader.ReadStartElement();
reader.MoveToContent();
int headerLineIterations = 0;
int headerLineReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0kaj))) {
if (((headerLines == null) 
                            || (addHeaderLines == false))) {
reader.Skip();
}
else {
 headerLines.Add( z0iak(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref headerLineIterations, ref headerLineReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0gwj)))) {
System.Boolean addFooterLines = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0lsk() == null)) {
 o.FooterLines  = new global::RenraNia.TemperatureChart.TitleLineInfoList();
}
global::RenraNia.TemperatureChart.TitleLineInfoList footerLines =  o.z0lsk() ;
reader.ReadStartElement();
reader.MoveToContent();
int footerLineIterations = 0;
int footerLineReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
// Footer lines share the item name and item reader with header lines. Only the enclosing element
// tells them apart.
if (((object)(reader.LocalName) == (object)(this.z0kaj))) {
if (((footerLines == null) 
                            || (addFooterLines == false))) {
reader.Skip();
}
else {
 footerLines.Add( z0iak(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref footerLineIterations, ref footerLineReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else if ((((object)(elementName) == (object)(this.z0jmk)))) {
System.Boolean addYAxisInfos = true;
if ((reader.IsEmptyElement)) {
reader.Skip();
}
else {
if ((o.z0cdk() == null)) {
 o.YAxisInfos  = new global::RenraNia.TemperatureChart.YAxisInfoList();
}
global::RenraNia.TemperatureChart.YAxisInfoList yAxisInfos =  o.z0cdk() ;
reader.ReadStartElement();
reader.MoveToContent();
int yAxisIterations = 0;
int yAxisReaderCount = base.ReaderCount;
nodeType = reader.NodeType;
while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                && (nodeType != System.Xml.XmlNodeType.None)))) {
if ((nodeType == System.Xml.XmlNodeType.Element)) {
if (((object)(reader.LocalName) == (object)(this.z0drj))) {
if (((yAxisInfos == null) 
                            || (addYAxisInfos == false))) {
reader.Skip();
}
else {
 yAxisInfos.Add( z0qwk(true,true));
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
}
else {
base.UnknownNode(null, reader.LocalName);
}
reader.MoveToContent();
base.CheckReaderCount(ref yAxisIterations, ref yAxisReaderCount);
nodeType = reader.NodeType;
}
this.ReadEndElement();
}
}
else {
// Unknown top-level children are reported against the configuration object being built.
base.UnknownNode((object)o, elementName);
}
}
else {
// Any non-element node left after MoveToContent, such as stray text, is also reported and
// consumed.
base.UnknownNode((object)o, reader.LocalName);
}
reader.MoveToContent();
// This is the same progress check for the outer loop, using its own counters so the nested list
// loops do not disturb it.
base.CheckReaderCount(ref whileIterations, ref readerCount);
// nodeType is shared with the nested list loops. It must be read again here because they leave it
// describing their own end tag.
nodeType = reader.NodeType;
}
// This consumes the closing tag so the caller's reader is positioned just past this element.
this.ReadEndElement();
return  o;
}
#endregion
    }
}
