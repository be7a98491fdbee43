using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// A form the editor view shows over itself (set with z0ZzZzarj.z0zfk(z0ZzZznph)); the view
	/// closes and disposes it when Escape is pressed.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZznph : Form
	{
	}
}
