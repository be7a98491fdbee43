using System;
using System.ComponentModel;
using RenraNia.Common;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 签名时输入的信息：签名人、签名图片、插入位置和签名提供者的参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class DCSignInputInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public DCSignInputInfo()
        {
        }

        /// <summary>
        /// 签名提供者名称
        /// </summary>
        [DefaultValue(null)]
        public string ProviderName { get; set; }

        /// <summary>
        /// 签名用户编号
        /// </summary>
        [DefaultValue(null)]
        public string UserID { get; set; }

        /// <summary>
        /// 签名用户名
        /// </summary>
        [DefaultValue(null)]
        public string UserName { get; set; }

        /// <summary>
        /// 签名客户端名称
        /// </summary>
        [DefaultValue(null)]
        public string ClientName { get; set; }

        /// <summary>
        /// 签名时间
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// 签名图片数据
        /// </summary>
        [DefaultValue(null)]
        public byte[] ImageData { get; set; }

        /// <summary>
        /// 签名图片中作为透明色的颜色文本，为空则不透明
        /// </summary>
        [DefaultValue(null)]
        public string ImageTransparentColor { get; set; }

        /// <summary>
        /// 签名图片宽度，不大于0时使用图片本身的宽度
        /// </summary>
        [DefaultValue(0f)]
        public float Width { get; set; }

        /// <summary>
        /// 签名图片高度，不大于0时使用图片本身的高度
        /// </summary>
        [DefaultValue(0f)]
        public float Height { get; set; }

        /// <summary>
        /// 签名图片是否浮于文字上方
        /// </summary>
        [DefaultValue(false)]
        public bool ImageInFrontOfText { get; set; }

        /// <summary>
        /// 是否在插入点处插入签名图片
        /// </summary>
        [DefaultValue(false)]
        public bool InsertSignImageAtCaret { get; set; }

        /// <summary>
        /// 使用已有签名图片元素时的元素编号
        /// </summary>
        [DefaultValue(null)]
        public string ElementID { get; set; }

        private int _SpecifyInsertElementIndex = -1;
        /// <summary>
        /// 签名图片插入到容器中的序号，小于0时插入到插入点处
        /// </summary>
        [DefaultValue(-1)]
        public int SpecifyInsertElementIndex
        {
            get { return _SpecifyInsertElementIndex; }
            set { _SpecifyInsertElementIndex = value; }
        }

        private readonly DCNameValueList _Attributes = new DCNameValueList();

        /// <summary>
        /// 设置传给签名提供者的参数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="value">数值</param>
        public void SetAttribute(string name, string value)
        {
            _Attributes.SetValue(name, value);
        }

        /// <summary>
        /// 传给签名提供者的参数
        /// </summary>
        internal DCNameValueList z0zfk()
        {
            return _Attributes;
        }
    }
}
