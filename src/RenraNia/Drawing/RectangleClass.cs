/*
 * Holds a rectangle as four integer fields: Left, Top, Width and Height. The only constructor
 * fills them from a Rectangle, and the properties read or change them one at a time with no checks
 * on sign or size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using zzz;

namespace RenraNia.Drawing;

/// <summary>
/// 提供矩形的封装类
/// </summary>
[ComVisible(true)]
[Guid("DDB4624F-CD9D-4D80-9A56-F7E019A272AC")]
[ClassInterface(ClassInterfaceType.None)]
[ComDefaultInterface(typeof(IRectangleClass))]
[global::Microsoft.VisualBasic.ComClass("DDB4624F-CD9D-4D80-9A56-F7E019A272AC", "D38AE7A1-FCE0-4997-879F-A40598505C28")]
public class RectangleClass : IRectangleClass
{
	private int _Left = 0;

	private int _Top = 0;

	private int _Width = 0;

	private int _Height = 0;

	/// <summary>
	/// 左边坐标
	/// </summary>
	[DefaultValue(0)]
	public int Left
	{
		get
		{
			return _Left;
		}
		set
		{
			_Left = value;
		}
	}

	/// <summary>
	/// 矩形宽度
	/// </summary>
	[DefaultValue(0)]
	public int Width
	{
		get
		{
			return _Width;
		}
		set
		{
			_Width = value;
		}
	}

	/// <summary>
	/// 矩形高度
	/// </summary>
	[DefaultValue(0)]
	public int Height
	{
		get
		{
			return _Height;
		}
		set
		{
			_Height = value;
		}
	}

	/// <summary>
	/// 顶端坐标
	/// </summary>
	[DefaultValue(0)]
	public int Top
	{
		get
		{
			return _Top;
		}
		set
		{
			_Top = value;
		}
	}

	/// <summary>
	/// True only when all four fields are zero. A zero-size rectangle at Left 5 gives false.
	/// </summary>
	public bool IsEmpty
	{
		get
		{
			if (_Left == 0 && _Top == 0 && _Width == 0)
			{
				return _Height == 0;
			}
			return false;
		}
	}

	/// <summary>
	/// Copies the four values out of the struct, so later changes to either side do not affect the
	/// other.
	/// </summary>
	public RectangleClass(Rectangle rect)
	{
		_Left = rect.Left;
		_Top = rect.Top;
		_Width = rect.Width;
		_Height = rect.Height;
	}
}
