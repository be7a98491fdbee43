/*
 * Extends a list of image partitions with two index-checked accessors. SetPartitionValue
 * overwrites the editable fields of an existing partition and reports bad input or a throwing
 * assignment as false, while GetPartition returns null past the end. Neither method adds or
 * removes items.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections.Generic;
namespace RenraNia.Writer.Dom
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("XPartitionList")]
	public class XImagePartitionList:List<XImagePartition>
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool SetPartitionValue(int index , string text , int value , RenraNia.Drawing.XBrushStyleConst brushStyle , string colorValue , bool isCustomFill , string imgBase64)
		{
			// The accepted styles are Solid, BackImage1 to BackImage13 and Black; any other value
			// fails before the partition is touched.
			RenraNia.Drawing.XBrushStyleConst[] DefinedBrushStyles = {RenraNia.Drawing.XBrushStyleConst.Solid , RenraNia.Drawing.XBrushStyleConst.BackImage1 , RenraNia.Drawing.XBrushStyleConst.BackImage2 , RenraNia.Drawing.XBrushStyleConst.BackImage3 , RenraNia.Drawing.XBrushStyleConst.BackImage4 , RenraNia.Drawing.XBrushStyleConst.BackImage5 , RenraNia.Drawing.XBrushStyleConst.BackImage6 , RenraNia.Drawing.XBrushStyleConst.BackImage7 , RenraNia.Drawing.XBrushStyleConst.BackImage8 , RenraNia.Drawing.XBrushStyleConst.BackImage9 , RenraNia.Drawing.XBrushStyleConst.BackImage10 , RenraNia.Drawing.XBrushStyleConst.BackImage11 , RenraNia.Drawing.XBrushStyleConst.BackImage12 , RenraNia.Drawing.XBrushStyleConst.BackImage13 , RenraNia.Drawing.XBrushStyleConst.Black};
			List<RenraNia.Drawing.XBrushStyleConst> d = new List<RenraNia.Drawing.XBrushStyleConst>();
			d.AddRange(DefinedBrushStyles);
			// Only the upper bound is tested: with Count 0, Count - 1 is -1, so index 0 fails,
			// while a negative index reaches the indexer and the catch turns its exception into
			// false.
			if (d.IndexOf(brushStyle) == -1 || (index) > Count - 1)
			{
				return false;
			}
			// Earlier assignments are not undone if a later one throws.
			try
			{
				XImagePartition p = this[index];
				p.Text = text;
				p.Value = value;
				p.BrushStyle = brushStyle;
				p.ColorValue = colorValue;
				p.IsCustomFill = isCustomFill;
				p.ImgBase64ForCustomFill = imgBase64;
			}
			catch
			{
				return false;
			}
			return true;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public XImagePartition GetPartition(int index)
		{
			// An index at or past Count yields null; a negative index is not tested here, so the
			// list indexer throws.
			if ((index) > Count - 1)
			{
				return null;
			}
			else
			{
				return this[index];
			}
		}
	}
}
