using System.Runtime.InteropServices ;

namespace RenraNia.Writer.Serialization.Html
{
    /// <summary>
    /// 显示Html的模式
    /// </summary>
    [ComVisible( false )]
    public enum WriterHtmlViewStyle : int
    {
        /// <summary>
        /// 普通模式
        /// </summary>
        Normal = 0 , 
        /// <summary>
        /// 居中的普通模式
        /// </summary>
        NormalCenter = 1 , 
        /// <summary>
        /// 页面显示
        /// </summary>
        Page = 2  ,
        /// <summary>
        /// 使用图片显示页面
        /// </summary>
        PageUseImage = 3 , 
        /// <summary>
        /// 打印输出
        /// </summary>
        Print = 4 ,
        /// <summary>
        /// 用于邮件客户端（Outlook）的模式：表格单元格按容器输出
        /// </summary>
        ForOutlook = 5
    }
}
