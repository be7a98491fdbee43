/*
 * Holds a snapshot of one element's position, size, layout value and visibility, and Restore
 * writes every saved value back onto that element.
 */
namespace zzz;

using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.Utility;

internal class ElementBoundsState
{
	public float Height;

	/// <summary>
	/// Kept as a float but truncated to int on restore, so 3.7 goes back as 3.
	/// </summary>
	public float LayoutValue;

	public float Top;

	public float Width;

	public bool Visible;

	public XTextElement Element;

	public float Left;

	public virtual void Restore()
	{
		Element.Left = Left;
		Element.Top = Top;
		Element.Width = Width;
		Element.Height = Height;
		Element.z0kdk((int)this.LayoutValue);
		Element.Visible = this.Visible;
	}
}
