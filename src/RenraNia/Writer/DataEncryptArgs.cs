using System;
using System.Collections.Generic;
namespace RenraNia.Writer
{
    /// <summary>
    /// 用于加密解密的参数
    /// </summary>
#if ! ( JAVA || COMPACT_FRAMEWORK )
    [System.Runtime.InteropServices.ComVisible(false)]
#endif
    public sealed class DataEncryptArgs
    {
        #region 私有成员

        /// <summary>
        /// 文件头标记.
        /// </summary>
        private const int _HeaderFlag = 65432423;
        #endregion

        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] SourceData
        {
            get { return _InputContent; }
        }

        /// <summary>
        /// 内部扩展信息
        /// </summary>
        public string Message
        {
            get { return _Message; }
            set
            {
                _Message = value;
            }
        }
        /// <summary>
        /// 内部扩展信息
        /// </summary>
        private string _Message = null;
        /// <summary>
        /// 输入数据内容
        /// </summary>
        private byte[] _InputContent = null;
        /// <summary>
        /// 输出数据内容
        /// </summary>
        private byte[] _ResultContent = null;
        /// <summary>
        /// 扩展属性集合
        /// </summary>
        private Dictionary<string, string> _Attributes = null;

        /// <summary>
        /// 初始化加密或解密参数
        /// </summary>
        /// <param name="bsSourceData">输入数据</param>
        public DataEncryptArgs(byte[] bsSourceData )
        {
            _InputContent = bsSourceData;
        }

        /// <summary>
        /// 扩展属性集合
        /// </summary>
        public Dictionary<string, string> Attributes
        {
            get { return _Attributes; }
            set { _Attributes = value; }
        }

        /// <summary>
        /// 输出加密结果
        /// </summary>
        public byte[] ResultContent
        {
            get { return this._ResultContent; }
            set { _ResultContent = value; }
        }


        /// <summary>
        /// 获得属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <returns>属性值，如果没有该属性则返回空引用</returns>
        public string GetAttribute(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            if (_Attributes == null || _Attributes.ContainsKey(name) == false)
            {
                return null;
            }
            return _Attributes[name];
        }
        /// <summary>
        /// 设置属性值，如果属性值为空引用，则移除指定的属性
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="strValue">属性值</param>
        public void SetAttribute(
            string name,
            string strValue)
        {
            if( string.IsNullOrEmpty( name ))
            {
                throw new ArgumentNullException("name");
            }
            if (strValue == null)
            {
                if (_Attributes != null && _Attributes.ContainsKey(name))
                {
                    _Attributes.Remove(name);
                }
            }
            else
            {
                if (_Attributes == null)
                {
                    _Attributes = new Dictionary<string, string>();
                }
                _Attributes[name] = strValue; 
            }
        }
    }
}
