namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑器文档模板的文件类型。原文不在本库中：每个值就是它自己的名称(同 WriterStrings)。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DCDocType
    {
        /// <summary>文档模板文件的扩展名</summary>
        public const string DCD_EXTENSION = "DCD_EXTENSION";
    }
}
