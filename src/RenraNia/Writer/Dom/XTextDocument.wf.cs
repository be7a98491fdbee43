namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// 添加撤销信息：adds a step to the open undo transaction of the document.
        /// </summary>
        public void AddUndo(RenraNia.Writer.Undo.IUndoable undo)
        {
            this.UndoList.AddUndo(undo);
        }
    }
}
