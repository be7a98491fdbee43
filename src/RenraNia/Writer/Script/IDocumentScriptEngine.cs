using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 文档脚本引擎，由宿主通过 CreateScriptEngine 提供
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial interface IDocumentScriptEngine : IDisposable
    {
        /// <summary>
        /// 脚本代码
        /// </summary>
        string ScriptText { get; set; }

        /// <summary>
        /// 正在处理事件的元素
        /// </summary>
        XTextElement CurrentElement { get; set; }

        /// <summary>
        /// 当前事件的参数
        /// </summary>
        object EventArgs { get; set; }

        /// <summary>
        /// 从文档重新取得脚本代码
        /// </summary>
        void UpdateScriptText();

        /// <summary>
        /// 执行脚本中的方法
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <param name="parameters">参数</param>
        /// <param name="showError">出错时是否显示错误信息</param>
        /// <returns>方法的返回值</returns>
        object Execute(string methodName, object[] parameters, bool showError);

        /// <summary>
        /// 为元素执行脚本中的过程
        /// </summary>
        /// <param name="element">元素</param>
        /// <param name="methodName">过程名</param>
        /// <returns>是否执行了该过程</returns>
        bool ExecuteSub(XTextElement element, string methodName);

        /// <summary>
        /// 所有脚本方法的名称
        /// </summary>
        string[] GetAllScriptMethodNames();

        /// <summary>
        /// 脚本运行时发生的错误
        /// </summary>
        DCScriptErrorList ScriptErrors { get; }
    }
}
