using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件的内容显示模式。WebWriterControlOptions compares the number 8 with the
    /// editable HTML mode.
    /// </summary>
    [ComVisible(false)]
    public enum WebWriterControlRenderMode : int
    {
        /// <summary>普通HTML</summary>
        NormalHtml = 0,
        /// <summary>页面图片</summary>
        PageImage = 1,
        /// <summary>分页预览HTML</summary>
        PagePreviewHtml = 2,
        /// <summary>ActiveX控件</summary>
        ActiveXControl = 3,
        /// <summary>保留换行的普通HTML</summary>
        NormalHtmlKeepLinebreak = 4,
        /// <summary>可编辑的HTML</summary>
        NormalHtmlEditable = 8,
    }
}
