using System;
using System.Reflection;

namespace RenraNia.Writer.Script
{
    public partial interface IDocumentScriptEngine
    {
        /// <summary>
        /// 获得脚本中指定名称的方法
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <returns>方法信息，脚本中没有该方法时返回空</returns>
        MethodInfo GetScriptMethod(string methodName);
    }
}
