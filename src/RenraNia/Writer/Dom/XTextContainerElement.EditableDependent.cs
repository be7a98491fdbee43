namespace RenraNia.Writer.Dom
{
    public partial class XTextContainerElement
    {
        private string _ElementIDForEditableDependent = null;

        /// <summary>
        /// 可编辑依赖的元素编号: the container keeps it (the readers set it on containers and
        /// EditableDependentHelper reads it back)
        /// </summary>
        public override string ElementIDForEditableDependent
        {
            get { return this._ElementIDForEditableDependent; }
            set { this._ElementIDForEditableDependent = value; }
        }
    }
}
