using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using RenraNia.Writer;

namespace RenraNia.Common
{
    /// <summary>
    /// Writes JSON text. Inside an object a field is written as "name":value; inside a list the
    /// name is dropped and only the value is written. Commas between items are added by the
    /// writer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class JsonWriter
    {
        private readonly StringBuilder _Builder = new StringBuilder();

        /// <summary>
        /// One entry per open object or list: true for a list. The flag tells whether the
        /// container already holds an item.
        /// </summary>
        private readonly List<bool> _IsList = new List<bool>();
        private readonly List<bool> _HasItem = new List<bool>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public JsonWriter()
        {
        }

        private bool InList
        {
            get { return _IsList.Count > 0 && _IsList[_IsList.Count - 1]; }
        }

        private void BeginItem()
        {
            int last = _HasItem.Count - 1;
            if (last >= 0)
            {
                if (_HasItem[last])
                {
                    _Builder.Append(',');
                }
                _HasItem[last] = true;
            }
        }

        private void WriteName(string name)
        {
            BeginItem();
            if (InList == false)
            {
                WriteString(name);
                _Builder.Append(':');
            }
        }

        private void WriteString(string s)
        {
            RenraNia.Writer.Controls.Web.DocumentValue.WriteString(_Builder, s);
        }

        private void Open(char c, bool list)
        {
            _Builder.Append(c);
            _IsList.Add(list);
            _HasItem.Add(false);
        }

        private void Close(char c)
        {
            _Builder.Append(c);
            if (_IsList.Count > 0)
            {
                _IsList.RemoveAt(_IsList.Count - 1);
                _HasItem.RemoveAt(_HasItem.Count - 1);
            }
        }

        /// <summary>
        /// 开始对象
        /// </summary>
        public void WriteObjectStart()
        {
            BeginItem();
            Open('{', false);
        }

        /// <summary>
        /// 结束对象
        /// </summary>
        public void WriteObjectEnd()
        {
            Close('}');
        }

        /// <summary>
        /// 开始一个值为对象的字段
        /// </summary>
        public void WriteObjectFieldStart(string name)
        {
            WriteName(name);
            Open('{', false);
        }

        /// <summary>
        /// 结束值为对象的字段
        /// </summary>
        public void WriteObjectFieldEnd()
        {
            Close('}');
        }

        /// <summary>
        /// 写入字段名称，随后写入的列表或对象是它的值
        /// </summary>
        public void WriteFieldName(string name)
        {
            WriteName(name);
            // The value that follows must not add its own comma.
            _IsList.Add(true);
            _HasItem.Add(false);
        }

        /// <summary>
        /// 结束 WriteFieldName 开始的字段
        /// </summary>
        public void WriteFieldEnd()
        {
            if (_IsList.Count > 0)
            {
                _IsList.RemoveAt(_IsList.Count - 1);
                _HasItem.RemoveAt(_HasItem.Count - 1);
            }
        }

        /// <summary>
        /// 开始列表
        /// </summary>
        public void WriteListStart()
        {
            BeginItem();
            Open('[', true);
        }

        /// <summary>
        /// 结束列表
        /// </summary>
        public void WriteListEnd()
        {
            Close(']');
        }

        /// <summary>
        /// 写入字符串字段；空值写为 null
        /// </summary>
        public void WriteFieldValue(string name, string value)
        {
            WriteName(name);
            if (value == null)
            {
                _Builder.Append("null");
            }
            else
            {
                WriteString(value);
            }
        }

        /// <summary>
        /// 写入指定记号类型的字段：String 加引号，其他类型原样写入
        /// </summary>
        public void WriteFieldValue(string name, string value, JsonTokenType type)
        {
            if (type == JsonTokenType.String || value == null)
            {
                WriteFieldValue(name, value);
            }
            else
            {
                WriteName(name);
                _Builder.Append(value);
            }
        }

        /// <summary>
        /// 写入整数字段
        /// </summary>
        public void WriteFieldValue(string name, int value)
        {
            WriteName(name);
            _Builder.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 写入浮点数字段
        /// </summary>
        public void WriteFieldValue(string name, float value)
        {
            WriteName(name);
            _Builder.Append(value.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 写入布尔字段
        /// </summary>
        public void WriteFieldValue(string name, bool value)
        {
            WriteName(name);
            _Builder.Append(value ? "true" : "false");
        }

        /// <summary>
        /// 输出的JSON文本
        /// </summary>
        public override string ToString()
        {
            return _Builder.ToString();
        }
    }
}
