using System;
using System.Collections.Generic;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        #region input fields

        /// <summary>
        /// 将文档中所有输入域恢复为默认值。Returns true when any field's text changed.
        /// </summary>
        public bool ResetFormValue()
        {
            bool changed = false;
            foreach (XTextElement element in this.GetElementsByType(typeof(XTextInputFieldElement)))
            {
                if (((XTextInputFieldElement)element).ResetToDefaultValue())
                {
                    changed = true;
                }
            }
            if (changed)
            {
                this.Modified = true;
            }
            return changed;
        }

        /// <summary>
        /// 按列表项目的序号（逗号分隔，从零开始）设置输入域选中的项目：the field shows the chosen
        /// items' texts and holds their values, both joined by the field's list value separator
        /// (a comma when none is set). An empty list clears the field. Returns false when no
        /// input field has that id.
        /// </summary>
        public bool SetInputFieldSelectedIndexs(string id, string indexs)
        {
            XTextInputFieldElement field = this.GetElementById(id) as XTextInputFieldElement;
            if (field == null)
            {
                return false;
            }
            List<ListItem> items = new List<ListItem>();
            ListSourceInfo source = field.ListSource;
            if (source != null && source.Items != null)
            {
                items.AddRange(source.Items);
            }
            if (source != null && source.RuntimeItems != null)
            {
                items.AddRange(source.RuntimeItems);
            }
            string separator = field.FieldSettings == null || string.IsNullOrEmpty(field.FieldSettings.ListValueSeparatorChar)
                ? "," : field.FieldSettings.ListValueSeparatorChar;
            List<string> texts = new List<string>();
            List<string> values = new List<string>();
            int firstIndex = -1;
            if (!string.IsNullOrEmpty(indexs))
            {
                foreach (string part in indexs.Split(','))
                {
                    int index;
                    if (int.TryParse(part.Trim(), out index) && index >= 0 && index < items.Count)
                    {
                        if (firstIndex < 0)
                        {
                            firstIndex = index;
                        }
                        texts.Add(items[index].Text);
                        values.Add(items[index].Value);
                    }
                }
            }
            field.SelectedIndex = firstIndex;
            field.InnerValue = string.Join(separator, values.ToArray());
            field.SetInnerText(string.Join(separator, texts.ToArray()));
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// 为输入域增加一个下拉列表项目。With saveToXml the item goes to the list source's fixed
        /// items (saved with the document), otherwise to its runtime items (not saved). Returns
        /// false when no input field has that id.
        /// </summary>
        public bool AddDropdownListItem(string id, string text, string value, bool saveToXml)
        {
            XTextInputFieldElement field = this.GetElementById(id) as XTextInputFieldElement;
            if (field == null)
            {
                return false;
            }
            if (field.FieldSettings == null)
            {
                field.FieldSettings = new InputFieldSettings();
            }
            if (field.FieldSettings.ListSource == null)
            {
                field.FieldSettings.ListSource = new ListSourceInfo();
            }
            ListSourceInfo source = field.FieldSettings.ListSource;
            ListItem item = new ListItem();
            item.Text = text;
            item.Value = value;
            if (saveToXml)
            {
                if (source.Items == null)
                {
                    source.Items = new ListItemCollection();
                }
                source.Items.Add(item);
            }
            else
            {
                if (source.RuntimeItems == null)
                {
                    source.RuntimeItems = new ListItemCollection();
                }
                source.RuntimeItems.Add(item);
            }
            return true;
        }

        #endregion
    }
}
