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
    }
}
