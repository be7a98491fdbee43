namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 表单元素的事件名称. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class XFormsEventNames
    {
        /// <summary>
        /// 下拉事件
        /// </summary>
        public static string DropDown
        {
            get { return "DropDown"; }
        }

        /// <summary>
        /// 按键弹起事件
        /// </summary>
        public static string KeyUp
        {
            get { return "KeyUp"; }
        }
    }
}
