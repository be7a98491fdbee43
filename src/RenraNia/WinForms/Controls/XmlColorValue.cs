/*
 * Keeps a string as UTF-8 bytes XORed with a per-value mask, stored either in the value's own
 * array or also copied into a static shared buffer. Equality, ordering, Length, Contains and the
 * implicit string conversion all decode through DataToString. ToString returns a fixed placeholder
 * whenever the static flag is set. All instances share the static buffer, its write position and
 * the counter that supplies each new mask. Appends to the buffer happen under a lock on the type
 * object. ToXmlData and GetObjectData write out the length, the still-masked bytes and the mask.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 以掩码方式保存的字符串值对象
    /// </summary>
    /// <remarks>编写：2012-1-9</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [TypeConverter(typeof(ColorTypeConvert))]
    public partial class XmlColorValue : ISerializable
    {
        #region Static
        /// <summary>
        /// true表示类型所在的命名空间不是原始命名空间
        /// </summary>
        private static readonly bool _FromXmlElement = false;

        /// <summary>
        /// 空值
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        public static readonly XmlColorValue NullString = new XmlColorValue();
        // 随机数
        private static byte _RandomValue = 0;
        // 共享缓冲区的写入位置
        private static int _BufferPosition = 0;
        // 共享缓冲区
        private static byte[] _Buffer;
        /// <summary>
        /// Utf8编码
        /// </summary>
        private static readonly System.Text.Encoding _Utf8 = System.Text.Encoding.UTF8;

        // 初始化 
        static XmlColorValue()
        {
            // The shared buffer starts at 1024 bytes and grows only inside RecordString.
            _Buffer = new byte[1024];
            _BufferPosition = 0;
            // The cast keeps only the low byte of the tick count as the first mask. Each
            // constructor call with non-null text then takes the next value.
            _RandomValue = (byte)( Environment.TickCount );
            Type tp = typeof(XmlColorValue);
            // Overwrites the field initializer. This type lives in RenraNia.WinForms.Controls, so
            // the flag is true and ToString shows asterisks instead of the text.
            _FromXmlElement = tp.Namespace != "RenraNia.Writer";
        }

        /// <summary>
        /// 比较两个Xml值对象
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        /// <param name="str1">对象1</param>
        /// <param name="str2">对象2</param>
        /// <returns></returns>
        public static bool Compare(XmlColorValue str1 , XmlColorValue str2)
        {
            // Casting one side to object makes this a reference check instead of a recursive call
            // into the overloaded ==. Two null references are equal here.
            if (str1 == (object)str2 )
                return true;

            // The casts to object keep these null checks from calling operator == again.
            if ( (object)str1 == null || (object)str2 == null )
            {
                return false;
            }

            // Values with different character counts or UTF-8 byte counts cannot hold the same
            // text, so decoding is skipped.
            if ( str1._CachedLength != str2._CachedLength ) 
                return false;

            if ( str1._DataLength != str2._DataLength ) 
                return false;

            // Each value has its own mask, so identical text has different masked bytes. Only the
            // decoded strings can be compared, and they are compared ordinally.
            return String.Equals(
                str1.DataToString() ,
                str2.DataToString());
        }
        /// <summary>
        /// 确定两个 Xml值 对象是否不相等
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        /// <param name="a">对象一</param>
        /// <param name="b">对象二</param>
        /// <returns>如不相等返回 TRUE</returns>
        public static bool operator !=(XmlColorValue a , XmlColorValue b)
        {
            return !XmlColorValue.Compare( a , b);
        }
        /// <summary>
        /// 确定两个 Xml值 对象是否相等
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        /// <param name="a">对象一</param>
        /// <param name="b">对象二</param>
        /// <returns>如相等返回 TRUE</returns>
        public static bool operator == (XmlColorValue a , XmlColorValue b)
        {
            return XmlColorValue.Compare(a , b);
        }

        /// <summary>
        /// 比较两个Xml值对象的排列顺序
        /// </summary>
        /// <param name="a">对象一</param>
        /// <param name="b">对象二</param>
        /// <returns>比较结果</returns>
        public static int CompareValue(XmlColorValue a , XmlColorValue b)
        {
            // The overloaded == calls Compare, so equal text returns 0 and two null references
            // also return 0.
            if (a == b)
            {
                return 0;
            }
            // With b known to be different, a == null is true only for a null reference, so null
            // sorts before any value.
            if (a == null)
            {
                return -1;
            }
            if (b == null)
            {
                return 1;
            }
            // string.Compare with two arguments uses the current culture, so the order can change
            // with the thread culture.
            return string.Compare(a.DataToString(), b.DataToString());
        }

        /// <summary>
        /// 判断Xml值是否为空
        /// </summary>
        /// <param name="value">待判断的Xml字符值对象</param>
        /// <returns>判断结果</returns>
        /// <remarks>编写：2012-1-9</remarks>
        public static bool IsNullOrEmpty(Object value)
        {
            if ( value == null)
            {
                return true;
            }
            else if ( value is XmlColorValue)
            {
                // Both -1 (NullString, or a value made from null text) and 0 (an empty string)
                // count as empty.
                return ( value as XmlColorValue )._DataLength <= 0;
            }
            else if (value is string)
            {
                return ((string)value).Length == 0;
            }
            else
            {
                // For other objects, emptiness depends on their ToString result. Both null and ""
                // count as empty.
                string str = value.ToString();
                if (str == null)
                {
                    return true;
                }
                else
                {
                    return str.Length == 0;
                }
            }
        }

        /// <summary>
        /// 将对象转换为字符串
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        /// <param name="value">待转换的对象</param>
        /// <returns>转换后的字符串</returns>
        public static string ToString(Object value)
        {
            if ( value == null)
            {
                return null;
            }
            else if (value is XmlColorValue)
            {
                return ( value as XmlColorValue ).DataToString();
            }
            else if (value is string)
            {
                return (string)value;
            }
            else if (value is Delegate)
            {
                // The delegate is invoked with no arguments, so it must take no parameters. Its
                // return value is converted with ToString, and a null result returns null.
                object obj = ((Delegate)value).DynamicInvoke(null);
                if ( obj == null)
                {
                    return null;
                }
                else
                {
                    return obj.ToString();
                }
            }
            return value.ToString();
        }

        /// <summary>
        /// 将任意对象转换为Xml值对象
        /// </summary>
        /// <param name="value">待转换的对象</param>
        /// <returns>转换后的对象</returns>
        public static XmlColorValue Create(object value)
        {
            if (value == null)
            {
                return null;
            }
            else if (value is XmlColorValue)
            {
                // The same instance is returned, not a copy.
                return (XmlColorValue)value;
            }
            // Convert.ToString formats numbers and dates with the current culture before they are
            // masked.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                // Empty text maps to the shared NullString instance. Create(null), by contrast,
                // returns a null reference.
                return NullString;
            }
            else
            {
                return new XmlColorValue(text, false);
            }
        }

        /// <summary>
        /// 字符串转换为Xml值对象
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns>Xml值对象</returns>
        public static implicit operator XmlColorValue(string value)
        {
            // Unlike Create, a null string produces a non-null value whose text is null, and ""
            // produces a new empty value rather than NullString.
            return new XmlColorValue(value, false);
        }
        #endregion

        #region Construction
        /// <summary>
        /// 在共享缓冲区中的索引值
        /// </summary>
        private readonly int _Index = -1;
        /// <summary>
        /// 数据长度
        /// </summary>
        private readonly int _DataLength = -1;
        /// <summary>
        /// 缓存的字符串长度
        /// </summary>
        private int _CachedLength = int.MinValue;
        /// <summary>
        /// 掩码处理后的数据
        /// </summary>
        private readonly byte[] _Data;
        /// <summary>
        /// 数据掩码
        /// </summary>
        private readonly byte _Mask;

        // 构造函数
        private XmlColorValue()
        {
        }
        /// <summary>
        /// 由字符串创建对象：the text is kept as its UTF-8 bytes, each XORed with a fresh mask plus
        /// its index (as DataToString reads it back); with recordInBuffer the masked bytes go into
        /// the shared buffer and the value keeps their offset. A null text gives a value whose text
        /// is null.
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="recordInBuffer">是否保存在共享缓冲区中</param>
        public XmlColorValue(string text, bool recordInBuffer)
        {
            // For null text the constructor returns early. _DataLength stays -1 and _Data stays
            // null, which DataToString reads as a null string.
            if (text == null)
            {
                return;
            }
            byte[] bytes = _Utf8.GetBytes(text);
            // The post-increment of the shared byte wraps from 255 to 0 in the default unchecked
            // context. This increment is not done under the buffer lock.
            _Mask = _RandomValue++;
            _Data = new byte[bytes.Length];
            for (int iCount = 0; iCount < bytes.Length; iCount++)
            {
                // The key (_Mask + index) is an int, and only its low 8 bits reach the result, so
                // the key pattern repeats every 256 bytes. For example, mask 5 and byte 0x41 at
                // index 0 give 0x44, and mask 250 at index 10 uses key 260, whose low byte is 4.
                _Data[iCount] = (byte)(bytes[iCount] ^ (_Mask + iCount));
            }
            // The byte count and the character count can differ. For example, "é" is 2 UTF-8 bytes
            // but a Length of 1.
            _DataLength = bytes.Length;
            _CachedLength = text.Length;
            if (recordInBuffer)
            {
                // _Data keeps its own copy as well. Whenever _Index is 0 or more, DataToString and
                // the serializers read from the shared buffer.
                _Index = RecordString();
            }
        }

        /// <summary>
        /// 字符串长度
        /// </summary>
        public int Length
        {
            get
            {
                // int.MinValue marks a length that has not been computed yet. This happens only
                // for values made by the private constructor, such as NullString.
                if (_CachedLength == int.MinValue)
                {
                    if (_DataLength > 0)
                    {
                        string text = DataToString();
                        if (text != null)
                        {
                            _CachedLength = text.Length;
                        }
                        else
                        {
                            _CachedLength = 0;
                        }
                    }
                    else
                    {
                        _CachedLength = 0;
                    }
                }
                return _CachedLength;
            }
        }

        /// <summary>
        /// 获取一个显示对象文本
        /// </summary>
        /// <returns>对象的文本值</returns>
        public override string ToString()
        {
            // Code that needs the real text must call DataToString or use the implicit string
            // conversion, because ToString may return only the placeholder.
            if ( _FromXmlElement)
            {
                return "******";
            }
            else
            {
                return DataToString();
            }
        }
        /// <summary>
        /// 判断是否包含指定的文本
        /// </summary>
        /// <param name="text">文本</param>
        /// <returns>是否包含</returns>
        public bool Contains(string text)
        {
            // A null or empty search text always counts as contained, even in a value whose own
            // text is null or empty.
            if (text == null || text.Length == 0)
            {
                return true;
            }
            string data = DataToString();
            if (data != null && data.Length > 0)
            {
                // string.Contains performs an ordinal, case-sensitive search.
                return data.Contains(text);
            }
            return false;
        }
        /// <summary>
        ///  将数据记录到共享缓冲区中
        /// </summary>
        /// <returns>数据在共享缓冲区中的位置</returns>
        private int RecordString()
        {
            byte[] data;

            int iResult = -1;
            // All instances lock the same Type object, so appends from different threads are
            // serialized against one another.
            Type lockType = typeof(XmlColorValue);
            System.Threading.Monitor.Enter(lockType);
            try
            {
                // If the write would pass the end of the buffer, a new array 1.5 times the
                // required end is allocated. For example, with position 1000 and 100 bytes to add,
                // 1100 exceeds 1024, so a 1650-byte array is created and the first 1000 bytes are
                // copied into it.
                if (_BufferPosition + _DataLength > _Buffer.Length)
                {
                    data = new byte[(int)( 1.5 * ( _BufferPosition + _DataLength ) )];
                    Array.Copy(_Buffer, data, _BufferPosition);
                    _Buffer = data;
                }

                // The masked bytes are stored and the start offset is returned before the position
                // moves on. The buffer only grows, and no space is ever given back.
                Array.Copy(_Data, 0, _Buffer, _BufferPosition, _DataLength);
                iResult = _BufferPosition;
                _BufferPosition += _DataLength;
            }
            finally
            {
                System.Threading.Monitor.Exit(lockType);
            }
            return iResult;
        }
        /// <summary>
        /// True表示是空字符串，否则不是空字符串
        /// </summary>
        public bool ColorIsEmpty
        {
            get { return _DataLength <= 0; }
        }
        /// <summary>
        /// 转换为Xml内部数据表示
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        /// <returns></returns>
        public byte[] ToXmlData()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // An empty value is written as a single 4-byte zero. Otherwise the layout is a 4-byte
            // length, the masked bytes, and then the mask byte, so "AB" takes 4 + 2 + 1 = 7 bytes.
            // A value made from null text is written the same way as an empty one.
            if ( this.ColorIsEmpty)
            {
                writer.Write(0);
            }
            else
            {
                writer.Write(_DataLength);
                // 数据是否保存在共享缓冲区中
                bool isIndex = _Index >= 0;
                if (isIndex)
                {
                    // _Index stays valid after the buffer grows, because growth copies the old
                    // contents to the same offsets.
                    writer.Write(_Buffer, _Index, _DataLength);
                }
                else
                {
                    writer.Write(_Data, 0, _DataLength);
                }
                // The bytes stay masked, so the mask is written last to let a reader restore them.
                writer.Write(_Mask);
            }
            byte[] result = stream.ToArray();
            stream.Close();
            return result;
        }

        /// <summary>
        /// 获取对象表示的字符串
        /// </summary>
        /// <returns>字符串</returns>
        public string DataToString()
        {
            // The reference check avoids the overloaded ==, which would call Compare and from
            // there DataToString again. It also makes NullString return "" even though its
            // _DataLength is -1.
            if (this == (object)NullString)
            {
                return string.Empty;
            }
            // A value of -1 means the object was built from null text, so it returns null rather
            // than "".
            if (_DataLength < 0)
            {
                return null;
            }
            if (_DataLength == 0)
            {
                return string.Empty;
            }
            byte[] bs = new byte[_DataLength];
            if (_Index >= 0)
            {
                for (int iCount = 0; iCount < _DataLength; iCount++)
                {
                    // XORing with the same key a second time restores the original byte. For
                    // example, 0x44 ^ 5 gives 0x41.
                    bs[iCount] = (byte)(_Buffer[_Index + iCount] ^ (_Mask + iCount));
                }
            }
            else
            {
                for (int iCount = 0; iCount < _DataLength; iCount++)
                {
                    bs[iCount] = (byte)(_Data[iCount] ^ (_Mask + iCount));
                }
            }
            return _Utf8.GetString(bs);
        }

        /// <summary>
        /// 将Xml字符值转换为字符串
        /// </summary>
        /// <remarks>编写：2012-1-10</remarks>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator string(XmlColorValue value)
        {
            // The overloaded == is true only for a null reference, so NullString converts to ""
            // and not to null.
            if ( value == null)
            {
                return null;
            }
            else
            {
                return value.DataToString();
            }
        }
        #endregion

        #region ISerializable 成员

        void ISerializable.GetObjectData(SerializationInfo info , StreamingContext context)
        {
            byte[] data = null;
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            // Empty values record only _DataLength as 0, with no Data or RandomStep entries. Null
            // text, NullString and "" are therefore serialized identically.
            if ( this.ColorIsEmpty)
            {
                info.AddValue("_DataLength" , 0);
                return;
            }
            info.AddValue("_DataLength" , _DataLength);
            if (_Index >= 0)
            {
                data = new byte[_DataLength];
                // The value's bytes are copied out of the shared buffer, so the serialized array
                // contains only this value's data.
                Array.Copy(_Buffer, _Index, data, 0, _DataLength);
                info.AddValue("Data" , data);
            }
            else
            {
                info.AddValue("Data" , this._Data);
            }
            // The mask is stored under the key RandomStep, next to the still-masked Data array.
            info.AddValue("RandomStep" , _Mask);
        }

        #endregion
    }
}
