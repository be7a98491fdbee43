/*
 * Holds the page index and view rectangle for one printed selection, defaulting to page 0 and an
 * empty rectangle; the internal accessors read the same fields as the public properties.
 */
using System.Drawing;
namespace RenraNia.Printing
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BoundsSelectionPrintInfoItem
	{
		private int _PageIndex = 0;
		public int PageIndex
		{
			get
			{
				return this._PageIndex;
			}
			set
			{
				this._PageIndex = value;
			}
		}
		private RectangleF _ViewBounds = RectangleF.Empty;
		public RectangleF ViewBounds
		{
			get
			{
				return this._ViewBounds;
			}
			set
			{
				this._ViewBounds = value;
			}
		}
		public BoundsSelectionPrintInfoItem()
		{
		}
		internal int z0zfk()
		{
			return this._PageIndex;
		}
		internal RectangleF z0ldk()
		{
			return this._ViewBounds;
		}
		/// <summary>
		/// Both fields are value types, so the member-wise copy shares no state with the original.
		/// </summary>
		public BoundsSelectionPrintInfoItem Clone()
		{
			return (BoundsSelectionPrintInfoItem)base.MemberwiseClone();
		}
	}
}
