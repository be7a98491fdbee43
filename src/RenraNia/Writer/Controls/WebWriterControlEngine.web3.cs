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
        /// IsDoubleCompressWhitespace（加载选项按此名称读取）
        /// </summary>
        internal bool z0jdk()
        {
            return this.IsDoubleCompressWhitespace();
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
