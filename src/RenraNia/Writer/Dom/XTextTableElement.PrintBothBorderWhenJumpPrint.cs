using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        private bool _PrintBothBorderWhenJumpPrint = false;

        /// <summary>
        /// 跳转打印时是否打印两边边框: the table keeps it (the readers set it on tables and the
        /// writers read it back)
        /// </summary>
        [DefaultValue(false)]
        public override bool PrintBothBorderWhenJumpPrint
        {
            get { return this._PrintBothBorderWhenJumpPrint; }
            set { this._PrintBothBorderWhenJumpPrint = value; }
        }
    }
}
