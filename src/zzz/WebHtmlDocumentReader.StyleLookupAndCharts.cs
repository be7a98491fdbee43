/*
 * Turns HTML attribute text into writer styles, lengths and chart elements for the reader. Style
 * lists built from inline text and space-separated class names are looked up in the z0dsk item map
 * and cached in z0esk, so equal attribute pairs reuse one instance. Length parsing caches its
 * results in z0msk, and the pie and chart builders read node attributes into element properties.
 * Small static helpers parse integers from an offset and resolve percentages against a reference
 * size.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Dom;
using System.Drawing;
using RenraNia.Common;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// Returns the style list for inline text p0 and class text p1; a cache hit returns the
        /// stored instance itself, so changes made to it by a caller show up in later lookups for
        /// the same pair.
        /// </summary>
        private StyleAttributeList z0jdk(string p0, string p1)
        {
            string key;
            if (p0 != null && p0.Length > 0)
            {
                if (p1 != null && p1.Length > 0)
                {
                    // The key joins class text, z0ZzZzxlf.z0rsk and inline text, so p0 "a" with p1
                    // "b" is cached apart from "a" alone or "b" alone.
                    key = p1 + z0ZzZzxlf.z0rsk + p0;
                }
                else
                {
                    key = p0;
                }
            }
            else if (p1 != null && p1.Length > 0)
            {
                key = p1;
            }
            else
            {
                // With both inputs empty a new list is returned and nothing is cached.
                return new StyleAttributeList();
            }

            StyleAttributeList result = null;
            if (z0esk.TryGetValue(key, out result))
            {
                return result;
            }
            // Inline text is parsed first, so class styles are layered onto it by z0zfk
            // afterwards.
            if (p0 != null && p0.Length > 0)
            {
                result = new StyleAttributeList();
                result.z0fdk(p0);
            }
            if (p1 != null && p1.Length > 0)
            {
                // A single class name is looked up under the z0ZzZzxhf.z0qdk prefix; without
                // inline text the found map entry itself becomes the result, and with no match and
                // no inline text the result stays null and null is cached.
                if (p1.IndexOf(' ') < 0)
                {
                    z0ZzZzmok style = null;
                    if (z0dsk.GetItemMap().TryGetValue(z0ZzZzxhf.z0qdk + p1, out style))
                    {
                        if (result != null)
                        {
                            result.z0zfk((StyleAttributeList)style, false);
                        }
                        else
                        {
                            result = style;
                        }
                    }
                }
                else
                {
                    // Several class names always yield a list, even when none of them is found in
                    // the map.
                    if (result == null)
                    {
                        result = new StyleAttributeList();
                    }
                    string[] items = p1.Split(new char[] { ' ' });
                    for (int index = 0; index < items.Length; index++)
                    {
                        string item = items[index];
                        // This one item sets an attribute directly through z0ldk instead of going
                        // through the map.
                        if (item == z0ZzZzabk.z0vsk)
                        {
                            result.z0ldk(z0ZzZzqlf.z0uqk, z0ZzZzvff.z0hsk);
                            continue;
                        }
                        bool ignored = false;
                        // Items listed in z0bdk are skipped without a lookup.
                        string[] names = z0bdk;
                        for (int nameIndex = 0; nameIndex < names.Length; nameIndex++)
                        {
                            if (item == names[nameIndex])
                            {
                                ignored = true;
                                break;
                            }
                        }
                        if (ignored)
                        {
                            continue;
                        }
                        z0ZzZzmok itemStyle = null;
                        if (z0dsk.GetItemMap().TryGetValue(z0ZzZzxhf.z0qdk + item, out itemStyle))
                        {
                            result.z0zfk((StyleAttributeList)itemStyle, false);
                        }
                    }
                }
            }
            // Add is reached only after the TryGetValue miss above, so for this key the cache had
            // no entry.
            z0esk.Add(key, result);
            return result;
        }

        /// <summary>
        /// Trims while passing null through unchanged.
        /// </summary>
        private static string z0tdk(string p0)
        {
            if (p0 == null)
            {
                return null;
            }
            else
            {
                return p0.Trim();
            }
        }

        /// <summary>
        /// Registers element p1 under p0 in z0lsk, created on first use; registering the same key
        /// again replaces the earlier element.
        /// </summary>
        private void z0jdk(string p0, XTextElement p1)
        {
            if (this.z0lsk == null)
            {
                this.z0lsk = new Dictionary<string, XTextElement>();
            }
            this.z0lsk[p0] = p1;
        }

        /// <summary>
        /// Parses length text p1 into p2 with ParseCSSLength, using p0.z0jdk().z0lwk() as context,
        /// and returns whether a value was accepted; hits from z0msk skip parsing.
        /// </summary>
        private bool z0jdk(z0ZzZzfbk p0, string p1, out float p2)
        {
            if (p1 == null || p1.Length == 0)
            {
                p2 = 0f;
                return false;
            }
            if (this.z0msk.TryGetValue(p1, out p2))
            {
                return true;
            }
            // The first attempt uses the raw text and runs only when its first character passes
            // z0jdk(char).
            if (z0jdk(p1[0]))
            {
                double length = RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(p1, p0.z0jdk().z0lwk(), z0ZzZzxij.z0ldk);
                // A value that z0ZzZzxij.z0zfk flags is not accepted; an accepted one is cached
                // under the untrimmed text.
                if (!z0ZzZzxij.z0zfk(length))
                {
                    p2 = (float)length;
                    this.z0msk[p1] = p2;
                    return true;
                }
            }
            p2 = 0f;
            // The second attempt trims whitespace, so " 5" can succeed here, and a success is
            // cached under the trimmed key only; the raw " 5" is retrimmed on each call.
            p1 = p1.Trim();
            if (p1.Length == 0)
            {
                return false;
            }
            if (!z0jdk(p1[0]))
            {
                return false;
            }
            double trimmedLength = RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(p1, p0.z0jdk().z0lwk(), z0ZzZzxij.z0ldk);
            if (!z0ZzZzxij.z0zfk(trimmedLength))
            {
                p2 = (float)trimmedLength;
                this.z0msk[p1] = p2;
                return true;
            }
            return false;
        }

        private void z0jdk(RenraNia.Writer.Dom.XTextPieElement p0, z0ZzZzfbk p1)
        {
            if (p0 == null)
            {
                p0 = new RenraNia.Writer.Dom.XTextPieElement();
            }
            if (p1.z0jdk(z0ZzZzcxg.z0ask))
            {
                ((XTextElement)p0).ID = p1.z0ldk(z0ZzZzcxg.z0ask);
            }
            if (p1.z0jdk(z0ZzZzklf.z0jak))
            {
                p0.Name = p1.z0ldk(z0ZzZzklf.z0jak);
            }
            if (p1.z0jdk(z0ZzZznlf.z0lak))
            {
                // Width and height strip z0ZzZzvhf.z0mak, parse as invariant-culture floats and
                // convert from pixels to Document units; text that does not parse leaves the size
                // unchanged.
                string heightText = p1.z0ldk(z0ZzZznlf.z0lak).Replace(z0ZzZzvhf.z0mak, string.Empty);
                float height;
                if (float.TryParse(heightText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out height) && !(height == float.NaN))
                {
                    p0.Height = RenraNia.Drawing.GraphicsUnitConvert.Convert(height, System.Drawing.GraphicsUnit.Pixel, System.Drawing.GraphicsUnit.Document);
                }
            }
            if (p1.z0jdk(z0ZzZztgf.z0qdk))
            {
                string widthText = p1.z0ldk(z0ZzZztgf.z0qdk).Replace(z0ZzZzvhf.z0mak, string.Empty);
                float width;
                if (float.TryParse(widthText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out width) && !(width == float.NaN))
                {
                    p0.Width = RenraNia.Drawing.GraphicsUnitConvert.Convert(width, System.Drawing.GraphicsUnit.Pixel, System.Drawing.GraphicsUnit.Document);
                }
            }
            // A new pie style replaces any earlier one on each call, with labels hidden and the
            // legend shown only when the attribute converts to true through z0jdk(string, bool).
            p0.PieDocumentStyle = new RenraNia.Chart.PieDocumentStyle();
            p0.PieDocumentStyle.LabelStyle = new RenraNia.Chart.PieLabelStyle();
            p0.PieDocumentStyle.LabelStyle.Visible = false;
            p0.PieDocumentStyle.LegendStyle = new RenraNia.Chart.ChartLegendStyle();
            if (p1.z0jdk(z0ZzZzilf.z0hak))
            {
                p0.PieDocumentStyle.LegendStyle.Visible = z0jdk(p1.z0ldk(z0ZzZzilf.z0hak), true);
            }
            if (p1.z0jdk(z0ZzZzldf.z0hak))
            {
                string thicknessText = p1.z0ldk(z0ZzZzldf.z0hak);
                int thickness = int.MinValue;
                // Thickness is assigned only when the text parses as an int; otherwise the new
                // style keeps its own default.
                if (int.TryParse(thicknessText, out thickness))
                {
                    p0.PieDocumentStyle.Thickness = thickness;
                }
            }
            if (p1.z0jdk(z0ZzZzolf.z0csk))
            {
                // This attribute's raw text is handed to the z0jdk overload that takes a pie
                // element and a string.
                z0jdk(p0, p1.z0ldk(z0ZzZzolf.z0csk));
            }
        }

        /// <summary>
        /// Parses decimal digits from index p1 to the end, returning p2 when p0 is null or p1 is
        /// negative or past the end. A '-' at any position makes the result negative, and any other
        /// character replaces the result with p2 and stops: ("a12",1) gives 12, ("3-4",0) gives
        /// -34, and ("-x",0,5) gives -5.
        /// </summary>
        public static int z0jdk(string p0, int p1, int p2 = 0)
        {
            int result = 0;
            if (p0 == null || p1 < 0 || p0.Length <= p1)
            {
                return p2;
            }
            int length = p0.Length;
            bool negative = false;
            for (int index = p1; index < length; index++)
            {
                char c = p0[index];
                if (c >= '0' && c <= '9')
                {
                    // Subtracting 48, the code of '0', turns the character into its digit value.
                    result = result * 10 + c - 48;
                }
                else if (c == '-')
                {
                    negative = true;
                }
                else
                {
                    result = p2;
                    break;
                }
            }
            if (negative)
            {
                result = -result;
            }
            return result;
        }

        /// <summary>
        /// Walks the attributes of node p1 in order and applies each known name, so a repeated name
        /// lets the later value win; unknown names are ignored.
        /// </summary>
        private void z0jdk(XTextChartElement p0, z0ZzZzfbk p1)
        {
            if (p0 == null)
            {
                p0 = new XTextChartElement();
            }
            using (RenraNia.Common.DCList<z0ZzZzaik>.z0rkj rkj = p1.z0ldk().z0gdk().z0vsk())
            {
                while (rkj.MoveNext())
                {
                    z0ZzZzaik current = rkj.Current;
                    string name = current.z0hdk_caldavel20250110151206();
                    if (name == z0ZzZzcxg.z0ask)
                    {
                        // The id goes through z0jdk(XTextElement, string), which records the
                        // element in z0lsk.
                        z0jdk((XTextElement)p0, current.z0gdk());
                    }
                    else if (name == z0ZzZzklf.z0jak)
                    {
                        p0.Name = current.z0gdk();
                    }
                    else if (name == z0ZzZznlf.z0lak)
                    {
                        // Sizes are CSS lengths converted to Document units, with 0.0 passed as
                        // the last argument.
                        p0.Height = (float)RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(current.z0gdk(), System.Drawing.GraphicsUnit.Document, 0.0);
                    }
                    else if (name == z0ZzZztgf.z0qdk)
                    {
                        p0.Width = (float)RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(current.z0gdk(), System.Drawing.GraphicsUnit.Document, 0.0);
                    }
                    else if (name == z0ZzZzolf.z0csk)
                    {
                        z0jdk(p0, current.z0gdk());
                    }
                }
            }
        }

        /// <summary>
        /// Resolves length text against reference p1, and null gives 0. A trailing z0ZzZzclf.z0cak
        /// marks a percentage parsed without an explicit culture, so "50%" with p1 200 gives 100; a
        /// zero, negative or unparsable percentage falls back to ParseCSSLength on the full text.
        /// </summary>
        private static float z0hdk(string p0, float p1)
        {
            if (p0 == null)
            {
                return 0f;
            }
            p0 = p0.Trim();
            if (p0.EndsWith(z0ZzZzclf.z0cak))
            {
                float percent = 0f;
                bool parsed = float.TryParse(p0.Substring(0, p0.Length - 1), out percent);
                if (parsed && percent > 0f)
                {
                    return p1 * percent / 100f;
                }
            }
            return (float)RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(p0, GraphicsUnit.Document, 0.0);
        }
    }
}
