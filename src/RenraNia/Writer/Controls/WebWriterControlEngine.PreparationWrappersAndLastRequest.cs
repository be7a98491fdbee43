using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// 回调输出末尾写入的脚本文本（没有设置时不写入任何内容）
        /// </summary>
        internal string EndScriptString { get; set; }

        /// <summary>
        /// 加载文档时是否对HTML内容中的空白进行二次压缩
        /// </summary>
        public bool DoubleCompressWhitespace { get; set; }

        /// <summary>
        /// 加载文档时是否对HTML内容中的空白进行二次压缩
        /// </summary>
        internal bool IsDoubleCompressWhitespace()
        {
            return this.DoubleCompressWhitespace;
        }

        /// <summary>
        /// 最后一次请求的查询字符串（“?”之后的部分，没有时为空字符串），与LastRequestText一同记录，供错误日志使用
        /// </summary>
        internal static string LastRequestQueryString;

        /// <summary>
        /// 最后一次加载的文档的XML文本（z0ask），供错误日志使用
        /// </summary>
        internal static string LastDocumentXml
        {
            get { return z0ask; }
        }

        /// <summary>
        /// 按控件选项为导出PDF准备文档（与打印准备相同，见z0zfk(XTextDocument, WebWriterControlOptions, bool)）
        /// </summary>
        internal static void SetExportPDFMode(XTextDocument doc, WebWriterControlOptions options, bool fixEmptyInputFieldWhenPrint)
        {
            z0zfk(doc, options, fixEmptyInputFieldWhenPrint);
        }

        /// <summary>
        /// 按控件选项为网页输出准备文档（见z0zfk(XTextDocument, WebWriterControlOptions, bool)）
        /// </summary>
        internal static void ApplyDocumentWebOptions(XTextDocument doc, WebWriterControlOptions options, bool fixEmptyInputFieldWhenPrint)
        {
            z0zfk(doc, options, fixEmptyInputFieldWhenPrint);
        }

        /// <summary>
        /// 按客户端提交的控件选项准备文档（见z0zfk(XTextDocument, WebWriterControlOptions, bool)）
        /// </summary>
        internal static void ApplyFormatOptions(XTextDocument doc, WebWriterControlOptions options, bool fixEmptyInputFieldWhenPrint)
        {
            z0zfk(doc, options, fixEmptyInputFieldWhenPrint);
        }

        /// <summary>
        /// 控件的标志图片。图片数据是不在代码中的资源，以一个空白（透明）的单像素图片代替
        /// </summary>
        private System.Drawing.Image GetLogoImage()
        {
            return new System.Drawing.Bitmap(1, 1);
        }

        /// <summary>
        /// 页面回发时文档绑定的数据源
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 页面回发时文档绑定的数据源
        /// </summary>
        internal object GetDataSource()
        {
            return this.DataSource;
        }
    }
}
