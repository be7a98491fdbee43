using System;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Script
{
    public partial interface IDocumentScriptEngine
    {
        /// <summary>
        /// 设置编辑器全局 JavaScript 脚本文本
        /// </summary>
        /// <param name="scriptText">脚本文本</param>
        void SetJavaScriptText(string scriptText);

        /// <summary>
        /// 响应 JQuery 语句执行
        /// </summary>
        /// <param name="control">编辑器控件</param>
        /// <param name="sender">事件源</param>
        /// <param name="method">动作名称</param>
        /// <param name="param">动作参数</param>
        /// <returns>事件是否已处理</returns>
        bool RaiseJQueryEvent(WriterControl control, object sender, string method, object param);
    }
}
