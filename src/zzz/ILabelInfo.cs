/*
 * Read-only label description that exposes a color and a text, both through getters only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ILabelInfo
	{
		Color LabelColor
		{
			get;
		}
		string LabelText
		{
			get;
		}
	}
}
