/*
 * Builds a PDF page content stream as bytes in an in-memory buffer, where each writer appends its
 * operands (numbers, names, hex strings or bracketed arrays) and then an operator's bytes.
 * Rectangles, ellipses, polylines and general paths are written as path operators and then
 * stroked, filled or turned into a clip. Colors, line style, fonts and text placement and showing
 * are written the same way. Names for fonts, shadings, patterns, color spaces and images come from
 * the resources object given to the constructor, which registers each object as it is referenced.
 * A stack mirrors save and restore so the tracked transform follows matrix concatenations, and the
 * finished bytes are read through z0hdk().
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace zzz
{
internal class z0ZzZzawh : z0ZzZzhth
{
	/// <summary>
	/// Each static byte array holds one content-stream token that is written after its operands;
	/// many writers copy a fixed count such as 2 or 3 bytes, so each array must be at least that
	/// long.
	/// </summary>
	private static readonly byte[] OpName;
	private static readonly byte[] OpLineWidth;
	private static readonly byte[] OpDash;
	private static readonly byte[] OpClip;
	private static readonly byte[] OpEndPath;
	private static readonly byte[] BeginTextOperator;
	private static readonly byte[] OpShowTextArray;
	private static readonly byte[] OpDrawXObject;
	private static readonly byte[] OpFillCmyk;
	private static readonly byte[] OpFillRgb;
	/// <summary>
	/// Running combination of every matrix concatenated through z0ldk(z0ZzZztfh) since the last
	/// restore, exposed by z0fdk(); it is tracked here and is not itself written to the output.
	/// </summary>
	private z0ZzZztfh currentTransform = new z0ZzZztfh();
	private static readonly byte[] OpClosePath;
	private static readonly byte[] OpStrokeRgb;
	private static readonly byte[] OpMiterLimit;
	private static readonly byte[] FillPatternSpace;
	private static readonly byte[] OpStrokeCmyk;
	private static readonly byte[] OpFillGray;
	private static readonly byte[] OpFont;
	private static readonly byte[] EndTextOperator;
	private static readonly byte[] StrokePatternSpace;
	private static readonly byte[] OpCurveTo;
	private static readonly byte[] OpLineCap;
	private static readonly byte[] OpStrokeColorN;
	private static readonly byte[] OpStrokeColorSpace;
	private static readonly byte[] TextPositionOperator;
	private static readonly byte[] OpFillColorSpace;
	private static readonly byte[] OpShading;
	private static readonly byte[] TextPositionPrefix;
	private static readonly byte[] OpTextRenderingMode;
	private static readonly byte[] OpGraphicsState;
	private static readonly byte[] OpRectangle;
	/// <summary>
	/// UTF-8 is used for the resource and font names written through WriteText.
	/// </summary>
	private static readonly Encoding TextEncoding;
	private static readonly byte[] OpStrokeGray;
	/// <summary>
	/// Shared registry that supplies the names written for fonts, shadings, patterns, color spaces
	/// and images; looking a name up can register the object as a side effect.
	/// </summary>
	private readonly PdfResources resources;
	private static readonly byte[] OpShowText;
	private static readonly byte[] OpLineTo;
	private static readonly byte[] OpConcatMatrix;
	private static readonly byte[] OpFillColorN;
	/// <summary>
	/// Works out to about 0.2239. In a box 100 wide the control points sit 22.39 in from each edge,
	/// which is 27.61 from the center, or about 0.5523 of the radius: the usual cubic Bézier
	/// quarter-circle approximation.
	/// </summary>
	private static readonly double EllipseControlFactor;
	private static readonly byte[] OpMoveTo;
	/// <summary>
	/// Holds the transform saved by each z0adk so z0ldk() can put it back; only those two methods
	/// change it.
	/// </summary>
	private readonly Stack<z0ZzZztfh> stateStack = new Stack<z0ZzZztfh>();
	/// <summary>
	/// Invariant culture keeps integer operands formatted the same on every locale.
	/// </summary>
	private static readonly CultureInfo NumberCulture;
	private static readonly byte[] OpStroke;
	private static readonly byte[] OpFill;
	private static readonly byte[] OpMoveText;
	private static readonly byte[] OpCloseStroke;
	private static readonly byte[] OpRestoreState;
	private static readonly byte[] OpSaveState;
	private static readonly byte[] OpLineJoin;
	/// <summary>
	/// Collects all emitted bytes; it is owned by this writer and disposed with it.
	/// </summary>
	private readonly z0ZzZzwlh buffer = new z0ZzZzwlh();

	/// <summary>
	/// Adds a rectangle path and clips to it, then ends the path without painting it; no rule
	/// marker is written, so the default rule applies.
	/// </summary>
	internal void z0ldk(z0ZzZzrfh rectangle)
	{
		z0sdk(rectangle);
		buffer.z0ldk(OpClip, 0, OpClip.Length);
		buffer.z0ldk(OpEndPath, 0, OpEndPath.Length);
	}

	/// <summary>
	/// Writes one path and clips to it; nonZero false selects the even-odd rule.
	/// </summary>
	internal void z0ldk(z0ZzZzehh path, bool nonZero)
	{
		WritePath(path);
		WriteClip(nonZero);
	}

	/// <summary>
	/// Writes the cap style as its integer enum value after a separating byte.
	/// </summary>
	internal void z0ldk(z0ZzZzsfh lineCap)
	{
		buffer.z0zfk((byte)32);
		WriteText(((int)lineCap).ToString(NumberCulture));
		buffer.z0ldk(OpLineCap, 0, 2);
	}

	/// <summary>
	/// Ellipse clip: the path from z0fdk is explicitly closed and then clipped with the nonzero
	/// rule.
	/// </summary>
	internal void z0kdk(z0ZzZzrfh bounds)
	{
		z0fdk(bounds);
		buffer.z0ldk(OpClosePath, 0, OpClosePath.Length);
		WriteClip(true);
	}

	/// <summary>
	/// Sets the stroking color, and a null color writes nothing. Pattern colors go through
	/// WritePatternColor; for other colors the component count picks the operator.
	/// </summary>
	internal void z0ldk(ColorValue color)
	{
		if (color == null)
		{
			return;
		}
		if (color.GetPattern() != null)
		{
			WritePatternColor(color, OpStrokeColorSpace, StrokePatternSpace, OpStrokeColorN);
			return;
		}
		double[] array = color.GetComponents();
		switch (array.Length)
		{
		case 1:
			WriteNumber(array[0]);
			buffer.z0ldk(OpStrokeGray, 0, 2);
			break;
		case 4:
			WriteNumbers(array);
			buffer.z0ldk(OpStrokeCmyk, 0, 2);
			break;
		// Any count other than 1 or 4 is written as RGB from the first three components, so the
		// array needs at least three.
		default:
			WriteNumbers(array, 3);
			buffer.z0ldk(OpStrokeRgb, 0, 3);
			break;
		}
	}

	/// <summary>
	/// Strokes a single segment: move to start, line to end, then stroke.
	/// </summary>
	internal void z0ldk(z0ZzZzqfh start, z0ZzZzqfh end)
	{
		WriteNumber(start.z0zfk());
		WriteNumber(start.z0ldk());
		buffer.z0ldk(OpMoveTo, 0, 2);
		WriteNumber(end.z0zfk());
		WriteNumber(end.z0ldk());
		buffer.z0ldk(OpLineTo, 0, 2);
		z0sdk();
	}

	internal z0ZzZzawh(PdfResources resources)
	{
		this.resources = resources;
	}

	/// <summary>
	/// Strokes an open polyline built by WritePolyline.
	/// </summary>
	internal void z0ldk(z0ZzZzqfh[] points)
	{
		WritePolyline(points);
		z0sdk();
	}

	/// <summary>
	/// Ellipse outline: builds the ellipse path, then ends with the close-and-stroke operator.
	/// </summary>
	internal void z0jdk(z0ZzZzrfh bounds)
	{
		z0fdk(bounds);
		z0jdk();
	}

	/// <summary>
	/// Fills a rectangle with the nonzero rule.
	/// </summary>
	internal void z0hdk(z0ZzZzrfh rectangle)
	{
		z0sdk(rectangle);
		z0ldk(true);
	}

	/// <summary>
	/// Writes the bytes as an uppercase hex string between two delimiter bytes, two digits per byte
	/// with the high nibble first. For 0xAF, 10+55 gives 65 ('A') and 15+55 gives 70 ('F'); for a
	/// nibble of 3, 3+48 gives 51 ('3'). An empty array writes only the delimiters.
	/// </summary>
	private void WriteHexString(byte[] data)
	{
		int length = data.Length;
		buffer.z0zfk((byte)60);
		int i = 0;
		while (true)
		{
			if (i >= length)
			{
				buffer.z0zfk((byte)62);
				break;
			}
			byte value = data[i];
			int digit = value >> 4;
			buffer.z0zfk((byte)((digit <= 9) ? (digit + 48) : (digit + 55)));
			digit = value & 0xF;
			buffer.z0zfk((byte)((digit <= 9) ? (digit + 48) : (digit + 55)));
			i++;
		}
	}

	/// <summary>
	/// Writes the join style as a single digit byte for each of the three handled enum values.
	/// </summary>
	internal void z0ldk(z0ZzZzafh lineJoin)
	{
		buffer.z0zfk((byte)32);
		switch (lineJoin)
		{
		case z0ZzZzafh.z0oqj:
			buffer.z0zfk((byte)48);
			break;
		case z0ZzZzafh.z0pqj:
			buffer.z0zfk((byte)49);
			break;
		case z0ZzZzafh.z0hqj:
			buffer.z0zfk((byte)50);
			break;
		}
		buffer.z0ldk(OpLineJoin, 0, 2);
	}

	/// <summary>
	/// Writes the text rendering mode as its integer enum value.
	/// </summary>
	internal void z0ldk(z0ZzZzefh renderingMode)
	{
		buffer.z0zfk((byte)32);
		WriteText(((int)renderingMode).ToString(NumberCulture));
		buffer.z0ldk(OpTextRenderingMode, 0, 3);
	}

	/// <summary>
	/// Restore pops the tracked transform only when one was saved; an unmatched restore still emits
	/// the operator but leaves currentTransform unchanged.
	/// </summary>
	internal void z0ldk()
	{
		if (stateStack.Count > 0)
		{
			currentTransform = stateStack.Pop();
		}
		buffer.z0ldk(OpRestoreState, 0, 2);
	}

	/// <summary>
	/// Begins a text object; close it with z0ddk().
	/// </summary>
	internal void z0kdk()
	{
		buffer.z0ldk(BeginTextOperator, 0, 3);
	}

	/// <summary>
	/// Writes every path before a single clip operator, so all the paths together form one clip
	/// region under the chosen rule.
	/// </summary>
	internal void z0zfk(IList<z0ZzZzehh> paths, bool nonZero)
	{
		foreach (z0ZzZzehh item in paths)
		{
			WritePath(item);
		}
		WriteClip(nonZero);
	}

	internal void z0ldk(double miterLimit)
	{
		WriteNumber(miterLimit);
		buffer.z0ldk(OpMiterLimit, 0, 2);
	}

	internal void z0kdk(double lineWidth)
	{
		WriteNumber(lineWidth);
		buffer.z0ldk(OpLineWidth, 0, 2);
	}

	/// <summary>
	/// Fills a polyline with the chosen rule; the path is not explicitly closed here.
	/// </summary>
	internal void z0ldk(z0ZzZzqfh[] points, bool nonZero)
	{
		WritePolyline(points);
		z0ldk(nonZero);
	}

	/// <summary>
	/// Writes the close-and-stroke operator for the current path.
	/// </summary>
	internal void z0jdk()
	{
		buffer.z0ldk(OpCloseStroke, 0, 2);
	}

	/// <summary>
	/// Returns the bytes collected in the buffer so far.
	/// </summary>
	[SpecialName]
	internal byte[] z0hdk()
	{
		return buffer.z0ldk();
	}

	/// <summary>
	/// Paints a shading, naming it with the value returned by resources.RegisterXObject.
	/// </summary>
	internal void z0ldk(z0ZzZznhh shading)
	{
		buffer.z0ldk(OpName, 0, OpName.Length);
		WriteText(resources.RegisterXObject(shading));
		buffer.z0ldk(OpShading, 0, OpShading.Length);
	}

	/// <summary>
	/// Writes the first count values; a count larger than the array throws.
	/// </summary>
	private void WriteNumbers(double[] values, int count)
	{
		for (int i = 0; i < count; i++)
		{
			WriteNumber(values[i]);
		}
	}

	/// <summary>
	/// Filled ellipse: the path is closed and then filled with the nonzero rule.
	/// </summary>
	internal void z0gdk(z0ZzZzrfh bounds)
	{
		z0fdk(bounds);
		buffer.z0ldk(OpClosePath, 0, 2);
		z0ldk(true);
	}

	/// <summary>
	/// If the pattern is not a z0ZzZzohh, or its z0zfk() is true, the prebuilt pattern color-space
	/// bytes are written. Otherwise a pattern color space over a device base space is registered
	/// and selected by name. In both cases the color components follow, then the pattern's resource
	/// name and the color operator.
	/// </summary>
	private void WritePatternColor(ColorValue color, byte[] colorSpaceOperator, byte[] patternSpace, byte[] colorOperator)
	{
		z0ZzZzohh pattern = color.GetPattern() as z0ZzZzohh;
		if (pattern == null || pattern.z0zfk())
		{
			buffer.z0ldk(patternSpace, 0, patternSpace.Length);
		}
		else
		{
			ColorSpace baseSpace = new z0ZzZzhhh(new DeviceColorSpace(z0ZzZzlhh.z0jhj));
			buffer.z0zfk((byte)47);
			WriteText(resources.RegisterColorSpace(baseSpace));
			buffer.z0ldk(colorSpaceOperator, 0, colorSpaceOperator.Length);
		}
		WriteNumbers(color.GetComponents());
		buffer.z0zfk((byte)32);
		string patternName = resources.RegisterGraphicsState(color.GetPattern());
		buffer.z0zfk((byte)47);
		WriteText(patternName);
		buffer.z0ldk(colorOperator, 0, colorOperator.Length);
	}

	private void WriteNumbers(double[] values)
	{
		WriteNumbers(values, values.Length);
	}

	internal static void z0gdk()
	{
	}

	/// <summary>
	/// Draws the indexed image into bounds. The matrix scales by bounds.z0qdk() and bounds.z0ldk()
	/// and offsets by bounds.z0zfk() and bounds.z0jdk(), which maps the unit square onto the
	/// rectangle.
	/// </summary>
	internal void z0ldk(int imageIndex, z0ZzZzrfh bounds)
	{
		DrawXObject(imageIndex, new z0ZzZztfh(bounds.z0qdk(), 0.0, 0.0, bounds.z0ldk(), bounds.z0zfk(), bounds.z0jdk()));
	}

	/// <summary>
	/// Writes an ellipse inscribed in bounds as four cubic curves, starting at the right-middle
	/// point and passing through bottom, left and top back to the start; it is left open. Example:
	/// x 0..100 and y 0..50 give offsets 22.39 and 11.19, so the first curve runs from (100,25) via
	/// (100,38.81) and (77.61,50) to (50,50).
	/// </summary>
	internal void z0fdk(z0ZzZzrfh bounds)
	{
		double left = bounds.z0zfk();
		double right = bounds.z0ddk();
		double centerX = (left + right) / 2.0;
		double offsetX = (right - left) * EllipseControlFactor;
		double innerLeft = left + offsetX;
		double innerRight = right - offsetX;
		double top = bounds.z0jdk();
		double bottom = bounds.z0sdk();
		double centerY = (top + bottom) / 2.0;
		double offsetY = (bottom - top) * EllipseControlFactor;
		double innerTop = top + offsetY;
		double innerBottom = bottom - offsetY;
		WriteNumber(right);
		WriteNumber(centerY);
		buffer.z0ldk(OpMoveTo, 0, 2);
		WriteNumber(right);
		WriteNumber(innerBottom);
		WriteNumber(innerRight);
		WriteNumber(bottom);
		WriteNumber(centerX);
		WriteNumber(bottom);
		buffer.z0ldk(OpCurveTo, 0, 2);
		WriteNumber(innerLeft);
		WriteNumber(bottom);
		WriteNumber(left);
		WriteNumber(innerBottom);
		WriteNumber(left);
		WriteNumber(centerY);
		buffer.z0ldk(OpCurveTo, 0, 2);
		WriteNumber(left);
		WriteNumber(innerTop);
		WriteNumber(innerLeft);
		WriteNumber(top);
		WriteNumber(centerX);
		WriteNumber(top);
		buffer.z0ldk(OpCurveTo, 0, 2);
		WriteNumber(innerRight);
		WriteNumber(top);
		WriteNumber(right);
		WriteNumber(innerTop);
		WriteNumber(right);
		WriteNumber(centerY);
		buffer.z0ldk(OpCurveTo, 0, 2);
	}

	/// <summary>
	/// Save and restore bracket the draw so that the concatenated matrix, and the tracked
	/// transform, do not outlast it.
	/// </summary>
	private void DrawXObject(int imageIndex, z0ZzZztfh transform)
	{
		z0adk();
		z0ldk(transform);
		buffer.z0ldk(OpName, 0, 2);
		// The image's name comes from resources.GetPatternName for the index.
		WriteText(resources.GetPatternName(imageIndex));
		buffer.z0ldk(OpDrawXObject, 0, 3);
		z0ldk();
	}

	/// <summary>
	/// Fill-color counterpart of the stroke-color writer, with the same null, pattern and
	/// component-count rules.
	/// </summary>
	internal void z0kdk(ColorValue color)
	{
		if (color == null)
		{
			return;
		}
		if (color.GetPattern() != null)
		{
			WritePatternColor(color, OpFillColorSpace, FillPatternSpace, OpFillColorN);
			return;
		}
		double[] array = color.GetComponents();
		switch (array.Length)
		{
		case 1:
			WriteNumber(array[0]);
			buffer.z0ldk(OpFillGray, 0, 2);
			break;
		case 4:
			WriteNumbers(array);
			buffer.z0ldk(OpFillCmyk, 0, 2);
			break;
		default:
			WriteNumbers(array, 3);
			buffer.z0ldk(OpFillRgb, 0, 3);
			break;
		}
	}

	/// <summary>
	/// Writes a fixed 12-byte prefix, then x and y, then the positioning operator.
	/// </summary>
	internal void z0ldk(double x, double y)
	{
		buffer.z0ldk(TextPositionPrefix, 0, 12);
		WriteNumber(x);
		WriteNumber(y);
		buffer.z0ldk(TextPositionOperator, 0, 3);
	}

	/// <summary>
	/// Returns the tracked transform, which combines every concatenation since the last restore.
	/// </summary>
	[SpecialName]
	internal z0ZzZztfh z0fdk()
	{
		return currentTransform;
	}

	/// <summary>
	/// Writes the fill operator; when nonZero is false one extra byte follows it to select the
	/// even-odd rule.
	/// </summary>
	internal void z0ldk(bool nonZero)
	{
		buffer.z0ldk(OpFill, 0, 2);
		if (!nonZero)
		{
			buffer.z0zfk((byte)42);
		}
	}

	/// <summary>
	/// Moves to the path's start, then writes one operator per segment. Curve segments write two
	/// control points and then a third point read through the base segment type; line segments
	/// write their end; other segment types are skipped. A closing operator is added only when
	/// path.z0ldk() is true.
	/// </summary>
	private void WritePath(z0ZzZzehh path)
	{
		z0ZzZzqfh start = path.z0kdk();
		WriteNumber(start.z0zfk());
		WriteNumber(start.z0ldk());
		buffer.z0ldk(OpMoveTo, 0, 2);
		foreach (z0ZzZzrhh segment in path.z0zfk())
		{
			z0ZzZzwhh curve = segment as z0ZzZzwhh;
			if (curve != null)
			{
				z0ZzZzqfh point = curve.z0zfk();
				WriteNumber(point.z0zfk());
				WriteNumber(point.z0ldk());
				point = curve.z0ldk();
				WriteNumber(point.z0zfk());
				WriteNumber(point.z0ldk());
				point = ((z0ZzZzrhh)curve).z0zfk();
				WriteNumber(point.z0zfk());
				WriteNumber(point.z0ldk());
				buffer.z0ldk(OpCurveTo, 0, 2);
				continue;
			}
			z0ZzZzthh line = segment as z0ZzZzthh;
			if (line == null)
			{
				continue;
			}
			z0ZzZzqfh end = line.z0zfk();
			WriteNumber(end.z0zfk());
			WriteNumber(end.z0ldk());
			buffer.z0ldk(OpLineTo, 0, 2);
		}
		if (path.z0ldk())
		{
			buffer.z0ldk(OpClosePath, 0, 2);
		}
	}

	/// <summary>
	/// Combines the new matrix with the tracked one so z0fdk() stays current, then writes the
	/// matrix's six values and the concatenation operator.
	/// </summary>
	internal void z0ldk(z0ZzZztfh transform)
	{
		currentTransform = z0ZzZztfh.z0ldk(transform, currentTransform);
		WriteNumber(transform.z0ddk());
		WriteNumber(transform.z0hdk());
		WriteNumber(transform.z0kdk());
		WriteNumber(transform.z0qdk());
		WriteNumber(transform.z0jdk());
		WriteNumber(transform.z0fdk());
		buffer.z0ldk(OpConcatMatrix, 0, 3);
	}

	/// <summary>
	/// Ends the text object started by z0kdk().
	/// </summary>
	internal void z0ddk()
	{
		buffer.z0ldk(EndTextOperator, 0, 3);
	}

	/// <summary>
	/// Selects a font by resource name and size.
	/// </summary>
	internal void z0ldk(string fontName, double fontSize)
	{
		buffer.z0ldk(OpName, 0, 2);
		WriteText(fontName);
		WriteNumber(fontSize);
		buffer.z0ldk(OpFont, 0, 3);
	}

	internal void z0sdk()
	{
		buffer.z0ldk(OpStroke, 0, 2);
	}

	private void WriteNumber(double value)
	{
		buffer.z0zfk(value);
	}

	/// <summary>
	/// Clips to a path with the nonzero rule.
	/// </summary>
	internal void z0kdk(z0ZzZzehh path)
	{
		z0ldk(path, true);
	}

	/// <summary>
	/// Sets the stroke color as RGB from three channel values.
	/// </summary>
	internal void z0ldk(z0ZzZzojh color)
	{
		WriteNumber(color.z0zfk());
		WriteNumber(color.z0kdk());
		WriteNumber(color.z0ldk());
		buffer.z0ldk(OpStrokeRgb, 0, 3);
	}

	/// <summary>
	/// Writes the clip operator, an optional even-odd marker byte, then end-path, so the path
	/// limits later painting without being painted.
	/// </summary>
	private void WriteClip(bool nonZero)
	{
		buffer.z0ldk(OpClip, 0, OpClip.Length);
		if (!nonZero)
		{
			buffer.z0zfk((byte)42);
		}
		buffer.z0ldk(OpEndPath, 0, OpEndPath.Length);
	}

	/// <summary>
	/// Writes a bracketed list of dash lengths (empty when dash.z0ldk() is null), then dash.z0jdk()
	/// as the phase, then the operator.
	/// </summary>
	internal void z0ldk(z0ZzZzdfh dash)
	{
		buffer.z0zfk((byte)32);
		buffer.z0zfk((byte)91);
		if (dash.z0ldk() != null)
		{
			double[] array = dash.z0ldk();
			for (int i = 0; i < array.Length; i++)
			{
				double value = array[i];
				WriteNumber(value);
			}
		}
		buffer.z0zfk((byte)93);
		WriteNumber(dash.z0jdk());
		buffer.z0ldk(OpDash, 0, 2);
	}

	/// <summary>
	/// Writes the string's UTF-8 bytes with no escaping or prefix.
	/// </summary>
	private void WriteText(string text)
	{
		byte[] array = TextEncoding.GetBytes(text);
		int length = array.Length;
		buffer.z0ldk(array, 0, length);
	}

	/// <summary>
	/// Strokes a rectangle outline.
	/// </summary>
	internal void z0ddk(z0ZzZzrfh rectangle)
	{
		z0sdk(rectangle);
		z0sdk();
	}

	/// <summary>
	/// Registers the object through resources.RegisterFont and writes the name from
	/// GetFontName(...).GetName() before the graphics-state operator.
	/// </summary>
	internal void z0ldk(z0ZzZzffh graphicsState)
	{
		resources.RegisterFont(graphicsState);
		buffer.z0ldk(OpName, 0, 2);
		WriteText(resources.GetFontName(graphicsState).GetName());
		buffer.z0ldk(OpGraphicsState, 0, 3);
	}

	/// <summary>
	/// Writes a rectangle path from four values in this order: z0zfk, z0jdk, z0qdk, z0ldk.
	/// </summary>
	internal void z0sdk(z0ZzZzrfh rectangle)
	{
		WriteNumber(rectangle.z0zfk());
		WriteNumber(rectangle.z0jdk());
		WriteNumber(rectangle.z0qdk());
		WriteNumber(rectangle.z0ldk());
		buffer.z0ldk(OpRectangle, 0, 3);
	}

	/// <summary>
	/// Works like the two-argument image draw, but first combines the bounds matrix with an extra
	/// transform.
	/// </summary>
	internal void z0ldk(int imageIndex, z0ZzZzrfh bounds, z0ZzZztfh transform)
	{
		DrawXObject(imageIndex, z0ZzZztfh.z0ldk(new z0ZzZztfh(bounds.z0qdk(), 0.0, 0.0, bounds.z0ldk(), bounds.z0zfk(), bounds.z0jdk()), transform));
	}

	/// <summary>
	/// Moves the text position by x and y.
	/// </summary>
	internal void z0kdk(double x, double y)
	{
		WriteNumber(x);
		WriteNumber(y);
		buffer.z0ldk(OpMoveText, 0, 3);
	}

	/// <summary>
	/// Null or empty text writes nothing, and without adjustments the bytes go out as a single hex
	/// string. Otherwise adjustments[i] is written before byte i when nonzero, and runs of bytes
	/// whose adjustment is zero share one hex string. The array must be at least as long as text,
	/// and its last entry is written after the final run when nonzero.
	/// </summary>
	internal void z0ldk(byte[] text, double[] adjustments)
	{
		if (text == null || text.Length == 0)
		{
			return;
		}
		buffer.z0zfk((byte)32);
		if (adjustments == null)
		{
			WriteHexString(text);
			buffer.z0ldk(OpShowText, 0, 3);
			return;
		}
		buffer.z0zfk((byte)91);
		int count = text.Length;
		int index = 0;
		// Example: text {0x41,0x42,0x43} with adjustments {0,-50,0,0}. Index 0 writes no number,
		// and <41> stops at -50. Index 1 writes -50, and 0x43 joins because adjustments[2] is 0,
		// giving <4243>. The final 0 adds nothing, so the array holds <41>, -50, <4243>.
		while (index < count)
		{
			double adjustment = adjustments[index];
			if (adjustment != 0.0)
			{
				buffer.z0zfk((byte)32);
				WriteNumber(adjustment);
			}
			buffer.z0zfk((byte)32);
			List<byte> list = new List<byte> { text[index] };
			index++;
			while (index < count && adjustments[index] == 0.0)
			{
				list.Add(text[index]);
				index++;
			}
			WriteHexString(list.ToArray());
		}
		double last = adjustments[adjustments.Length - 1];
		if (last != 0.0)
		{
			buffer.z0zfk((byte)32);
			WriteNumber(last);
		}
		buffer.z0zfk((byte)93);
		buffer.z0ldk(OpShowTextArray, 0, 3);
	}

	/// <summary>
	/// Operator arrays are built from literals or filled by z0ZzZzpvg.z0zfk when the type
	/// initializes; each writer's copy length depends on these sizes.
	/// </summary>
	static z0ZzZzawh()
	{
		OpName = new byte[] { 32, 47 };
		OpLineWidth = new byte[] { 32, 119 };
		OpDash = new byte[] { 32, 100 };
		OpClip = new byte[] { 32, 87 };
		OpEndPath = new byte[] { 32, 110 };
		BeginTextOperator = new byte[5];
		z0ZzZzpvg.z0zfk(BeginTextOperator, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0baj), z0ZzZzmvg.z0qgj);
		OpShowTextArray = new byte[] { 32, 84, 74 };
		OpDrawXObject = new byte[3];
		z0ZzZzpvg.z0zfk(OpDrawXObject, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xsj), z0ZzZzmvg.z0vwk);
		OpFillCmyk = new byte[] { 32, 107 };
		OpFillRgb = new byte[3];
		z0ZzZzpvg.z0zfk(OpFillRgb, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0hik), z0ZzZzmvg.z0mok);
		OpClosePath = new byte[] { 32, 104 };
		OpStrokeRgb = new byte[3];
		z0ZzZzpvg.z0zfk(OpStrokeRgb, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0cqj), z0ZzZzmvg.z0rrk);
		OpMiterLimit = new byte[] { 32, 77 };
		FillPatternSpace = new byte[z0ZzZzmvg.z0kqk];
		z0ZzZzpvg.z0zfk(FillPatternSpace, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0yhj), z0ZzZzmvg.z0rfj);
		OpStrokeCmyk = new byte[] { 32, 75 };
		OpFillGray = new byte[] { 32, 103 };
		OpFont = new byte[4];
		z0ZzZzpvg.z0zfk(OpFont, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0fej), z0ZzZzmvg.z0yjj);
		EndTextOperator = new byte[3];
		z0ZzZzpvg.z0zfk(EndTextOperator, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0osj), z0ZzZzmvg.z0fkj);
		StrokePatternSpace = new byte[z0ZzZzmvg.z0kqk];
		z0ZzZzpvg.z0zfk(StrokePatternSpace, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0csj), z0ZzZzmvg.z0gxk);
		OpCurveTo = new byte[] { 32, 99 };
		OpLineCap = new byte[] { 32, 74 };
		OpStrokeColorN = new byte[4];
		z0ZzZzpvg.z0zfk(OpStrokeColorN, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0hok), z0ZzZzmvg.z0knk);
		OpStrokeColorSpace = new byte[3];
		z0ZzZzpvg.z0zfk(OpStrokeColorSpace, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0zxk), z0ZzZzmvg.z0gyk);
		TextPositionOperator = new byte[3];
		z0ZzZzpvg.z0zfk(TextPositionOperator, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0efj), z0ZzZzmvg.z0jik);
		OpFillColorSpace = new byte[3];
		z0ZzZzpvg.z0zfk(OpFillColorSpace, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0mlj), z0ZzZzmvg.z0eej);
		OpShading = new byte[] { 32, 115, 104 };
		TextPositionPrefix = new byte[z0ZzZzmvg.z0kqk];
		z0ZzZzpvg.z0zfk(TextPositionPrefix, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0zik), z0ZzZzmvg.z0nxk);
		OpTextRenderingMode = new byte[3];
		z0ZzZzpvg.z0zfk(OpTextRenderingMode, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0gpk), z0ZzZzmvg.z0shj);
		OpGraphicsState = new byte[3];
		z0ZzZzpvg.z0zfk(OpGraphicsState, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0enk), z0ZzZzmvg.z0lgj);
		OpRectangle = new byte[3];
		z0ZzZzpvg.z0zfk(OpRectangle, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0pej), z0ZzZzmvg.z0mqj);
		TextEncoding = Encoding.UTF8;
		OpStrokeGray = new byte[] { 32, 71 };
		OpShowText = new byte[] { 32, 84, 106 };
		OpLineTo = new byte[] { 32, 108 };
		OpConcatMatrix = new byte[3];
		z0ZzZzpvg.z0zfk(OpConcatMatrix, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0vek), z0ZzZzmvg.z0jpk);
		OpFillColorN = new byte[4];
		z0ZzZzpvg.z0zfk(OpFillColorN, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0ebk), z0ZzZzmvg.z0ydk);
		EllipseControlFactor = 0.5 - (1.0 / Math.Sqrt(2.0) - 0.5) / 0.75;
		OpMoveTo = new byte[] { 32, 109 };
		NumberCulture = CultureInfo.InvariantCulture;
		OpStroke = new byte[] { 32, 83 };
		OpFill = new byte[] { 32, 102 };
		OpMoveText = new byte[3];
		z0ZzZzpvg.z0zfk(OpMoveText, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0bqj), z0ZzZzmvg.z0duk);
		OpCloseStroke = new byte[] { 32, 115 };
		OpRestoreState = new byte[] { 32, 81 };
		OpSaveState = new byte[] { 32, 113 };
		OpLineJoin = new byte[] { 32, 106 };
	}

	/// <summary>
	/// Moves to the first point, then draws a line to each later point. A null array or fewer than
	/// two points writes nothing.
	/// </summary>
	private void WritePolyline(z0ZzZzqfh[] points)
	{
		int count = (points == null) ? 0 : points.Length;
		if (count < 2)
		{
			return;
		}
		z0ZzZzqfh point = points[0];
		WriteNumber(point.z0zfk());
		WriteNumber(point.z0ldk());
		buffer.z0ldk(OpMoveTo, 0, 2);
		for (int i = 1; i < count; i++)
		{
			point = points[i];
			WriteNumber(point.z0zfk());
			WriteNumber(point.z0ldk());
			buffer.z0ldk(OpLineTo, 0, 2);
		}
	}

	/// <summary>
	/// Only the buffer is released, and only on explicit disposal.
	/// </summary>
	protected override void z0ij(bool disposing)
	{
		if (disposing)
		{
			buffer.Dispose();
		}
	}

	/// <summary>
	/// Selects a font object at the given size, using the name returned by
	/// resources.RegisterShading.
	/// </summary>
	internal void z0ldk(z0ZzZzzgh font, double fontSize)
	{
		z0ldk(resources.RegisterShading(font), fontSize);
	}

	/// <summary>
	/// Save pushes the tracked transform and writes the save operator; pair each call with z0ldk().
	/// </summary>
	internal void z0adk()
	{
		stateStack.Push(currentTransform);
		buffer.z0ldk(OpSaveState, 0, 2);
	}
}
}
