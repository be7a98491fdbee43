/*
 * Parses delimited text into rows of strings and serves them through the DbDataReader interface. A
 * load method attaches a text source, skips any configured leading lines, then reads the first row
 * at once, either as field names or as a data row held back for the first Read call. Read splits
 * each line using SkipBlank and ReadValue, which share one TextReader and advance it a character
 * at a time, and stores the fields in _Values, which every getter reads or converts. The
 * delimiter, header flag and skip count are read during loading, so they must be set before it;
 * the encoding is used only when a path or stream is loaded.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Data.Common ;
using System.Data ;
using System.IO ;
using System.Text ;
using System.Collections ;

namespace RenraNia.Data.CSV
{
#nullable disable
    /// <summary>
    /// CSV文本格式的数据表读取器
    /// </summary>
    [ComVisible ( false )]
    public partial class CSVDataReader : DbDataReader
    {
        /// <summary>
        /// Despite its name, this is the header flag: when true, the first row read during loading
        /// becomes _FieldNames instead of data.
        /// </summary>
        private bool _IgnoreError;
        private Encoding _Encoding;
        /// <summary>
        /// Set when loading has already parsed the first data row into _Values; the next Read
        /// returns that row instead of parsing a new one.
        /// </summary>
        private bool _HasPreReadRow;
        protected char _Delimiter;
        /// <summary>
        /// Zero-based index of the current data row; loading resets it to -1 and each successful
        /// Read increments it, so the first row returned is 0.
        /// </summary>
        private int _CurrentRow;
        /// <summary>
        /// Trimmed names from the header row, or null when there is no header, in which case
        /// GetName makes up names and GetOrdinal throws.
        /// </summary>
        private string[] _FieldNames;
        /// <summary>
        /// Fields of the current row with quotes removed but blanks after an unquoted value kept;
        /// null before loading, after the end of input and after Close.
        /// </summary>
        private string[] _Values;
        /// <summary>
        /// Number of whole lines thrown away before the header or first data row is parsed.
        /// </summary>
        private int _IgnoreFieldRowCount;
        /// <summary>
        /// Single cursor shared by Read, ReadValue and SkipBlank; null means closed.
        /// </summary>
        private TextReader _Reader;

        /// <summary>
        /// 构造函数：逗号分隔，系统默认编码
        /// </summary>
        public CSVDataReader()
        {
            this._Delimiter = ',';
            this._Encoding = Encoding.Default;
        }

        /// <summary>
        /// 构造函数：从文本输入流装载数据
        /// </summary>
        /// <param name="reader">文本输入流</param>
        public CSVDataReader(TextReader reader)
            : this()
        {
            // Loading happens here, so the new reader already holds its first row with the default
            // comma delimiter and no header.
            this.LoadCSVFile(reader);
        }

        public override System.Collections.IEnumerator GetEnumerator()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Whether the first row gives the field names instead of data; read when the text is
        /// loaded (the flag SetIgnoreError sets).
        /// </summary>
        public bool FirstLineIsFieldName
        {
            get { return this._IgnoreError; }
            set { this._IgnoreError = value; }
        }

        /// <summary>
        /// Reader over pasted text: tab-separated when the first line holds a tab (text copied
        /// from a grid), comma-separated otherwise.
        /// </summary>
        /// <param name="text">CSV text</param>
        /// <returns>the reader, its first row already read</returns>
        public static CSVDataReader Create(string text)
        {
            // Only the first line chooses the delimiter: for "a\tb\r\n1,2" the first line "a\tb"
            // holds a tab, so the whole text is read tab-separated.
            int end = text.IndexOfAny(new char[] { '\r', '\n' });
            string firstLine = end < 0 ? text : text.Substring(0, end);
            return firstLine.IndexOf('\t') >= 0 ? LoadTextString(text) : LoadString(text);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetIgnoreError(bool v)
        {
            this._IgnoreError = v;
        }



        #region IDataReader 成员



        public override bool NextResult()
        {
            return false;
        }

        public override Guid GetGuid(int i)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }




        /// <summary>
        /// The header width wins over the row width: a header of 3 names and a row of 5 values
        /// reports 3; without a header it is the current row's length, and 0 before loading or
        /// after the end.
        /// </summary>
        public override int FieldCount
        {
            get
            {
                int cnt = 0;
                if (_FieldNames != null)
                {
                    cnt = _FieldNames.Length;
                }
                else if (_Values != null)
                {
                    cnt = _Values.Length;
                }
                else
                {
                    cnt = 0;
                }
                return cnt;
            }
        }

        public override object this[string name]
        {
            get
            {
                throw new NotSupportedException("The method or operation is not supported.");
            }
        }

        /// <summary>
        /// 从文本中读取一个CSV格式的字段值
        /// </summary>
        /// <returns>获得的字段值</returns>
        private string ReadValue()
        {
            // Reads one field from the current position and leaves the delimiter or line break
            // that ends it unconsumed for Read. Inside quotes, delimiters and line breaks are kept
            // as text and a doubled quote becomes one quote: the input "a""b",x yields a"b and
            // stops at the comma.
            StringBuilder builder = new StringBuilder();
            int c = _Reader.Peek();

            bool isString = c == '"';
            if (isString)
            {
                _Reader.Read();
            }

            while (true)
            {
                // End of input ends the field in either mode, so an unclosed quote yields
                // everything up to the end.
                if (_Reader.Peek() == -1)
                {
                    return builder.ToString();
                }

                c = _Reader.Peek();
                if (isString)
                {
                    if (c == '"')
                    {
                        _Reader.Read();
                        // The quote just consumed is the first of an escaped pair when another
                        // follows; that second quote is consumed by the shared Read call below.
                        if (_Reader.Peek() != '"')
                        {
                            return builder.ToString();
                        }
                        else
                        {
                            builder.Append('"');
                        }
                    }
                    else
                    {
                        builder.Append((Char)c);
                    }
                    _Reader.Read();
                }
                else
                {
                    // 13 and 10 are carriage return and line feed; an unquoted field ends at
                    // either one or at the delimiter.
                    if (c == 13 || c == 10 || c == _Delimiter)
                    {
                        return builder.ToString();
                    }

                    builder.Append((Char)c);
                    _Reader.Read();
                }
            }
        }


        public override DateTime GetDateTime(int i)
        {
            // GetString gives null for a missing field, so the date, numeric and boolean getters
            // pass null to Convert, which returns the type's default value; text that does not
            // parse throws.
            return Convert.ToDateTime(GetString(i));
        }

        public override int Depth
        {
            get { 
                throw new NotSupportedException("The method or operation is not supported.");
            }
        }
        /// <summary>
        /// 读取short格式的数据
        /// </summary>
        public override short GetInt16(int i)
        {
            return Convert.ToInt16(GetString(i));
        }

        /// <summary>
        /// 从文本文档中打开数据源
        /// </summary>
        /// <param name="path">文件路径</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadCSVFile(string path)
        {
            // The StreamReader detects byte order marks, so a marked file overrides the configured
            // encoding.
            LoadCSVFile(new StreamReader(path , this._Encoding , true  )); 
        }

        /// <summary>
        /// 构建CSV数据读取器对象
        /// </summary>
        /// <param name="text">文本数据</param>
        /// <returns>数据读取器对象</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static CSVDataReader LoadString(string text)
        {
            return new CSVDataReader(
                new StringReader(text)
                );
        }

        public override Object GetValue(int i)
        {

            // A missing row or an index out of range gives DBNull instead of throwing; GetString
            // gives null in the same cases.
            if (_Values != null
                && i >= 0 && i < _Values.Length)
            {
                return _Values[i];
            }
            return DBNull.Value;
        }


        /// <summary>
        /// 从文本输入流装载数据
        /// </summary>
        /// <param name="tr">文本输入流</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadCSVFile(TextReader tr)
        {
            this._Reader = tr;
            // Consumes whole lines until the count is used up or input ends: with a count of 2,
            // two lines are read and parsing starts on the third.
            if (this._IgnoreFieldRowCount > 0)
            {
                int cnt = this._IgnoreFieldRowCount;
                String line = tr.ReadLine();
                while (line != null)
                {
                    cnt--;
                    if (cnt == 0)
                    {
                        break;
                    }
                    line = tr.ReadLine();
                }
            }
            // Without a header, the first data row is parsed now and flagged so that Read hands it
            // out; Read's increment here is undone by the reset below.
            if (this._IgnoreError == false)
            {
                this.Read();
                this._HasPreReadRow = true;
            }
            else
            {
                // With a header, the parsed row becomes the trimmed field names, while _Values
                // keeps the raw header fields until the next Read; empty input leaves no names.
                this.Read();
                if (_Values == null)
                    return;
                _FieldNames = new string[_Values.Length];
                for (int iCntGetOrdinal = 0; iCntGetOrdinal < _Values.Length; iCntGetOrdinal++)
                {
                    _FieldNames[iCntGetOrdinal] = _Values[iCntGetOrdinal].Trim();
                }
                this._HasPreReadRow = false;
            }
            // Resetting after the preload means the first row Read returns is numbered 0 in both
            // branches.
            this._CurrentRow = -1;
        }

        public override Type GetFieldType(int i)
        {
            return typeof(String);
        }



        public override object this[int ordinal]
        {
            get { return this.GetValue(ordinal); }
        }

        /// <summary>
        /// Names are compared ignoring case and the first match wins; -1 means no match.
        /// </summary>
        public override int GetOrdinal(string name)
        {
            if (_FieldNames != null)
            {
                for (int i = 0; i < _FieldNames.Length; i++)
                {
                    if (string.Compare(_FieldNames[i], name, true) == 0)
                    {
                        return i;
                    }
                }
                return -1;
            }

            throw new NotSupportedException("The method or operation is not supported.");
        }


        public override string GetString(int i)
        {
            if (_Values != null
                && i >= 0 && i < _Values.Length)
            {
                return _Values[i];
            }
            return null;
        }

        public override decimal GetDecimal(int i)
        {

            return Convert.ToDecimal(GetString(i));
        }

        public override char GetChar(int i)
        {

            string s = GetString(i);
            if (s != null && s.Length > 0)
            {
                return s[0];
            }
            else
            {
                return '\0';
            }
        }

        /// <summary>
        /// 移动到下一个非空白字符开始处
        /// </summary>
        private void SkipBlank()
        {
            // Skips spaces (32) and tabs (9) before a field. The delimiter is tested first, so
            // with a tab delimiter an empty tab-separated field is not swallowed as a blank.
            int C;
            while (true)
            {
                C = _Reader.Peek();
                if (C == -1)
                {
                    break;
                }
                if (C == _Delimiter)
                {
                    break;
                }
                if (C != 32 && C != 9)
                {
                    break;
                }
                this._Reader.Read();
            }
        }

        public override long GetInt64(int i)
        {
            return Convert.ToInt64(GetString(i));
        }

        public override double GetDouble(int i)
        {
            return Convert.ToDouble(GetString(i));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetIgnoreFieldRowCount()
        {
            return this._IgnoreFieldRowCount;
        }

        /// <summary>
        /// Only the first call does anything; afterwards IsClosed is true and Read returns false.
        /// </summary>
        public override void Close()
        {
            if (_Reader != null)
            {
                _Reader.Close();
                _Reader = null;
                _Values = null;
                _FieldNames = null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Encoding GetEncoding()
        {
            return _Encoding;
        }

        public override int RecordsAffected
        {
            get { throw new NotSupportedException("The method or operation is not supported."); }
        }

        public override String GetName(int i)
        {
            if (_FieldNames != null
                && i >= 0 && i < _FieldNames.Length)
            {
                return _FieldNames[i];
            }
            // Without a header, or past its width, the name is made up from the index, e.g.
            // "Field2".
            return "Field" + i.ToString();
        }

        public override int GetValues(object[] values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }
            // Every slot is first set to DBNull so slots beyond the row stay DBNull; a row of 3
            // copied into an array of 5 returns 3.
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = DBNull.Value;
            }
            int len = Math.Min(_Values.Length, values.Length);
            for (int i = 0; i < _Values.Length && i < values.Length; i++)
            {
                values[i] = _Values[i];
            }
            return len;
        }

        /// <summary>
        /// Only the position decides: an empty string field is not reported as null.
        /// </summary>
        public override bool IsDBNull(int i)
        {
            if (_Values != null
                && i >= 0 && i < _Values.Length)
            {
                return false;
            }
            return true;
        }

        public override byte GetByte(int i)
        {
            return Convert.ToByte(GetString(i));
        }

        public override int GetInt32(int i)
        {
            // This getter goes through GetValue rather than GetString, so a missing field arrives
            // at Convert as DBNull, not null.
            return Convert.ToInt32(this.GetValue(i));
        }



        public override bool Read()
        {
            if (_Reader == null)
            {
                return false;
            }

            // Hands out the row that loading already parsed; an empty buffered row ends reading.
            if (_HasPreReadRow)
            {
                _HasPreReadRow = false;
                if (_Values != null && _Values.Length > 0)
                {
                    _CurrentRow++;
                    return true;
                }
                return false;
            }

            ArrayList array = new ArrayList();
            // Tells end of input at the start of a line, which means no more rows, apart from end
            // of input after a field, which closes the last row.
            Boolean sawValueForLine = false;
            int c = 0;
            while (true)
            {
                c = _Reader.Peek();
                if (c == -1)
                {
                    if (sawValueForLine == false)
                    {
                        _Values = null;
                        return false;
                    }
                    else
                    {
                        break;
                    }
                }

                // Once any character is seen, a field is always added, so a blank line yields a
                // row with one empty field rather than being skipped.
                sawValueForLine = true;

                this.SkipBlank();
                String v = ReadValue();
                array.Add(v);

                c = _Reader.Peek();
                // After a field comes either the delimiter, which is consumed so the next field
                // can start, or a line break, which ends the row; any other character, which can
                // follow a closing quote, begins another field without a delimiter.
                if (c != _Delimiter)
                {
                    if (c == 13 || c == 10)
                    {
                        _Reader.Read();
                        // A CR LF pair is consumed whole so the next Read does not see an empty
                        // line; a lone CR or LF also ends the row.
                        Boolean isDos = c == 13 && _Reader.Peek() == 10;
                        if (isDos)
                        {
                            _Reader.Read();
                        }
                        break;
                    }

                }
                else
                {
                    // skip over the delimiter
                    _Reader.Read();
                }
            }

            _Values = (string[])array.ToArray(typeof(string));
            _CurrentRow++;

            return true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetIgnoreFieldRowCount(int v)
        {
            this._IgnoreFieldRowCount = v;
        }

        public override bool IsClosed
        {
            get { return this._Reader == null; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static CSVDataReader LoadTextString(string text)
        {
            // This differs from LoadString only in using a tab delimiter.
            // The delimiter is set before loading, which reads the first row at once.
            CSVDataReader rp = new CSVDataReader();
            rp.SetDelimiter('\t');
            rp.LoadCSVFile(new StringReader(text));
            return rp;
        }


        public override long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        public override bool HasRows
        {
            get { return true; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetEncoding(Encoding value)
        {
            this._Encoding = value;
        }


        /// <summary>
        /// 从输入流装载数据
        /// </summary>
        /// <param name="sm">输入流</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadCSVFile(Stream sm)
        {
            LoadCSVFile(new StreamReader(sm, this._Encoding, true));
        }

        public override string GetDataTypeName(int i)
        {
            return "TEXT";
        }

        public override bool GetBoolean(int i)
        {
            return Convert.ToBoolean(GetString(i)); 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public char GetDelimiter()
        {
            return this._Delimiter;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetIgnoreError()
        {
            return _IgnoreError;
        }

        public override long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetCurrentRow()
        {
            return _CurrentRow;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadCSVString(String content)
        {
            LoadCSVFile(new StringReader(content));
        }

        /// <summary>
        /// One schema row per FieldCount column, each reported as a nullable String of size -1,
        /// named as GetName gives it.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schemaTable = new DataTable();
            schemaTable.Columns.Add(SchemaTableColumn.ColumnName, typeof(System.String));
            schemaTable.Columns.Add(SchemaTableColumn.ColumnOrdinal, typeof(System.Int32));
            schemaTable.Columns.Add(SchemaTableColumn.ColumnSize, typeof(System.Int32));
            schemaTable.Columns.Add(SchemaTableColumn.DataType, typeof(System.Type));
            schemaTable.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(System.Boolean));

            for(int i = 0 ; i < FieldCount ; i++)
            {
                DataRow dataRow = schemaTable.NewRow();
                dataRow[0] = this.GetName(i);
                dataRow[1] = i;
                dataRow[2] = -1;
                dataRow[3] = typeof(System.String);
                dataRow[4] = true;
                schemaTable.Rows.Add(dataRow);
            }
            return schemaTable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetDelimiter(char value)
        {
            this._Delimiter = value;
        }




        #endregion

        public override float GetFloat(int i)
        {
            return Convert.ToSingle(this.GetString(i));
        }
    }
#nullable restore
}
