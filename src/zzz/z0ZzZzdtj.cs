using System.Drawing;
using RenraNia.Writer.Commands;

namespace zzz
{
    /// <summary>
    /// A command made from one handler method of a command module; Execute calls that method.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzdtj : WriterCommand
    {
        /// <summary>
        /// The handler method, bound to the module instance.
        /// </summary>
        public WriterCommandEventHandler z0zfk = null;

        /// <summary>
        /// The module the handler belongs to.
        /// </summary>
        public WriterCommandModule Module { get; set; }

        /// <summary>
        /// The descriptor read from the handler's attributes.
        /// </summary>
        public WriterCommandDescriptor Descriptor { get; set; }

        /// <summary>
        /// Function number used by permission checks.
        /// </summary>
        public int FunctionID { get; set; }

        /// <summary>
        /// Help text.
        /// </summary>
        public string Description { get; set; }

        private Image _ToolbarImage = null;

        /// <summary>
        /// Sets the image shown for this command on a toolbar.
        /// </summary>
        public void SetToolbarImage(Image image)
        {
            this._ToolbarImage = image;
        }

        public override void Execute(WriterCommandEventArgs args)
        {
            if (this.z0zfk != null)
            {
                this.z0zfk(this, args);
            }
        }
    }
}
