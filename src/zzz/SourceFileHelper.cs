/*
 * Reads text lines into a list through a cursor and rewrites every line after the first one that
 * looks like a private void handler taking an object parameter. ReadLines drives LineCursor: Load
 * fills the list and resets the position, MoveNext steps forward, and CurrentLine and InsertLine
 * edit the list in place.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace zzz
{
	/// <summary>
	/// 全局公用方法集合静态类
	/// </summary>
	internal static class SourceFileHelper
	{
		/// <summary>
		/// Returns the index of the first line from startIndex whose trimmed text ends with a
		/// semicolon, or else the last index, which is -1 for an empty list.
		/// </summary>
		private static int FindStatementEnd(List<string> lines, int startIndex)
		{
			for (int i = startIndex; i < lines.Count; i++)
			{
				string s = lines[i].Trim();
				if (s.EndsWith(";"))
				{
					return i;
				}
			}
			return lines.Count - 1;
		}

		/// <summary>
		/// 读取文件中的所有行
		/// </summary>
		/// <param name="reader">文本读取器</param>
		/// <returns>所有行</returns>
		public static List<string> ReadLines(TextReader reader)
		{
			LineCursor c = new LineCursor();
			c.Load(reader);

			while (c.MoveNext())
			{
				string line = c.CurrentLine;
				string tmpLine = line.Trim();
				bool isEvent = tmpLine.StartsWith("private void ") && tmpLine.Contains("(object ");
				if (isEvent)
				{
					// Moves to the opening-brace line, which is the current line itself if it ends
					// with "{". The inner loop then runs to the end of the list, so the outer loop
					// stops after the first match.
					c.FindNextBlockLine();
					while (c.MoveNext())
					{
						line = c.CurrentLine;
						int n = line.IndexOf("->");
						if (n > 0)
						{
							c.CurrentLine = line.Replace("->", ".");
						}
						tmpLine = line.Trim();
						if (tmpLine.StartsWith("private System.Windows.Forms."))
						{
							int pos = line.IndexOf(',');
							if (pos >= 0)
							{
								// Keeps the text before the first comma: "private
								// System.Windows.Forms.Button a, b" becomes "private
								// System.Windows.Forms.Button a;".
								c.CurrentLine = line.Substring(0, pos) + ";";
							}
							continue;
						}
						if (tmpLine.StartsWith("string"))
						{
							// Inserting at Position pushes the string line down, for example from
							// 5 to 6. The increment puts the cursor back on it so that MoveNext
							// does not visit it again.
							c.InsertLine(c.Position, "zzValue");
							c.Position++;
						}
					}
				}
			}
			return c.Lines;
		}
		/// <summary>
		/// 读取文件的行游标类
		/// </summary>
		class LineCursor
		{
			private int eofFlag = 0;
			/// <summary>
			/// 从当前位置向下查找以"{"结尾的行
			/// </summary>
			public int FindNextBlockLine()
			{
				while (Position < Lines.Count)
				{
					string line = Lines[Position];
					string tmpLine = line.Trim();
					if (tmpLine.EndsWith("{"))
					{
						break;
					}
					// If no line ends with "{", Position finishes equal to Lines.Count.
					Position++;
				}
				return Position;
			}
			/// <summary>
			/// 在文件中插入一行
			/// </summary>
			public void InsertLine(int pos, string line)
			{
				Lines.Insert(pos, line);
			}
			/// <summary>
			/// 读取或设置当前行的内容
			/// </summary>
			public string CurrentLine
			{ 
				get { return Lines[Position]; } 
				set { Lines[Position] = value; } 
			}
			public void Load(TextReader reader)
			{
				string line = reader.ReadLine();
				while (line != null)
				{
					Lines.Add(line);
					line = reader.ReadLine();
				}
				reader.Close();
				// Starting at -1 makes the first MoveNext land on index 0.
				Position = -1;
			}
			/// <summary>
			/// EOF()
			/// </summary>
			public int EofFlag
			{ 
				get { return eofFlag; } 
			}
			/// <summary>
			/// 总行数
			/// </summary>
			public int Count
			{ 
				get { return Lines.Count; } 
			}
			/// <summary>
			/// 存放所有的行
			/// </summary>
			public List<string> Lines = new List<string>();
			public int Position = -1;
			/// <summary>
			/// 移动游标
			/// </summary>
			public bool MoveNext()
			{
				Position++;
				return Position < Lines.Count;
			}
		}
	}
}
