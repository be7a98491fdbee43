/*
 * Returns shared stock brushes, named colors from Brushes and theme colors from SystemBrushes, so
 * callers share these instances and no brush is created for them. The brushes belong to
 * System.Drawing, and callers should not dispose them.
 */
namespace zzz;

using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
public static class DrawingBrushes
{
    // Methods
    public static Brush GetSilverBrush()
    {
        return Brushes.Silver;
    }

    public static Brush GetYellowBrush()
    {
        return Brushes.Yellow;
    }

    public static Brush GetGrayBrush()
    {
        return Brushes.Gray;
    }

    public static Brush GetLightCyanBrush()
    {
        return Brushes.LightCyan;
    }

    /// <summary>
    /// SystemBrushes members paint with the user's current system colors rather than a fixed value.
    /// </summary>
    public static Brush GetControlTextBrush()
    {
        return SystemBrushes.ControlText;
    }

    public static Brush GetHighlightTextBrush()
    {
        return SystemBrushes.HighlightText;
    }

    public static Brush GetHighlightBrush()
    {
        return SystemBrushes.Highlight;
    }

    public static Brush GetWhiteBrush()
    {
        return Brushes.White;
    }

    public static Brush GetInfoBrush()
    {
        return SystemBrushes.Info;
    }

    public static Brush GetRedBrush()
    {
        return Brushes.Red;
    }

    public static Brush GetMoccasinBrush()
    {
        return Brushes.Moccasin;
    }

    public static Brush GetAliceBlueBrush()
    {
        return Brushes.AliceBlue;
    }

    public static Brush GetBlueBrush()
    {
        return Brushes.Blue;
    }

    public static Brush GetWindowBrush()
    {
        return SystemBrushes.Window;
    }

    public static Brush GetWindowTextBrush()
    {
        return SystemBrushes.WindowText;
    }

    public static Brush GetBlackBrush()
    {
        return Brushes.Black;
    }
}
