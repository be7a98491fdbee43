using System.Runtime.InteropServices;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 事件表达式常用的事件名称
    /// </summary>
    [ComVisible(false)]
    public static class DCKnownEventName
    {
        /// <summary>
        /// 内容改变事件
        /// </summary>
        public const string ContentChanged = "ContentChanged";
    }

    /// <summary>
    /// 事件表达式常用的目标属性名称
    /// </summary>
    [ComVisible(false)]
    public static class DCKnownPropertyName
    {
        /// <summary>
        /// 可见性
        /// </summary>
        public const string VISIBLE = "VISIBLE";
    }
}
