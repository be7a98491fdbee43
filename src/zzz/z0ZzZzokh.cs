/*
 * Breaks a string into the lines that fit a layout box of a given width and height under a
 * StringFormat, and returns them in order as a string array. Both public layout overloads take the
 * same path, one for z0ZzZzxzj fonts and one for System.Drawing.Font. They swap width and height
 * for vertical text, split the text at line breaks, and trim trailing spaces unless the format
 * keeps them. Each line then goes through a private CatchLines, which wraps it with a
 * TextLineWrapper, and the results are added one line-spacing at a time until the box height is
 * exceeded. The graphics unit and the z0ZzZzqkh formatter given to the constructor are passed to
 * every wrapper, metric and trimming call.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Drawing;

namespace zzz {
    /// <summary>
    /// 用于计算文本排版的绘图功能，基于.Net绘图功能Graphics类的DrawString方法实现
    /// </summary>
    internal sealed class z0ZzZzokh
    {
        internal z0ZzZzokh(System.Drawing.GraphicsUnit graphicsUnit, z0ZzZzqkh gdiplusTextFormatter)
        {
            this._graphicsUnit = graphicsUnit;
            this._textFormatter = gdiplusTextFormatter;
        }

        private z0ZzZzqkh _textFormatter;
        GraphicsUnit _graphicsUnit;

        // GDI+ throws exception if text = "".
        private static string[] EmptyLines = new string[] { string.Empty };

        /// <summary>
        /// Splits the text into z0ZzZzekh pairs and asks a TextLineWrapper for its lines. Without
        /// measureTrailingSpace, the split comes from z0ZzZzmkh, copied into a list by
        /// z0ZzZzalh.z0ldk. With it, the whole text becomes one pair at offset 0, so the wrapper
        /// sees it unsplit. The count of lines already collected arrives as catchCharCount. Returns
        /// null when the wrapper's z0zfk reports false, which callers read as no more room.
        /// </summary>
        private string[] CatchLines(string text, z0ZzZzxzj font, float width, float height, System.Drawing.StringFormat sf, int catchCharCount, int catchLineCount, bool measureTrailingSpace)
        {
            List<z0ZzZzekh> splitPairs = null;

            if (measureTrailingSpace == false)
            {
                z0ZzZzmkh splitterObject = new z0ZzZzmkh(text, sf);
                splitPairs = z0ZzZzalh.z0ldk<z0ZzZzekh>(splitterObject.z0zfk());
            }
            else
            {
                splitPairs = new List<z0ZzZzekh>(1);
                splitPairs.Add(new z0ZzZzekh(text, 0));
            }

            // The wrapper is disposed as soon as its lines have been read, whether or not it
            // succeeded.
            using (TextLineWrapper gdiplusTextCatcher = new TextLineWrapper(width, height, font, sf, this._graphicsUnit, this._textFormatter, catchCharCount, false))
            {
                if (gdiplusTextCatcher.z0zfk(splitPairs, catchLineCount))
                {
                    return gdiplusTextCatcher.z0qdk();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Same flow as the z0ZzZzxzj overload above, only for a System.Drawing.Font.
        /// </summary>
        private string[] CatchLines(string text, System.Drawing.Font font, float width, float height, StringFormat sf, int catchCharCount, int catchLineCount, bool measureTrailingSpace)
        {
            List<z0ZzZzekh> splitPairs = null;

            if (measureTrailingSpace == false)
            {
                z0ZzZzmkh splitterObject = new z0ZzZzmkh(text, sf);
                splitPairs = z0ZzZzalh.z0ldk<z0ZzZzekh>(splitterObject.z0zfk());
            }
            else
            {
                splitPairs = new List<z0ZzZzekh>(1);
                splitPairs.Add(new z0ZzZzekh(text, 0));
            }


            using (TextLineWrapper gdiplusTextCatcher = new TextLineWrapper(width, height, font, sf, this._graphicsUnit, this._textFormatter, catchCharCount, false))
            {
                if (gdiplusTextCatcher.z0zfk(splitPairs, catchLineCount))
                    return gdiplusTextCatcher.z0qdk();
                else
                    return null;
            }
        }

        /// <summary>
        /// Builds LineMetrics for the font in the given unit and returns its z0zfk(c); the layout
        /// methods pass 1 and add the result to the running height for each line.
        /// </summary>
        internal static float z0zfk(z0ZzZzxzj font, int c, GraphicsUnit gu)
        {
            LineMetrics item = new LineMetrics(font, gu);
            return item.z0zfk(c);
        }

        internal static float z0zfk(Font font, int c, GraphicsUnit gu)
        {
            LineMetrics item = new LineMetrics(font, gu);
            return item.z0zfk(c);
        }
        /// <summary>
        /// True only for character-level trimming, Character or EllipsisCharacter; None, Word and
        /// the other modes return false, so no-wrap lines under them are kept whole.
        /// </summary>
        internal static bool z0zfk(StringFormat sf)
        {
            return sf.Trimming == StringTrimming.Character || sf.Trimming == StringTrimming.EllipsisCharacter;
        }


        /// <summary>
        /// Zero width is accepted and only a negative width throws; the result can be empty, for
        /// example when the text is empty, since then no lines are produced.
        /// </summary>
        internal string[] z0zfk(string text, z0ZzZzxzj font, float width, float height, StringFormat sf)
        {
            if (width < 0f)
                throw new ArgumentException(z0ZzZztgf.z0qdk);
            // For DirectionVertical the lines run along the height, so the two limits are
            // exchanged before any measuring.
            z0zfk(sf, ref width, ref height);
            List<string> catchedTextBlocks = new List<string>();
            bool noWrap = (sf.FormatFlags & StringFormatFlags.NoWrap) != 0;

            // The split lines go into an array so that their count can be handed to the wrapper as
            // the line limit.
            string[] lines = z0ZzZzalh.z0zfk<string>(z0zfk(text));
            float lineSpacing = z0zfk(font, 1, this._graphicsUnit);
            float totalHeight = 0.0f;

            foreach (string textLine in lines)
            {
                string tempText = textLine;
                // Only spaces are trimmed, and only when MeasureTrailingSpaces is clear; tabs and
                // other whitespace stay.
                if (!string.IsNullOrEmpty(tempText)
                    && !z0ZzZzalh.z0kdk(sf.FormatFlags, StringFormatFlags.MeasureTrailingSpaces))
                {
                    tempText = tempText.TrimEnd(new char[] { ' ' });
                }
                string[] scripted = null;
                // Without wrapping, a line under character trimming is sent whole to the wrapper
                // with a limit of one line, and only its first piece is kept; any other trimming
                // keeps the line as it is.
                if (noWrap)
                {
                    if (z0zfk(sf))
                    {
                        scripted = this.CatchLines(tempText, font, width, height, sf, 0, 1, true);
                        // A null result leaves scripted null, so the check further down skips this
                        // line and it adds no height.
                        if (scripted != null)
                        {
                            if (scripted.Length == 0)
                            {
                                // An empty result becomes one empty line, so a blank source line
                                // still takes up a line of height.
                                scripted = EmptyLines;
                            }
                            else
                            {
                                string firstText = scripted[0];
                                // More than one piece means the line was cut, so under
                                // EllipsisCharacter the first piece is passed to z0jdk unless
                                // z0hdk already holds for it.
                                if (sf.Trimming == StringTrimming.EllipsisCharacter
                                    && scripted.Length > 1
                                    && !TextLineWrapper.z0hdk(firstText))
                                {
                                    firstText = TextLineWrapper.z0jdk(firstText, this._textFormatter, font, sf, this._graphicsUnit, width);
                                }
                                scripted = new string[] { firstText };
                            }
                        }
                    }
                    else
                    {
                        scripted = new string[] { tempText };
                    }
                }
                else
                {
                    // In wrap mode the wrapper gets the number of lines collected so far and the
                    // total number of source lines.
                    scripted = this.CatchLines(tempText, font, width, height, sf, catchedTextBlocks.Count, lines.Length, false);
                    // Null ends all layout, and the remaining source lines are never processed;
                    // under EllipsisCharacter the last collected line is first passed to z0jdk
                    // unless z0hdk already holds for it.
                    if (scripted == null)
                    {
                        if (sf.Trimming == StringTrimming.EllipsisCharacter && catchedTextBlocks.Count > 0)
                        {
                            string lastText = catchedTextBlocks[catchedTextBlocks.Count - 1];
                            if (TextLineWrapper.z0hdk(lastText) == false)
                            {
                                catchedTextBlocks[catchedTextBlocks.Count - 1] =
                                  TextLineWrapper.z0jdk(lastText, this._textFormatter, font, sf, this._graphicsUnit, width);
                            }
                        }
                        break;
                    }
                    if (scripted.Length == 0)
                        scripted = EmptyLines;
                }
                if (scripted == null)
                    continue;
                // With LineLimit, a line that reaches past the box at all is dropped; otherwise a
                // partly visible line may stay.
                bool isLineLimited = z0ZzZzalh.z0kdk(sf.FormatFlags, StringFormatFlags.LineLimit);
                for (int i = 0; i < scripted.Length; i++)
                {
                    string containerText = scripted[i];
                    totalHeight += lineSpacing;
                    // The first collected line is always kept, even in a box shorter than one
                    // line, because the check needs at least one line already. An overrun of up to
                    // 0.05 units still counts as inside.
                    bool breakLine = (totalHeight - height > 0.05f) && (catchedTextBlocks.Count > 0);
                    if (breakLine)
                    {
                        // has truncated, and out of bounds
                        if (isLineLimited)
                            break;
                        // Example with line spacing 12 and height 30: the third line brings the
                        // total to 36. Under LineLimit it is dropped. Otherwise 36 − 9 = 27 is not
                        // above 30, so it is kept, and a fourth line gives 48 − 9 = 39 and is cut.
                        // The running total only grows, so once one line is cut every later one is
                        // cut as well.
                        float tolerance = 0.75f * lineSpacing;
                        if (totalHeight - tolerance > height)
                        {
                            // out of bounds
                            // completely cut off
                            break;
                        }
                    }
                    catchedTextBlocks.Add(containerText);
                }
            }
            return catchedTextBlocks.ToArray();
        }

        /// <summary>
        /// Swaps the two values in place only when DirectionVertical is set; otherwise both are
        /// left unchanged.
        /// </summary>
        internal static void z0zfk(StringFormat sf, ref float width, ref float height)
        {
            bool flag = (sf.FormatFlags & StringFormatFlags.DirectionVertical) != 0;
            if (flag)
            {
                float tempValue = height;
                height = width;
                width = tempValue;
            }
        }
        /// <summary>
        /// Same layout steps as the z0ZzZzxzj overload above, with metrics, wrapping and ellipsis
        /// handling done through a System.Drawing.Font.
        /// </summary>
        internal string[] z0zfk(string text, Font font, float width, float height, StringFormat sf)
        {
            if (width < 0f)
                throw new ArgumentException(z0ZzZztgf.z0qdk);
            z0zfk(sf, ref width, ref height);
            List<string> catchedTextBlocks = new List<string>();
            bool noWrap = (sf.FormatFlags & StringFormatFlags.NoWrap) != 0;

            string[] lines = z0ZzZzalh.z0zfk<string>(z0zfk(text));
            float lineSpacing = z0zfk(font, 1, this._graphicsUnit);
            float totalHeight = 0.0f;

            foreach (string textLine in lines)
            {
                string tempText = textLine;
                if (!string.IsNullOrEmpty(tempText)
                    && !z0ZzZzalh.z0kdk(sf.FormatFlags, StringFormatFlags.MeasureTrailingSpaces))
                {
                    tempText = tempText.TrimEnd(new char[] { ' ' });
                }
                string[] scripted = null;
                if (noWrap)
                {
                    if (z0zfk(sf))
                    {
                        scripted = this.CatchLines(tempText, font, width, height, sf, 0, 1, true);
                        if (scripted != null)
                        {
                            if (scripted.Length == 0)
                            {
                                scripted = EmptyLines;
                            }
                            else
                            {
                                string firstText = scripted[0];
                                if (sf.Trimming == StringTrimming.EllipsisCharacter
                                    && scripted.Length > 1
                                    && !TextLineWrapper.z0hdk(firstText))
                                {
                                    firstText = TextLineWrapper.z0jdk(firstText, this._textFormatter, font, sf, this._graphicsUnit, width);
                                }
                                scripted = new string[] { firstText };
                            }
                        }
                    }
                    else
                    {
                        scripted = new string[] { tempText };
                    }
                }
                else
                {
                    scripted = this.CatchLines(tempText, font, width, height, sf, catchedTextBlocks.Count, lines.Length, false);
                    if (scripted == null)
                    {
                        if (sf.Trimming == StringTrimming.EllipsisCharacter && catchedTextBlocks.Count > 0)
                        {
                            string lastText = catchedTextBlocks[catchedTextBlocks.Count - 1];
                            if (TextLineWrapper.z0hdk(lastText) == false)
                            {
                                catchedTextBlocks[catchedTextBlocks.Count - 1] =
                                  TextLineWrapper.z0jdk(lastText, this._textFormatter, font, sf, this._graphicsUnit, width);
                            }
                        }
                        break;
                    }
                    if (scripted.Length == 0)
                        scripted = EmptyLines;
                }
                if (scripted == null)
                    continue;
                bool isLineLimited = z0ZzZzalh.z0kdk(sf.FormatFlags, StringFormatFlags.LineLimit);
                for (int i = 0; i < scripted.Length; i++)
                {
                    string containerText = scripted[i];
                    totalHeight += lineSpacing;
                    bool breakLine = (totalHeight - height > 0.05f) && (catchedTextBlocks.Count > 0);
                    if (breakLine)
                    {
                        // has truncated, and out of bounds
                        if (isLineLimited)
                            break;
                        float tolerance = 0.75f * lineSpacing;
                        if (totalHeight - tolerance > height)
                        {
                            // out of bounds
                            // completely cut off
                            break;
                        }
                    }
                    catchedTextBlocks.Add(containerText);
                }
            }
            return catchedTextBlocks.ToArray();
        }
        /// <summary>
        /// Lazily yields the text between line breaks. A break is Environment.NewLine, a lone '\r'
        /// or a lone '\n'. For example "a\r\nb\nc" gives "a", "b", "c" when NewLine is "\r\n". A
        /// break at the very end adds no empty line after it: "a\n" gives only "a", and "" gives
        /// nothing.
        /// </summary>
        internal static IEnumerable<string> z0zfk(string text)
        {
            int textCharCount = text.Length;
            int tempPosition = 0, p = 0;
            string NewLine = Environment.NewLine;
            while (p < textCharCount)
            {
                char tempChar = text[p];
                if (tempChar == '\r')
                {
                    // IndexOf looks only NewLine.Length characters from p, so it matches only when
                    // NewLine begins exactly at p. The length guard keeps that range inside the
                    // string when '\r' is the last character.
                    if ((textCharCount - p > 1) && text.IndexOf(NewLine, p, NewLine.Length) >= 0)
                    {
                        yield return text.Substring(tempPosition, p - tempPosition);
                        p += NewLine.Length;
                        tempPosition = p;
                    }
                    else
                    {
                        // Line chunk ends.
                        yield return text.Substring(tempPosition, p - tempPosition);
                        p++;
                        tempPosition = p;
                    }
                }
                else if (tempChar == '\n')
                {
                    yield return text.Substring(tempPosition, p - tempPosition);
                    p++;
                    tempPosition = p;
                }
                else
                {
                    p++;
                }
            }
            // Reached when the text ended on a break or was empty, and nothing remains to yield.
            if (p == tempPosition)
                yield break;
            // Text with no breaks at all is yielded as the original string rather than as a
            // substring.
            if (p > tempPosition)
                yield return (tempPosition == 0) ? text : text.Substring(tempPosition, p - tempPosition);
        }
    }
}
