/*
 * Splits a string into segments at break points found by character kind: spaces, parentheses,
 * punctuation, operators, a prefix character, and a backslash after a digit. TryTakeSegment cuts
 * at a position but returns the segment cut before it, so output lags by one cut, and the last
 * pending segment is emitted after the loop. Each segment records the number of spaces skipped
 * just before it. Being a struct, the type's state is copied into the iterator when z0zfk is
 * called, so the caller's value does not advance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

namespace zzz
{
	internal struct z0ZzZzmkh
	{
		internal z0ZzZzmkh(string text, StringFormat format)
		{
			segmentStart = position = 0;
			trailingSpaceCount = 0;
			currentSegment = null;
			this.text = text;
			this.format = format;
		}

		/// <summary>
		/// Traced for "ab cd": the space cuts "ab" and stores it as current, and the end of text
		/// cuts "cd" with count 1 and yields ("ab", 0). Because no spaces trail, it finally yields
		/// ("cd", 1).
		/// </summary>
		internal IEnumerable<z0ZzZzekh> z0zfk()
		{
			bool breakPending = false;
			z0ZzZzekh segment;
			// A null text yields nothing from the loop, but the later MeasureTrailingSpaces check
			// still reads format.
			for (position = 0; position < (text != null ? text.Length : 0); position++)
			{
				switch (GetCharKind(position))
				{
				case z0ZzZzpkh.Space:
				{
					if (breakPending)
					{
						if (TryTakeSegment(position, out segment))
						{
							yield return segment;
						}
						breakPending = false;
					}
					SkipSpace(position);
					continue;
				}
				case z0ZzZzpkh.EscapeChar:
				{
					// Cuts before the backslash only when a digit precedes it.
					if (position > 0 && GetCharKind(position - 1) == z0ZzZzpkh.Digit && TryTakeSegment(position, out segment))
					{
						yield return segment;
					}
					break;
				}
				case z0ZzZzpkh.LeftParenthesis:
				{
					if (TryTakeSegment(position, out segment))
					{
						yield return segment;
					}
					break;
				}
				case z0ZzZzpkh.RightParenthesis:
				case z0ZzZzpkh.Punctuation:
				{
					// Cuts after the character, so a closing bracket or punctuation stays with the
					// text before it.
					if (TryTakeSegment(position + 1, out segment))
					{
						yield return segment;
					}
					break;
				}
				case z0ZzZzpkh.Prefix:
				{
					int next = position + 1;
					// A prefix directly followed by punctuation is skipped with no cut and without
					// setting breakPending, so the pair stays together.
					if (text.Length > next && GetCharKind(next) == z0ZzZzpkh.Punctuation)
					{
						continue;
					}
					if (TryTakeSegment(next, out segment))
					{
						yield return segment;
					}
					break;
				}
				case z0ZzZzpkh.Operator:
				{
					// Cuts both before and after, so "1+2" makes the operator a one-character
					// segment of its own.
					if (TryTakeSegment(position, out segment))
					{
						yield return segment;
					}
					if (TryTakeSegment(position + 1, out segment))
					{
						yield return segment;
					}
					break;
				}
				default:
					break;
				}
				// Marks that a non-space character was seen, so the next space ends the segment.
				breakPending = true;
			}
			if (position > segmentStart && TryTakeSegment(position, out segment))
			{
				yield return segment;
			}
			// Trailing spaces are appended to the last segment only when z0ZzZzalh.z0kdk reports
			// the MeasureTrailingSpaces flag. Text that is all spaces then yields an empty segment
			// carrying the count.
			if (trailingSpaceCount > 0 && z0ZzZzalh.z0kdk(format.FormatFlags, StringFormatFlags.MeasureTrailingSpaces))
			{
				if (currentSegment != null)
				{
					yield return new z0ZzZzekh(currentSegment.z0zfk() + new string(' ', trailingSpaceCount), currentSegment.z0ldk());
				}
				else
				{
					yield return new z0ZzZzekh(string.Empty, trailingSpaceCount);
				}
			}
			else if (currentSegment != null)
			{
				yield return currentSegment;
			}
		}

		private z0ZzZzpkh GetCharKind(int index)
		{
			char c = text[index];
			z0ZzZzpkh kind;
			switch (c)
			{
			case '%':
				kind = z0ZzZzpkh.Punctuation;
				break;
			case '(':
				kind = z0ZzZzpkh.LeftParenthesis;
				break;
			case ')':
				kind = z0ZzZzpkh.RightParenthesis;
				break;
			case '+':
			case '-':
				kind = z0ZzZzpkh.Operator;
				break;
			case '\\':
				kind = z0ZzZzpkh.EscapeChar;
				break;
			case '[':
				kind = z0ZzZzpkh.LeftParenthesis;
				break;
			case ']':
				kind = z0ZzZzpkh.RightParenthesis;
				break;
			default:
				// Characters not matched above are compared with z0ZzZzmvg constants, then classed
				// as Digit by char.IsDigit or else as NormalChar.
				if (c == z0ZzZzmvg.z0ovk)
				{
					kind = z0ZzZzpkh.Space;
				}
				else if (c == z0ZzZzmvg.z0qrk)
				{
					kind = z0ZzZzpkh.Operator;
				}
				else if (c == z0ZzZzmvg.z0khj || c == z0ZzZzmvg.z0egj)
				{
					kind = z0ZzZzpkh.Punctuation;
				}
				else if (c == z0ZzZzmvg.z0kjj)
				{
					kind = z0ZzZzpkh.LeftParenthesis;
				}
				else if (c == z0ZzZzmvg.z0zgj)
				{
					kind = z0ZzZzpkh.RightParenthesis;
				}
				else if (c == z0ZzZzmvg.z0rsk)
				{
					kind = z0ZzZzpkh.Prefix;
				}
				else
				{
					kind = (char.IsDigit(c) ? z0ZzZzpkh.Digit : z0ZzZzpkh.NormalChar);
				}
				break;
			}
			return kind;
		}

		private static bool CanStartSegment(string value)
		{
			// Null or empty text can always start a segment. Other text cannot if it begins with
			// any of the three constant strings.
			return string.IsNullOrEmpty(value) || (!value.StartsWith(z0ZzZzcjf.z0vdk) && !value.StartsWith(z0ZzZzxhf.z0qdk) && !value.StartsWith(z0ZzZzkdf.z0eak));
		}

		/// <summary>
		/// Returns the previous current segment, and true only when it exists with non-empty text.
		/// When the new piece cannot start a segment, or current.z0jdk() is true, the piece is
		/// merged into current, which keeps current's space count, and the result is false.
		/// </summary>
		private bool TryTakeSegment(int index, out z0ZzZzekh segment)
		{
			segment = currentSegment;
			bool result = segment != null && !string.IsNullOrEmpty(segment.z0zfk());
			string value = text.Substring(segmentStart, index - segmentStart);
			z0ZzZzekh next = new z0ZzZzekh(value, trailingSpaceCount);
			if (!CanStartSegment(value) || (currentSegment != null && currentSegment.z0jdk()))
			{
				if (currentSegment != null)
				{
					value = currentSegment.z0zfk() + next.z0kdk();
					next = new z0ZzZzekh(value, currentSegment.z0ldk());
				}
				else
				{
					value = next.z0kdk();
					next = new z0ZzZzekh(value, 0);
				}
				result = false;
			}
			currentSegment = next;
			segmentStart = index;
			trailingSpaceCount = 0;
			return result;
		}

		/// <summary>
		/// Counts the space and moves the start past it, so space characters never enter a
		/// segment's text.
		/// </summary>
		private void SkipSpace(int index)
		{
			trailingSpaceCount++;
			segmentStart = index + 1;
		}

		private int segmentStart;

		private int position;

		private int trailingSpaceCount;

		private string text;

		private StringFormat format;

		private z0ZzZzekh currentSegment;
	}
}
