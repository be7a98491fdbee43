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
        /// 将文本形式以UTF-8编码写入流
        /// </summary>
        public void SaveToStream(Stream stream)
        {
            byte[] bs = Encoding.UTF8.GetBytes(ToString());
            stream.Write(bs, 0, bs.Length);
        }

        internal void z0ydk_caldavel20250110151206(string value)
        {
            SetValue("Value1", value);
        }

        internal void z0pdk(string value)
        {
            SetValue("Value2", value);
        }

        internal void z0rdk(string value)
        {
            SetValue("Value3", value);
        }

        internal void z0kdk(string value)
        {
            SetValue("Value4", value);
        }

        /// <summary>
        /// 第五个数值
        /// </summary>
        public string Value5
        {
            get { return GetValue("Value5"); }
            set { SetValue("Value5", value); }
        }

        /// <summary>
        /// 第六个数值
        /// </summary>
        public string Value6
        {
            get { return GetValue("Value6"); }
            set { SetValue("Value6", value); }
        }

        /// <summary>
        /// 第七个数值
        /// </summary>
        public string Value7
        {
            get { return GetValue("Value7"); }
            set { SetValue("Value7", value); }
        }

        /// <summary>
        /// 第八个数值
        /// </summary>
        public string Value8
        {
            get { return GetValue("Value8"); }
            set { SetValue("Value8", value); }
        }

        /// <summary>
        /// 第九个数值
        /// </summary>
        public string Value9
        {
            get { return GetValue("Value9"); }
            set { SetValue("Value9", value); }
        }
    }
}
