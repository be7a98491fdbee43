namespace RenraNia.Writer.HtmlForms
{

    /// <summary>
    /// 表单单选框控件元素类
    /// </summary>
    [ System.Serializable ]
	[ System.Runtime.InteropServices.ComVisible( false ) ]
    public sealed class DCFormRadioElement : DCFormCheckBoxElementBase
    {
        #region 构造方法

        /// <summary>
        /// 使用字段域初始化
        /// </summary>
        /// <param name="element"></param>
        public DCFormRadioElement( RenraNia.Writer.Dom.XTextRadioBoxElement element )
            : base( element )
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DCFormRadioElement()
        {
        }

        #endregion



    }

}
