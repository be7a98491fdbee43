using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档运行时状态：what the document is being used for right now — put out (printed,
    /// exported, previewed) and in which output mode, undone or redone, drawn into an image —
    /// and where the focus is.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DocumentStates
    {
        private bool _Outputting = false;
        private int _OutputMode = 0;
        private DocumentFocusMode _FocusMode = DocumentFocusMode.None;

        /// <summary>Whether the document is being put out (printed, exported, previewed).</summary>
        internal bool z0zfk() { return this._Outputting; }
        internal void z0zfk(bool value) { this._Outputting = value; }

        /// <summary>The output mode number (0 for the editor's own view).</summary>
        internal int GetOutputMode() { return this._OutputMode; }
        internal void z0zfk(int mode) { this._OutputMode = mode; }

        /// <summary>Whether the document is being put out (the same state as z0zfk()).</summary>
        public bool IsPrinting
        {
            get { return this._Outputting; }
            set { this._Outputting = value; }
        }

        /// <summary>Whether the document is rendered for print (the same state as IsPrinting).</summary>
        public bool PrintMode
        {
            get { return this._Outputting; }
            set { this._Outputting = value; }
        }

        /// <summary>The output mode number (the same as GetOutputMode()).</summary>
        public int RenderMode
        {
            get { return this._OutputMode; }
            set { this._OutputMode = value; }
        }

        internal DocumentFocusMode GetFocusMode() { return this._FocusMode; }
        internal void z0zfk(DocumentFocusMode mode) { this._FocusMode = mode; }

        /// <summary>正在打印预览</summary>
        public bool PrintPreviewing { get; set; }

        /// <summary>正在执行撤销</summary>
        public bool ExecutingUndo { get; set; }

        /// <summary>正在执行重做</summary>
        public bool ExecutingRedo { get; set; }

        /// <summary>正在生成页面图片</summary>
        public bool GenerateBmp { get; set; }

        /// <summary>正在生成长图片</summary>
        public bool GenerateLongBmp { get; set; }

        /// <summary>文档已排版</summary>
        public bool Layouted { get; set; }
    }

    /// <summary>
    /// Where the keyboard focus is while the document is edited.
    /// </summary>
    [ComVisible(false)]
    public enum DocumentFocusMode
    {
        /// <summary>The document view has the focus.</summary>
        None = 0,
        /// <summary>A text box over an element has the focus.</summary>
        TextBoxFocused = 1
    }
}
