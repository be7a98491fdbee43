namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// The copy-source handler the editor extension hands out for this document (null when none).
        /// </summary>
        internal zzz.z0ZzZzoaj z0ytk()
        {
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.CreateFieldHandler(this);
        }

        /// <summary>
        /// Whether a binding takes part in data binding: it is enabled and not empty.
        /// </summary>
        internal bool z0ddk(RenraNia.Writer.Data.XDataBinding binding)
        {
            return binding != null && binding.Enabled && binding.IsEmptyBinding == false;
        }
    }
}
