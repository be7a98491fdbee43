/*
 * Mutable description of one view region: an outer and an inner rectangle, active and highlighted
 * flags, and a kind value of type z0ZzZznaj.
 */
namespace zzz;

using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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

[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class ViewRegionInfo
{
	private bool isActive;

	private RectangleF outerBounds;

	private bool isHighlighted;

	private z0ZzZznaj kind;

	private RectangleF innerBounds;

	/// <summary>
	/// Sets the same values the fields would hold by default: both rectangles empty with all
	/// coordinates zero, the kind at its default and both flags off.
	/// </summary>
	public ViewRegionInfo()
	{
		innerBounds = RectangleF.Empty;
		kind = default(z0ZzZznaj);
		outerBounds = RectangleF.Empty;
		isActive = false;
		isHighlighted = false;
	}

	public RectangleF OuterBounds
	{
		get
		{
			return outerBounds;
		}
		set
		{
			outerBounds = value;
		}
	}

	/// <summary>
	/// No setter checks that the inner rectangle lies within the outer one; each rectangle is
	/// stored as given.
	/// </summary>
	public RectangleF InnerBounds
	{
		get
		{
			return innerBounds;
		}
		set
		{
			innerBounds = value;
		}
	}

	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}

	public bool IsHighlighted
	{
		get
		{
			return isHighlighted;
		}
		set
		{
			isHighlighted = value;
		}
	}

	public z0ZzZznaj Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}
}
