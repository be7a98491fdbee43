/*
 * Splits a list of words into lines that fit a layout box, measuring each candidate string with
 * either a GDI+ font or a z0ZzZzxzj font. Wrap chooses WrapUntilFull or WrapAll, and each of these
 * feeds the words to a strategy object. The word strategy grows currentLine until the text
 * overflows, then flushes it into lines and advances state. When one word alone is too wide, state
 * becomes z0eik and a character strategy splits that word one character per call. The wrapper and
 * its strategies share state, currentLine and lines, so each strategy is created from the current
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace zzz
{
  internal partial class TextLineWrapper : IDisposable
  {
    private LineMetrics lineHeights;
    private bool ownsResources;
    private float layoutWidth;
    private z0ZzZzxzj customFont;
    /// <summary>
    /// Steers BuildCandidate and CreateStrategy: z0fdk at the start, z0zfk while currentLine holds
    /// text, z0hdk right after a flush, and z0eik while a word is being split by characters.
    /// </summary>
    private z0ZzZzrkh state;
    private List<string> lines;
    private StringFormat format;
    private z0ZzZzqkh measurer;
    private GraphicsUnit unit;
    private float layoutHeight;
    private string currentLine;
    /// <summary>
    /// Lines already used above this text; ExceedsHeight adds it to the count it is asked about.
    /// </summary>
    private int lineOffset;
    private Font font;

    /// <summary>
    /// Measures text at maxWidth and treats it as wrapped when the adjusted height is above 1.5
    /// single-line heights; with a line height of 20, any height over 30 counts as a second line.
    /// </summary>
    private bool IsMultiLine(string text, float maxWidth)
    {
      SizeF size;
      if (this.font == null)
        size = this.measurer.z0zfk(text, this.customFont, maxWidth, this.format, this.unit);
      else
        size = this.measurer.z0ldk(text, this.font, maxWidth, this.format, this.unit);
      float width = (float) size.Width;
      float height = (float) size.Height;
      // Lets z0ZzZzokh.z0zfk adjust both measured values by reference before the height is read.
      z0ZzZzokh.z0zfk(this.format, ref width, ref height);
      return (double) height > 1.5 * (double) this.lineHeights.z0zfk(1);
    }

    protected internal virtual bool ExceedsHeight(int lineCount)
    {
      // A count of zero or less is rejected by throwing.
      if (lineCount <= 0)
        throw new LineWrapException();
      int num1 = this.lineOffset + lineCount;
      float num2 = this.lineHeights.z0zfk(num1);
      float num3;
      // With LineLimit, a line counts only if it fits whole; otherwise a quarter-visible last line
      // is allowed. For example, if z0zfk(3) is 60 and z0zfk(1) is 20, the check compares 60 - 15
      // = 45 with the layout height.
      if (this.IsLineLimit())
      {
        num3 = num2;
      }
      else
      {
        float num4 = 0.75f * this.lineHeights.z0zfk(1);
        num3 = num2 - num4;
      }
      return (double) num3 > (double) this.GetLayoutHeight();
    }

    private void SetLastLine(string line)
    {
      this.lines[this.lines.Count - 1] = line;
    }

    /// <summary>
    /// Null and empty text report false rather than calling EndsWith.
    /// </summary>
    internal static bool EndsWithEllipsis(string text)
    {
      if (!string.IsNullOrEmpty(text))
        return text.EndsWith(z0ZzZzbxg.z0ndk);
      else
        return false;
    }

    internal float GetLayoutHeight()
    {
      return this.layoutHeight;
    }

    /// <summary>
    /// Fields are set to null whether or not they are owned, so a second call does nothing; they
    /// are disposed only when ownsResources is set.
    /// </summary>
    public void Dispose()
    {
      if (this.font != null)
      {
        if (this.ownsResources)
          this.font.Dispose();
        this.font = null;
      }
      if (this.format == null)
        return;
      if (this.ownsResources)
        this.format.Dispose();
      this.format = null;
    }

    private static bool IsLessOrEqual(double first, double second)
    {
      return TextLineWrapper.CompareWithTolerance(first, second) <= 0;
    }

    /// <summary>
    /// Tries ever shorter prefixes with the z0ZzZzbxg.z0ndk suffix until one fits maxWidth within
    /// the 0.01 tolerance; if none fits, not even the bare suffix, the text comes back unchanged.
    /// </summary>
    internal static string TrimWithEllipsis(string text, z0ZzZzqkh textMeasurer, z0ZzZzxzj textFont, StringFormat stringFormat, GraphicsUnit graphicsUnit, float maxWidth)
    {
      string str1;
      if (string.IsNullOrEmpty(text))
      {
        str1 = text;
      }
      else
      {
        str1 = text;
        StringBuilder stringBuilder = new StringBuilder(text);
        while (stringBuilder.Length > 0)
        {
          // Trailing spaces are removed before each try, so for "ab c" the tries are "ab c", "ab "
          // trimmed to "ab", then "a", each with the suffix.
          stringBuilder = new StringBuilder(stringBuilder.ToString().TrimEnd(' '));
          string str2 = stringBuilder.ToString() + z0ZzZzbxg.z0ndk;
          if (TextLineWrapper.IsLessOrEqual((double) TextLineWrapper.MeasureWidth(str2, textMeasurer, textFont, stringFormat, graphicsUnit), (double) maxWidth))
          {
            str1 = str2;
            break;
          }
          // Once trimming has emptied the builder and the bare suffix still did not fit, there is
          // nothing left to remove.
          if (stringBuilder.Length == 0)
            break;
          stringBuilder.Remove(stringBuilder.Length - 1, 1);
        }
      }
      return str1;
    }

    private static float MeasureWidth(string text, z0ZzZzqkh textMeasurer, Font textFont, StringFormat stringFormat, GraphicsUnit graphicsUnit)
    {
      // Measures with a width of 0 and then reads the width after z0ZzZzokh.z0zfk adjusts it.
      SizeF size = textMeasurer.z0ldk(text, textFont, 0.0f, stringFormat, graphicsUnit);
      float width = (float) size.Width;
      float height = (float) size.Height;
      z0ZzZzokh.z0zfk(stringFormat, ref width, ref height);
      return width;
    }

    internal static string TrimWithEllipsis(string text, z0ZzZzqkh textMeasurer, Font textFont, StringFormat stringFormat, GraphicsUnit graphicsUnit, float maxWidth)
    {
      string str1;
      if (string.IsNullOrEmpty(text))
      {
        str1 = text;
      }
      else
      {
        str1 = text;
        StringBuilder stringBuilder = new StringBuilder(text);
        while (stringBuilder.Length > 0)
        {
          stringBuilder = new StringBuilder(stringBuilder.ToString().TrimEnd(' '));
          string str2 = stringBuilder.ToString() + z0ZzZzbxg.z0ndk;
          if (TextLineWrapper.IsLessOrEqual((double) TextLineWrapper.MeasureWidth(str2, textMeasurer, textFont, stringFormat, graphicsUnit), (double) maxWidth))
          {
            str1 = str2;
            break;
          }
          if (stringBuilder.Length == 0)
            break;
          stringBuilder.Remove(stringBuilder.Length - 1, 1);
        }
      }
      return str1;
    }

    internal static int CompareWithTolerance(double first, double second)
    {
      int num;
      // Matching infinities are handled first because their difference is NaN, which would fail
      // every test below and yield -1.
      if (double.IsNegativeInfinity(first) && double.IsNegativeInfinity(second))
        return 0;
      if (double.IsPositiveInfinity(first) && double.IsPositiveInfinity(second))
        return 0;
      // Differences of up to 0.01 count as equal, so 10.005 against 10 gives 0 and 10.02 against
      // 10 gives 1.
      double tolerance = 0.01;
      double d = first - second;
      if (Math.Abs(d) <= tolerance)
        num = 0;
      else if (d > 0.0)
        num = 1;
      else
        num = -1;
      return num;
    }

    internal bool Wrap(List<z0ZzZzekh> words, int pass)
    {
      if (words == null)
        throw new ArgumentNullException(z0ZzZzrhf.z0yak);
      bool flag;
      // When even one line does not fit, only the first pass tries to place every word through
      // WrapAll; later passes give up at once.
      if (!this.ExceedsHeight(1))
        flag = this.WrapUntilFull(words);
      else if (pass > 1)
        flag = false;
      else
        flag = this.WrapAll(words);
      return flag;
    }

    private float MeasureTextWidth(string text)
    {
      float width;
      if (this.font == null)
        width = TextLineWrapper.MeasureWidth(text, this.measurer, this.customFont, this.format, this.unit);
      else
        width = TextLineWrapper.MeasureWidth(text, this.measurer, this.font, this.format, this.unit);
      return width;
    }

    private bool IsHeightExceeded()
    {
      return this.ExceedsHeight(this.lines.Count + 1);
    }

    private static float MeasureWidth(string text, z0ZzZzqkh textMeasurer, z0ZzZzxzj textFont, StringFormat stringFormat, GraphicsUnit graphicsUnit)
    {
      SizeF size = textMeasurer.z0zfk(text, textFont, 0.0f, stringFormat, graphicsUnit);
      float width = (float) size.Width;
      float height = (float) size.Height;
      z0ZzZzokh.z0zfk(stringFormat, ref width, ref height);
      return width;
    }

    /// <summary>
    /// Word wrapping is used for every state except z0eik, which gets the character splitter.
    /// </summary>
    internal virtual z0ZzZzykh CreateStrategy()
    {
      if (this.state != z0ZzZzrkh.z0eik)
        return new TextLineWrapper.WordWrapStrategy(this);
      else
        return new TextLineWrapper.CharacterWrapStrategy(this);
    }

    /// <summary>
    /// Adds characters one at a time while the measured width stays strictly below layoutWidth,
    /// with no tolerance, and stops at the first character that reaches it.
    /// </summary>
    private string AppendFitting(string line, string text)
    {
      for (int index = 0; index < text.Length; ++index)
      {
        char ch = text[index];
        if ((double) this.MeasureTextWidth(line + ch.ToString()) >= layoutWidth)
          break;
        line += ch.ToString();
      }
      return line;
    }

    internal StringFormat GetFormat()
    {
      return this.format;
    }

    /// <summary>
    /// z0fdk and z0hdk start a new line from the word alone, in two different forms; z0zfk appends
    /// the word to currentLine. Any other state, including z0eik, throws.
    /// </summary>
    internal string BuildCandidate(z0ZzZzekh word)
    {
      string str;
      switch (this.state)
      {
        case z0ZzZzrkh.z0fdk:
          str = word.z0kdk();
          break;
        case z0ZzZzrkh.z0hdk:
          str = word.z0zfk();
          break;
        case z0ZzZzrkh.z0zfk:
          str = this.currentLine + word.z0kdk();
          break;
        default:
          throw new LineWrapException();
      }
      return str;
    }

    /// <summary>
    /// All words must be placed: the first word that fails clears every collected line and returns
    /// false.
    /// </summary>
    private bool WrapAll(List<z0ZzZzekh> words)
    {
      z0ZzZzykh strategy = this.CreateStrategy();
      foreach (z0ZzZzekh word in words)
      {
        if (!strategy.z0ra(word))
        {
          this.lines.Clear();
          return false;
        }
      }
      // A last partial line is kept only when it has text.
      if (!string.IsNullOrEmpty(this.currentLine))
        this.FlushCurrentLine();
      return true;
    }

    private bool HasTrimming()
    {
      return z0ZzZzokh.z0zfk(this.format);
    }

    private string ApplyEllipsis(string line)
    {
      if (this.GetFormat().Trimming == StringTrimming.EllipsisCharacter)
        return TextLineWrapper.TrimWithEllipsis(line, this.measurer, this.font, this.format, this.unit, this.layoutWidth);
      else
        return line;
    }

    /// <summary>
    /// Places words until the next line would break the height limit, then lets the strategy trim
    /// the last stored line and stops; this still reports true.
    /// </summary>
    private bool WrapUntilFull(List<z0ZzZzekh> words)
    {
      z0ZzZzykh strategy = this.CreateStrategy();
      foreach (z0ZzZzekh word in words)
      {
        // Each failed placement advances the strategy (a flush or a state change) and then retries
        // the same word.
        while (!strategy.z0ra(word))
        {
          strategy.z0ya(word);
          if (this.IsHeightExceeded())
          {
            strategy.z0ua(word);
            return true;
          }
          // The strategy is replaced when the state no longer matches it, such as after the word
          // strategy moves to z0eik or the character strategy finishes a word.
          if (!strategy.z0ta(this.state))
            strategy = this.CreateStrategy();
        }
        if (!strategy.z0ta(this.state))
          strategy = this.CreateStrategy();
      }
      if (!string.IsNullOrEmpty(this.currentLine))
        this.FlushCurrentLine();
      return true;
    }

    /// <summary>
    /// Setting text always moves the state to z0zfk, which ends a character split and makes the
    /// next word append.
    /// </summary>
    internal void SetCurrentLine(string line)
    {
      this.state = z0ZzZzrkh.z0zfk;
      this.currentLine = line;
    }

    /// <summary>
    /// Adds currentLine even when it is empty, then clears it.
    /// </summary>
    internal void FlushCurrentLine()
    {
      this.lines.Add(this.currentLine);
      this.currentLine = string.Empty;
    }

    internal bool IsLineLimit()
    {
      return (this.format.FormatFlags & StringFormatFlags.LineLimit) != 0;
    }

    internal string[] GetLines()
    {
      return this.lines.ToArray();
    }

    /// <summary>
    /// Fills the last stored line with whatever part of the word still fits, then applies the
    /// ellipsis if the format trims with EllipsisCharacter.
    /// </summary>
    protected internal virtual void AppendToLastLine(z0ZzZzekh word)
    {
      string line = this.AppendFitting(this.GetLastLine(), word.z0kdk());
      this.SetLastLine(this.ApplyEllipsis(line));
    }

    private string GetLastLine()
    {
      // Throws when no line has been stored yet.
      if (this.lines.Count == 0)
        throw new LineWrapException();
      return this.lines[this.lines.Count - 1];
    }

    protected class WordWrapStrategy : z0ZzZzykh
    {
      internal WordWrapStrategy(TextLineWrapper wrapper): base(wrapper)
      {
      }

      /// <summary>
      /// When the height runs out, the overflowing word is appended to the last line only if
      /// HasTrimming is true.
      /// </summary>
      internal override void z0ua(z0ZzZzekh word)
      {
        if (!this.ek.HasTrimming())
          return;
        this.ek.AppendToLastLine(word);
      }

      private bool Overflows(string text)
      {
        // With NoWrap, only the single-line width is compared; otherwise the text must not wrap at
        // layoutWidth.
        if ((this.ek.GetFormat().FormatFlags & StringFormatFlags.NoWrap) != 0)
          return !TextLineWrapper.IsLessOrEqual((double) this.ek.MeasureTextWidth(text), ek.layoutWidth);
        else
          return this.ek.IsMultiLine(text, this.ek.layoutWidth);
      }

      /// <summary>
      /// A move to z0hdk flushes the current line; a move to z0eik keeps it, so the character
      /// strategy can start the word.
      /// </summary>
      internal override void z0ya(z0ZzZzekh word)
      {
        this.ek.state = this.NextState(word, this.ek.state);
        if (this.ek.state == z0ZzZzrkh.z0eik)
          return;
        this.ek.FlushCurrentLine();
      }

      private z0ZzZzrkh NextState(z0ZzZzekh word, z0ZzZzrkh current)
      {
        // z0zfk, or z0fdk when word.z0ldk() is positive, leads to z0hdk. z0hdk, or z0fdk when it
        // is zero, leads to z0eik. Any other case, such as z0eik, throws.
        if (this.StartsNewLine(word, current))
          return z0ZzZzrkh.z0hdk;
        if (this.SwitchesToCharacters(word, current))
          return z0ZzZzrkh.z0eik;
        throw new LineWrapException();
      }

      protected virtual bool StartsNewLine(z0ZzZzekh word, z0ZzZzrkh current)
      {
        if ((current != z0ZzZzrkh.z0fdk || word.z0ldk() <= 0) && current != z0ZzZzrkh.z0zfk)
          return false;
        else
          return true;
      }

      protected virtual bool SwitchesToCharacters(z0ZzZzekh word, z0ZzZzrkh current)
      {
        if ((current != z0ZzZzrkh.z0fdk || word.z0ldk() != 0) && current != z0ZzZzrkh.z0hdk)
          return false;
        else
          return true;
      }

      internal override bool z0ta(z0ZzZzrkh current)
      {
        return current != z0ZzZzrkh.z0eik;
      }

      internal override bool z0ra(z0ZzZzekh word)
      {
        if (word == null)
          throw new ArgumentNullException("word");
        // On success the candidate becomes currentLine; on overflow nothing changes, so the caller
        // can advance the state and retry.
        string candidate = this.ek.BuildCandidate(word);
        if (this.Overflows(candidate))
        {
          return false;
        }
        else
        {
          this.ek.SetCurrentLine(candidate);
          return true;
        }
      }
    }

    protected class CharacterWrapStrategy : z0ZzZzykh
    {
      /// <summary>
      /// Index into word.z0zfk() and the characters gathered so far; both persist across calls, so
      /// one instance serves one word.
      /// </summary>
      private int charIndex = 0;
      private string pending = string.Empty;

      internal CharacterWrapStrategy(TextLineWrapper wrapper): base(wrapper)
      {
      }

      internal override void z0ua(z0ZzZzekh word)
      {
        this.ek.SetLastLine(this.ek.ApplyEllipsis(this.ek.GetLastLine()));
      }

      /// <summary>
      /// Takes one character per call and returns false until the whole word is used. With "abcd"
      /// and room for two characters, the first calls build "ab"; "c" overflows, so "ab" is stored;
      /// then "cd" becomes currentLine and the call returns true.
      /// </summary>
      internal override bool z0ra(z0ZzZzekh word)
      {
        if (word == null)
          throw new ArgumentNullException("word");
        char ch = word.z0zfk()[this.charIndex];
        if (TextLineWrapper.IsLessOrEqual((double) this.ek.MeasureTextWidth(this.pending + ch.ToString()), ek.layoutWidth))
        {
          this.Append(ch);
        }
        else
        {
          // A character wider than the box is still taken onto an empty line, so the index always
          // moves forward.
          if (string.IsNullOrEmpty(this.pending))
            this.Append(ch);
          this.ek.lines.Add(this.pending);
          this.pending = string.Empty;
        }
        if (this.charIndex < word.z0zfk().Length)
          return false;
        // Expects the word strategy to have left currentLine empty before splitting began.
        System.Diagnostics.Debug.Assert(string.IsNullOrEmpty(this.ek.currentLine));
        this.ek.SetCurrentLine(this.pending);
        return true;
      }

      internal override void z0ya(z0ZzZzekh word)
      {
      }

      internal override bool z0ta(z0ZzZzrkh current)
      {
        return current == z0ZzZzrkh.z0eik;
      }

      private void Append(char ch)
      {
        this.pending += ch.ToString();
        ++this.charIndex;
      }
    }
  }
}
