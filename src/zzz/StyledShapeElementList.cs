/*
 * Applies a ContentStyle to every element in the list and then notifies their document once. Each
 * element's style is cloned and passed with p0 to XDependencyObject, and only elements for which
 * that call returns more than zero are touched. When the document's z0ydk() is true, the new style
 * is set directly. Otherwise a style index is looked up for each element and assigned in a second
 * pass. The method returns false when the list is empty or nothing changed.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class StyledShapeElementList : ShapeElementList
	{
		public bool ApplyStyle(ContentStyle p0)
		{
			if (Count == 0)
			{
				return false;
			}
			// Only the first element's OwnerDocument is consulted and notified, so the elements
			// are expected to share one document.
			ShapeDocument shapeDocument = base[0].OwnerDocument;
			Dictionary<ShapeElement, int> dictionary = new Dictionary<ShapeElement, int>();
			bool flag = false;
			foreach (ShapeElement shapeElement in this)
			{
				ContentStyle contentStyle = shapeElement.z0hdk().Clone();
				if (XDependencyObject.z0zfk_caldavel20250110151206(p0, contentStyle, true) > 0)
				{
					if (shapeDocument.z0ydk())
					{
						flag = true;
						shapeElement.z0zfk(contentStyle);
						shapeElement.z0ldk();
					}
					else
					{
						int styleIndex = shapeDocument.z0kdk().GetStyleIndex(contentStyle);
						// An element whose looked-up index already equals its StyleIndex is not
						// counted as changed.
						if (styleIndex != shapeElement.StyleIndex)
						{
							flag = true;
							dictionary[shapeElement] = styleIndex;
						}
					}
				}
			}
			if (!flag)
			{
				return false;
			}
			if (!shapeDocument.z0ydk())
			{
				// Indexes are assigned only after all lookups have finished, so no element's
				// StyleIndex changes while other lookups are still running.
				foreach (ShapeElement shapeElement2 in this)
				{
					int styleIndex2;
					if (dictionary.TryGetValue(shapeElement2, out styleIndex2))
					{
						shapeElement2.StyleIndex = styleIndex2;
						shapeElement2.z0ldk();
					}
				}
			}
			shapeDocument.z0zfk(true);
			shapeDocument.z0sdk();
			if (shapeDocument.z0edk() != null)
			{
				shapeDocument.z0edk().z0zfk(EventArgs.Empty);
			}
			return true;
		}
	}
}
