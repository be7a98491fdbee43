/*
 * Draws an accounting-style amount box: a grid of equal columns split by a horizontal midline,
 * unit labels from one of two static unit strings in the top half, and the amount's digits
 * right-aligned into the bottom half. Callers set font, color, column count, grid-line flag and
 * unit mode through the setters, and Draw reads them back only through the getters. The amount is
 * scaled to cents, so the rightmost column holds the hundredths digit.
 */
namespace zzz;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

[EditorBrowsable(EditorBrowsableState.Never), 
    ComVisible(false)]
public class AccountingGridRenderer
{
    // Fields
    private static readonly string upperCaseUnits;
    /// <summary>
    /// Both unit strings are read from the right: character 0 labels the rightmost column,
    /// character 1 the one left of it, and so on.
    /// </summary>
    private static readonly string lowerCaseUnits;

    public void SetColumnCount(int value)
    {
        this.columnCount = value;
    }

    private XFontValue font = new XFontValue();
    private Color color = Color.Black;
    private bool showGridLines = true;
    private int userValue = 0;
    /// <summary>
    /// Selects the unit string in Draw; any value other than LowerCaseChinese selects
    /// upperCaseUnits.
    /// </summary>
    private AccountingNumberUnitMode unitMode = 
        AccountingNumberUnitMode.LowerCaseChinese;
    /// <summary>
    /// Draw divides the box width by this count, so the default of 11 leaves room for 11 characters
    /// of the cents string, a minus sign included.
    /// </summary>
    private int columnCount = 11;

    // Methods
    static AccountingGridRenderer()
    {
        lowerCaseUnits = z0ZzZztkf.z0msk;
        upperCaseUnits = z0ZzZzpff.z0wsk;
    }

    public Color GetColor()
    {
        return this.color;
    }

    public int GetColumnCount()
    {
        return this.columnCount;
    }

    public AccountingNumberUnitMode GetUnitMode()
    {
        return this.unitMode;
    }

    public int GetUserValue()
    {
        return this.userValue;
    }

    public void SetUserValue(int value)
    {
        this.userValue = value;
    }

    public bool GetShowGridLines()
    {
        return this.showGridLines;
    }

    public void SetShowGridLines(bool value)
    {
        this.showGridLines = value;
    }

    public void Draw(DCGraphics graphics, double value,
        RectangleF bounds)
    {
        if (graphics == null)
        {
            throw new ArgumentNullException(
                z0ZzZzthf.z0rak);
        }
        // fontHeight is used only to center the unit labels vertically in the top half.
        float fontHeight = graphics.z0ey(this.GetFont());
        // Example: a box 110 wide with 11 columns gives columnWidth 10, and every grid line, label
        // and digit cell uses this one width.
        float columnWidth = bounds.Width / this.GetColumnCount();
        if (this.GetShowGridLines())
        {
            Pen pen = new Pen(this.GetColor());
            try
            {
                // Outer border first, then a line at mid-height between the unit row and the digit
                // row, then columnCount - 1 inner separators, which means none when the count is
                // 1.
                graphics.z0uo(pen, bounds.Left, bounds.Top, 
                    bounds.Width, bounds.Height, 0f);
                graphics.z0bo(pen, bounds.Left, 
                    bounds.Top + bounds.Height / 2f, 
                    bounds.Right, 
                    bounds.Top + bounds.Height / 2f);
                for (int index = 1; index < this.GetColumnCount(); index++)
                {
                    graphics.z0bo(pen, bounds.Left + columnWidth * index, 
                        bounds.Top, bounds.Left + columnWidth * index, 
                        bounds.Bottom);
                }
            }
            finally
            {
                // Runs even if a drawing call throws, so the pen reaches z0ZzZzpvg.z0zfk on every
                // path.
                if (pen != null) 
                    z0ZzZzpvg.z0zfk(pen);
            }
            string units = null;
            if (this.GetUnitMode() == 
                AccountingNumberUnitMode.LowerCaseChinese)
            {
                units = AccountingGridRenderer.lowerCaseUnits;
            }
            else
            {
                units = AccountingGridRenderer.upperCaseUnits;
            }
            // Labels stop at whichever is shorter, the unit string or the column count.
            int unitCount = Math.Min(units.Length, 
                this.GetColumnCount());
            for (int index = 0; index < unitCount; index++)
            {
                // Counts columns from the right with a one-unit inset: with Right 110 and
                // columnWidth 10, index 0 starts at 101 and index 2 at 81.
                float x = bounds.Right - columnWidth * index - columnWidth + 1f;
                // Centers a line of fontHeight in the top half: a top half of 40 and a font height
                // of 12 give y = Top + 14.
                float y = bounds.Top + (bounds.Height / 
                    2f - fontHeight) / 2f;
                graphics.DrawString(units[index].ToString(), 
                    this.GetFont(), this.GetColor(), x, y);
            }
        }
        // Convert.ToInt64 rounds to the nearest integer with ties to even, and throws
        // OverflowException when the product is outside the long range; 12.34 becomes 1234.
        long cents = System.Convert.ToInt64(
            value * 100d);
        // A negative amount keeps its minus sign as the first character, and that sign takes a
        // column of its own.
        string digits = cents.ToString();
        z0ZzZzqvj format = new z0ZzZzqvj();
        try
        {
            format.z0zfk_jiejie20250110151206(
                StringAlignment.Center);
            format.z0ldk(
                StringAlignment.Center);
            // Right-aligns the digits: "1234" in 11 columns gives offset 7, filling columns 7 to
            // 10. When the string is longer than the column count, the offset goes negative and
            // the leading characters fall left of bounds.Left.
            int offset = this.GetColumnCount() - digits.Length;
            for (int index = 0; index < digits.Length; index++)
            {
                // Each character gets a full column-wide cell in the bottom half, and the centered
                // format places it in the middle of that cell.
                RectangleF cell = new RectangleF(bounds.Left + 
                    columnWidth * (index + offset), bounds.Top + bounds.Height / 2f, 
                    columnWidth, bounds.Height / 2f);
                graphics.z0qo(digits[index].ToString(), 
                    this.GetFont(), this.GetColor(), 
                    cell, format);
            }
        }
        finally
        {
            if (format != null) 
                z0ZzZzpvg.z0zfk(format);
        }
    }

    public void SetUnitMode(AccountingNumberUnitMode value)
    {
        this.unitMode = value;
    }

    public void SetFont(XFontValue value)
    {
        this.font = value;
    }

    public void SetColor(Color value)
    {
        this.color = value;
    }

    public XFontValue GetFont()
    {
        return this.font;
    }
}
