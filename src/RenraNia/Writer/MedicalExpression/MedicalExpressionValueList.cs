using System;
using System.IO;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Writer.MedicalExpression
{
    /// <summary>
    /// 医学表达式的数值列表，以名称存取各个数值
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MedicalExpressionValueList : DCNameValueList
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public MedicalExpressionValueList()
        {
        }

        /// <summary>
        /// 按名称读取数值
        /// </summary>
        internal string z0zfk(string name)
        {
            return GetValue(name);
        }

        /// <summary>
        /// 复制列表，各项目也复制
        /// </summary>
        public MedicalExpressionValueList Clone()
        {
            MedicalExpressionValueList result = new MedicalExpressionValueList();
            foreach (DCNameValueItem item in this)
            {
                result.AddItem(item.GetName(), item.GetValue());
            }
            return result;
        }

        /// <summary>
        /// 以“名称=数值”逗号分隔的文本形式输出
        /// </summary>
        public string DCWriteString()
        {
            return ToString();
        }

        /// <summary>
        /// 读取DCWriteString写出的“名称=数值”逗号分隔文本，替换原有的项目；没有“=”的部分被忽略
        /// </summary>
        public void DCReadString(string text)
        {
            this.Clear();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string part in text.Split(','))
            {
                int index = part.IndexOf('=');
                if (index > 0)
                {
                    AddItem(part.Substring(0, index), part.Substring(index + 1));
                }
            }
        }

        /// <summary>
        /// 将文本形式以UTF-8编码写入流
        /// </summary>
        public void SaveToStream(Stream stream)
        {
            byte[] bs = Encoding.UTF8.GetBytes(ToString());
            stream.Write(bs, 0, bs.Length);
        }

        internal void z0ydk_caldavel20250110151206(string value)
        {
            SetValue(Key(1), value);
        }

        internal void z0pdk(string value)
        {
            SetValue(Key(2), value);
        }

        internal void z0rdk(string value)
        {
            SetValue(Key(3), value);
        }

        internal void z0kdk(string value)
        {
            SetValue(Key(4), value);
        }

        /// <summary>
        /// 第五个数值
        /// </summary>
        public string Value5
        {
            get { return GetValue(Key(5)); }
            set { SetValue(Key(5), value); }
        }

        /// <summary>
        /// 第六个数值
        /// </summary>
        public string Value6
        {
            get { return GetValue(Key(6)); }
            set { SetValue(Key(6), value); }
        }

        /// <summary>
        /// 第七个数值
        /// </summary>
        public string Value7
        {
            get { return GetValue(Key(7)); }
            set { SetValue(Key(7), value); }
        }

        /// <summary>
        /// 第八个数值
        /// </summary>
        public string Value8
        {
            get { return GetValue(Key(8)); }
            set { SetValue(Key(8), value); }
        }

        /// <summary>
        /// 第九个数值
        /// </summary>
        public string Value9
        {
            get { return GetValue(Key(9)); }
            set { SetValue(Key(9), value); }
        }
            /// <summary>
        /// The name a value is stored under: the value name prefix (the same one the expression
        /// painter and the HTML writer use) followed by the 1-based position.
        /// </summary>
        private static string Key(int index)
        {
            return zzz.z0ZzZzvjf.z0gak + index.ToString();
        }

        /// <summary>
        /// Value 1 (the writers read it under this name)
        /// </summary>
        internal string z0gdk()
        {
            return GetValue(Key(1));
        }

        /// <summary>
        /// Value 2 (the writers read it under this name)
        /// </summary>
        internal string z0ldk()
        {
            return GetValue(Key(2));
        }

        /// <summary>
        /// Value 3 (the writers read it under this name)
        /// </summary>
        internal string z0fdk()
        {
            return GetValue(Key(3));
        }

        /// <summary>
        /// Value 4 (the writers read it under this name)
        /// </summary>
        internal string z0edk()
        {
            return GetValue(Key(4));
        }

        /// <summary>
        /// Value 5 (the writers read it under this name)
        /// </summary>
        internal string z0bdk()
        {
            return GetValue(Key(5));
        }

        /// <summary>
        /// Value 6 (the writers read it under this name)
        /// </summary>
        internal string z0tdk()
        {
            return GetValue(Key(6));
        }

        /// <summary>
        /// Value 7 (the writers read it under this name)
        /// </summary>
        internal string z0udk()
        {
            return GetValue(Key(7));
        }

        /// <summary>
        /// Value 8 (the writers read it under this name)
        /// </summary>
        internal string z0wdk()
        {
            return GetValue(Key(8));
        }

        /// <summary>
        /// Value 9 (the writers read it under this name)
        /// </summary>
        internal string z0odk()
        {
            return GetValue(Key(9));
        }

        /// <summary>
        /// Value 10 (the writers read it under this name)
        /// </summary>
        internal string z0idk()
        {
            return GetValue(Key(10));
        }

        /// <summary>
        /// Value 11 (the writers read it under this name)
        /// </summary>
        internal string z0jdk()
        {
            return GetValue(Key(11));
        }

        /// <summary>
        /// Value 12 (the writers read it under this name)
        /// </summary>
        internal string z0sdk()
        {
            return GetValue(Key(12));
        }

        /// <summary>
        /// Value 13 (the writers read it under this name)
        /// </summary>
        internal string z0ddk()
        {
            return GetValue(Key(13));
        }

        /// <summary>
        /// Value 14 (the writers read it under this name)
        /// </summary>
        internal string z0hdk()
        {
            return GetValue(Key(14));
        }

        /// <summary>
        /// Value 15 (the writers read it under this name)
        /// </summary>
        internal string z0mdk()
        {
            return GetValue(Key(15));
        }

        /// <summary>
        /// Value 16 (the writers read it under this name)
        /// </summary>
        internal string z0zfk()
        {
            return GetValue(Key(16));
        }

        /// <summary>
        /// Value 17 (the writers read it under this name)
        /// </summary>
        internal string z0adk()
        {
            return GetValue(Key(17));
        }

        /// <summary>
        /// Value 18 (the writers read it under this name)
        /// </summary>
        internal string z0qdk()
        {
            return GetValue(Key(18));
        }

        /// <summary>
        /// Value 19 (the writers read it under this name)
        /// </summary>
        internal string z0vdk()
        {
            return GetValue(Key(19));
        }

        /// <summary>
        /// Value 20 (the writers read it under this name)
        /// </summary>
        internal string z0ndk()
        {
            return GetValue(Key(20));
        }

        /// <summary>
        /// 第21个数值
        /// </summary>
        public string Value21
        {
            get { return GetValue(Key(21)); }
            set { SetValue(Key(21), value); }
        }

        /// <summary>
        /// 第22个数值
        /// </summary>
        public string Value22
        {
            get { return GetValue(Key(22)); }
            set { SetValue(Key(22), value); }
        }

        /// <summary>
        /// 第23个数值
        /// </summary>
        public string Value23
        {
            get { return GetValue(Key(23)); }
            set { SetValue(Key(23), value); }
        }

        /// <summary>
        /// 第24个数值
        /// </summary>
        public string Value24
        {
            get { return GetValue(Key(24)); }
            set { SetValue(Key(24), value); }
        }

        /// <summary>
        /// 第25个数值
        /// </summary>
        public string Value25
        {
            get { return GetValue(Key(25)); }
            set { SetValue(Key(25), value); }
        }

        /// <summary>
        /// 第26个数值
        /// </summary>
        public string Value26
        {
            get { return GetValue(Key(26)); }
            set { SetValue(Key(26), value); }
        }

        /// <summary>
        /// 第27个数值
        /// </summary>
        public string Value27
        {
            get { return GetValue(Key(27)); }
            set { SetValue(Key(27), value); }
        }

        /// <summary>
        /// 第28个数值
        /// </summary>
        public string Value28
        {
            get { return GetValue(Key(28)); }
            set { SetValue(Key(28), value); }
        }

        /// <summary>
        /// 第29个数值
        /// </summary>
        public string Value29
        {
            get { return GetValue(Key(29)); }
            set { SetValue(Key(29), value); }
        }

        /// <summary>
        /// 第30个数值
        /// </summary>
        public string Value30
        {
            get { return GetValue(Key(30)); }
            set { SetValue(Key(30), value); }
        }

        /// <summary>
        /// 第31个数值
        /// </summary>
        public string Value31
        {
            get { return GetValue(Key(31)); }
            set { SetValue(Key(31), value); }
        }

        /// <summary>
        /// 第32个数值
        /// </summary>
        public string Value32
        {
            get { return GetValue(Key(32)); }
            set { SetValue(Key(32), value); }
        }
    }
}
