namespace RenraNia.Writer.Dom
{
    public partial class XTextContent
    {
        /// <summary>
        /// The content list of a document part.
        /// </summary>
        public XTextContent(XTextDocumentContentElement owner)
        {
            this.z0tsk = owner;
        }

        /// <summary>
        /// 设置选择区域 (see XTextDocumentContentElement.SetSelection).
        /// </summary>
        public bool SetSelection(int startIndex, int length)
        {
            return this.z0tsk.SetSelection(startIndex, length);
        }

        /// <summary>
        /// 当前选择区域
        /// </summary>
        public XTextSelection CurrentSelection
        {
            get { return this.z0tsk.SelectionRange; }
        }

        /// <summary>
        /// 插入点位置：the end of the selection where the caret stands.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                XTextSelection selection = this.z0tsk.SelectionRange;
                return selection.StartIndex + selection.Length;
            }
        }

        public int GetCurrentIndex()
        {
            return this.CurrentIndex;
        }

        /// <summary>
        /// Start of the selection: the index MoveToPosition and the scans start from.
        /// </summary>
        internal int z0zdk()
        {
            return this.z0tsk.SelectionRange.StartIndex;
        }
    }
}
