using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Shared page view settings.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class z0ZzZzyzj
	{
		/// <summary>
		/// Whether the comment area takes the page's right margin first: a page then widens only
		/// by how much the comment area is wider than that margin. Otherwise a page widens by the
		/// whole comment area.
		/// </summary>
		public static bool z0gdk = false;

		/// <summary>
		/// Whether a printer is installed, which printing and its preview need; when none is and
		/// showMessage is set, the printing system's own message is shown over the control.
		/// </summary>
		public static bool z0zfk(System.Windows.Forms.Control control, bool showMessage)
		{
			if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
			{
				return true;
			}
			if (showMessage)
			{
				System.Windows.Forms.MessageBox.Show(
					control,
					new System.Drawing.Printing.InvalidPrinterException(new System.Drawing.Printing.PrinterSettings()).Message);
			}
			return false;
		}
	}
}
