using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What the WinForms editor control and its view ask of the document: elements and table
    /// cells by id, element attributes and visibility, the next element of a type, the input
    /// fields and images of the document, and the default font.
    /// </summary>
    public partial class XTextDocument
    {
        /// <summary>
        /// 文档中所有的输入域
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList InputFields
        {
            get { return this.GetElementsByType(typeof(XTextInputFieldElement)); }
        }

        /// <summary>
        /// 文档中所有的图片
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Images
        {
            get { return this.GetElementsByType(typeof(XTextImageElement)); }
        }

        /// <summary>
        /// 文档中所有被修改过的输入域
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList ModifiedInputFields
        {
            get
            {
                XTextElementList result = new XTextElementList();
                foreach (XTextElement element in this.GetElementsByType(typeof(XTextInputFieldElementBase)))
                {
                    if (element.Modified)
                    {
                        result.Add(element);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 文档中所有的子文档
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList SubDocuments
        {
            get { return this.GetElementsByType(typeof(XTextSubDocumentElement)); }
        }

        /// <summary>
        /// 获得指定编号的输入域的内部值，输入域不存在时返回空引用。
        /// </summary>
        public string GetInputFieldInnerValue(string id)
        {
            XTextInputFieldElementBase field = this.GetElementById(id) as XTextInputFieldElementBase;
            return field == null ? null : field.InnerValue;
        }

        /// <summary>
        /// 获得指定编号的元素的子元素的 XML 文本，元素不存在或不是容器时返回空引用。
        /// </summary>
        public string GetElementInnerXmlByID(string id)
        {
            XTextContainerElement container = this.GetElementById(id) as XTextContainerElement;
            if (container == null)
            {
                return null;
            }
            return this.GetXMLTextForSave(container.Elements);
        }

        /// <summary>
        /// 获得表格单元格，表格或单元格不存在时返回空引用。
        /// </summary>
        public XTextTableCellElement GetTableCell(string tableID, int rowIndex, int colIndex)
        {
            XTextTableElement table = this.GetElementById(tableID) as XTextTableElement;
            if (table == null)
            {
                return null;
            }
            return table.GetCell(rowIndex, colIndex, false);
        }

        /// <summary>
        /// 设置表格单元格的文本
        /// </summary>
        public bool SetTableCellText(string tableID, int rowIndex, int colIndex, string newText)
        {
            XTextTableCellElement cell = this.GetTableCell(tableID, rowIndex, colIndex);
            if (cell == null)
            {
                return false;
            }
            cell.Text = newText;
            return true;
        }

        /// <summary>
        /// 获得指定编号的元素的属性值，元素不存在时返回空引用。
        /// </summary>
        public string GetElementAttribute(string id, string attributeName)
        {
            XTextElement element = this.GetElementById(id);
            return element == null ? null : element.GetAttribute(attributeName);
        }

        /// <summary>
        /// 设置指定编号的元素的属性值
        /// </summary>
        public bool SetElementAttribute(string id, string attributeName, string attributeValue)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null)
            {
                return false;
            }
            element.SetAttribute(attributeName, attributeValue);
            return true;
        }

        /// <summary>
        /// 显示或隐藏指定编号的元素，可见性改变时返回 true。
        /// </summary>
        public bool SetElementVisible(string id, bool visible)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null)
            {
                return false;
            }
            return element.EditorSetVisibleExt(visible, true, false);
        }

        /// <summary>
        /// 按文档顺序获得指定元素之后的第一个指定类型的可见元素
        /// </summary>
        public XTextElement GetNextElement(XTextElement startElement, Type nextElementType)
        {
            return this.GetNextElement(startElement, nextElementType, false);
        }

        /// <summary>
        /// 按文档顺序获得指定元素之后的第一个指定类型的元素；startElement 为空时从文档开头找。
        /// </summary>
        public XTextElement GetNextElement(XTextElement startElement, Type nextElementType, bool includeHiddenElement)
        {
            if (nextElementType == null)
            {
                throw new ArgumentNullException("nextElementType");
            }
            bool started = startElement == null;
            foreach (XTextElement element in this.GetAllElements())
            {
                if (started == false)
                {
                    started = element == startElement;
                    continue;
                }
                if (nextElementType.IsInstanceOfType(element)
                    && (includeHiddenElement || element.Visible))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// 设置文档默认字体和文本颜色，返回对文档的影响(需要重新排版)。
        /// </summary>
        public ContentEffects SetDefaultFont(XFontValue font, Color color, bool logUndo)
        {
            DocumentContentStyle style = this.DefaultStyle.Clone();
            if (font != null)
            {
                style.Font = font;
            }
            style.Color = color;
            this.EditorSetDefaultStyle(style, logUndo);
            return ContentEffects.Layout;
        }

        /// <summary>
        /// 当前用户: the last entry of the user histories, null when there is none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RenraNia.Writer.Security.UserHistoryInfo CurrentUser
        {
            get { return this.UserHistories == null ? null : this.UserHistories.CurrentInfo; }
        }

        /// <summary>
        /// 当前子文档: the sub-document holding the caret, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextSubDocumentElement CurrentSubDocument
        {
            get { return this.GetCurrentElement(typeof(XTextSubDocumentElement), true) as XTextSubDocumentElement; }
        }

        /// <summary>
        /// 取消记录撤销信息: closes every open BeginLogUndo level and drops the open transaction,
        /// so what was logged in it is not kept as an undo step.
        /// </summary>
        public void CancelLogUndo()
        {
            if (this._UndoLevel <= 0)
            {
                return;
            }
            this._UndoLevel = 0;
            if (this._UndoList != null && this._UndoList.IsInTransaction())
            {
                this._UndoList.CancelTransaction();
            }
        }

        /// <summary>
        /// 按照开始结束位置选择当前文档内容中的内容：从 startContentIndex 到 endContentIndex
        /// （不含），结束位置在开始位置之前时向前选择。返回选择区域是否改变。
        /// </summary>
        public bool SelectContentByStartEndIndex(int startContentIndex, int endContentIndex)
        {
            XTextDocumentContentElement content = this.CurrentContentElement;
            if (content == null)
            {
                return false;
            }
            return content.SetSelection(startContentIndex, endContentIndex - startContentIndex);
        }

        /// <summary>
        /// 选择从开始元素到结束元素（都包含在内）的内容。两个元素须在同一个文档内容中，否则不选择并
        /// 返回 false。
        /// </summary>
        public bool SelectContentByStartEndElement(XTextElement startElement, XTextElement endElement)
        {
            if (startElement == null || endElement == null)
            {
                return false;
            }
            XTextDocumentContentElement content = startElement.DocumentContentElement;
            if (content == null || content != endElement.DocumentContentElement)
            {
                return false;
            }
            int start = startElement.ContentIndex;
            int end = endElement.ContentIndex;
            if (start <= end)
            {
                return content.SetSelection(start, end - start + 1);
            }
            return content.SetSelection(start + 1, end - start - 1);
        }

        /// <summary>
        /// 通过反射读取指定编号的元素的属性值：path 是以“.”分隔的属性名称路径，例如“Style.Color”。
        /// 元素不存在、路径为空、中途遇到空值或属性不存在时返回空引用；属性值转换为字符串返回。
        /// </summary>
        public string ReflectionGetElementPropertyValue(string id, string path)
        {
            object value = this.GetElementById(id);
            if (value == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            foreach (string name in path.Split('.'))
            {
                value = RenraNia.Reflection.ReflectionUtils.GetPropertyValue(value, name.Trim(), null, false);
                if (value == null)
                {
                    return null;
                }
            }
            return Convert.ToString(value);
        }
    }
}
