using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using zzz;

namespace RenraNia.Drawing;

/// <summary>
/// 表示背景样式实现类
/// </summary>
[Serializable]
[ComVisible(true)]
[Guid("B4103AA3-524C-4E7A-98D2-4E34CFDE7AD0")]
[ClassInterface(ClassInterfaceType.None)]
[ComDefaultInterface(typeof(IPageBorderBackgroundStyle))]
[global::Microsoft.VisualBasic.ComClass("B4103AA3-524C-4E7A-98D2-4E34CFDE7AD0", "9BD3F9CE-B608-4722-AD35-68ED742D18B3")]
public class PageBorderBackgroundStyle : ContentStyle, IPageBorderBackgroundStyle
{
	private PageBorderRangeTypes _BorderRange = PageBorderRangeTypes.Body;

	/// <summary>
	/// Exposes the raw integer value of the range.
	/// </summary>
	internal int GetBorderRangeValue()
	{
		return (int)_BorderRange;
	}

	/// <summary>
	/// The border range, under the name the serializers read it by; it hides ContentStyle.z0zfk().
	/// </summary>
	public new PageBorderRangeTypes z0zfk()
	{
		return _BorderRange;
	}

	/// <summary>
	/// A new pen of the page border: its colour, width and dash style. The caller
	/// disposes it.
	/// </summary>
	public System.Drawing.Pen z0yak()
	{
		System.Drawing.Pen pen = new System.Drawing.Pen(this.BorderColor, this.BorderWidth);
		pen.DashStyle = this.BorderStyle;
		return pen;
	}

	[DefaultValue(PageBorderRangeTypes.Body)]
	public PageBorderRangeTypes BorderRange
	{
		get
		{
			return _BorderRange;
		}
		set
		{
			// Any integer cast to PageBorderRangeTypes is stored as given, even one that is not a
			// named member.
			_BorderRange = value;
		}
	}
}
