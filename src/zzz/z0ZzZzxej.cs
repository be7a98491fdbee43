namespace zzz
{
    /// <summary>
    /// The helper object z0ZzZzzdj.z0jdk(WriterControl) makes for an editor control; it keeps the
    /// control it was made for.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzxej
    {
        private readonly RenraNia.Writer.Controls.WriterControl control;

        public z0ZzZzxej(RenraNia.Writer.Controls.WriterControl control)
        {
            this.control = control;
        }
    }
}
