using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// 输入内容的来源
    /// </summary>
    public enum InputValueSource
    {
        /// <summary>用户界面输入</summary>
        UI,
        /// <summary>剪切板粘贴</summary>
        Clipboard,
        /// <summary>拖放</summary>
        DragDrop
    }
}
