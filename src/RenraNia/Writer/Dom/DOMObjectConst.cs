namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档对象在结构树中显示的文字。原文不在本库中：每个文字的值就是它自己的名称。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DOMObjectConst
    {
        /// <summary>
        /// 没有文字的输入域边框元素的显示名称前缀，后接边框位置
        /// </summary>
        public const string DOMDisplayName_FieldBorderElement = "DOMDisplayName_FieldBorderElement";
    }
}
