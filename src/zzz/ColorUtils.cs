/*
 * Derives colors by changing brightness and by stepping linearly between two colors, and copies
 * alpha from the input or start color.
 */
namespace zzz;

using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
public static class ColorUtils
{
    // Methods
    public static Color ChangeBrightness(Color color, float factor)
    {
        Color result;
        // The factor is clamped to the range -1 to 1, and a factor of 0 returns the color
        // unchanged.
        if (factor > 1)
        {
            factor = 1;
        }
        if (factor < -1)
        {
            factor = -1;
        }
        if (factor == 0)
        {
            result = color;
        }
        else
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;
            // Negative factors scale every channel toward black: -0.25 multiplies by 0.75, so 100
            // becomes 75, and -1 gives black.
            if (factor < 0)
            {
                factor = 1 + factor;
                red *= factor;
                green *= factor;
                blue *= factor;
            }
            else
            {
                // Positive factors move every channel toward 255 by that fraction: 100 with 0.5
                // becomes 177.5, truncated to 177, and 1 gives white.
                red = (255 - red) * factor + red;
                green = (255 - green) * factor + green;
                blue = (255 - blue) * factor + blue;
            }
            result = Color.FromArgb(color.A, (int)red, 
                (int)green, (int)blue);
        }
        return result;
    }

    public static Color GetGradientColor(Color color, float factor, int stepCount, 
        int index)
    {
        // The end color is the input with its brightness changed, so the steps run from color
        // toward that shade.
        Color target = ChangeBrightness(color, factor);
        return GetGradientColor(color, target, stepCount, index);
    }

    public static Color GetGradientColor(Color start, Color end,
        int stepCount, int index)
    {
        if (stepCount > 0)
        {
            // Wraps the index, so index stepCount maps back to the start color.
            index %= stepCount;
        }
        if (stepCount <= 1 || index == 0)
        {
            return start;
        }
        // Integer interpolation: red going from 0 to 255 over 5 steps gives 255 * 2 / 4 = 127 at
        // index 2, and index stepCount - 1 reaches the end color exactly.
        int red = start.R + (end.R - 
            start.R) * index / (stepCount - 1);
        int green = start.G + (end.G - 
            start.G) * index / (stepCount - 1);
        int blue = start.B + (end.B - 
            start.B) * index / (stepCount - 1);
        return Color.FromArgb(start.A, red, 
            green, blue);
    }
}
