/*
 * Exception for an unsupported function, keeping the function name and building its message from
 * that name on each read.
 */
using System;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 不支持的函数异常
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FunctionNotSupportedException : Exception
    {
        public override string Message
        {
            get
            {
                // A null name is joined as empty text, leaving just the prefix.
                return "不支持函数 " + this._FunctionName;
            }
        }

        public string FunctionName
        {
            get
            {
                return this._FunctionName;
            }
        }

        private string _FunctionName = null;
        /// <summary>
        /// 初始化异常对象
        /// </summary>
        /// <param name="functionName">不支持的函数名字</param>
        public FunctionNotSupportedException(string functionName)
        {
            // The base constructor gets no message, so Message above supplies the text.
            this._FunctionName = functionName;
        }

        public override string ToString()
        {
            // The base ToString also reads the overridden Message, so the text appears again after
            // the line break.
            return this.Message + System.Environment.NewLine + base.ToString();
        }
    }
}
