/*
 * Keeps a shared, ordered list of text format handlers and looks them up by index, by name or by
 * file extension, falling back to a default format when nothing matches. A second class,
 * z0ZzZzasj, is a handler that moves a document's plain Text to and from streams and text readers
 * or writers. z0zfk(format) adds a format only if IndexOf does not find it, then re-sorts the list
 * with FormatComparer by z0lc() and then Name. That order decides which match the first-match
 * lookups return. z0ldk() makes sure z0ZzZzmdj's type initializer has run before handing out the
 * shared instance.
 */
using System;
using System.ComponentModel;
namespace zzz
{
	/// <summary>
	/// 文本格式的列表
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TextFormatList : System.Collections.Generic.List<z0ZzZzfsj>
	{
		/// <summary>
		/// 获得格式信息
		/// </summary>
		/// <param name="format">格式对象</param>
		/// <returns>格式索引号</returns>
		public int z0zfk(z0ZzZzfsj format)
		{
            // A null format is rejected before IndexOf or Add can see it, so this method never
            // adds a null entry.
            if (format == null)
            {
                throw new
ArgumentNullException(z0ZzZzxjf.z0idk);
            }
            int index = IndexOf(format);
            // If the format is already present, its current index is returned and the list is left
            // unchanged and unsorted.
            if (index >= 0)
            {
                return index;
            }
            Add(format);
            // Sorting after each Add can shift entries already in the list. For example, with
            // z0lc() values 1 and 5 at indexes 0 and 1, adding one with 3 places it at index 1 and
            // pushes the 5 to index 2, so indexes returned earlier may no longer be valid.
            Sort(new
FormatComparer());
            // Looked up again because the sort may have moved the new format away from the end,
            // where Add placed it.
            return IndexOf(format);
		}
	
	    /// <summary>
	    /// 根据文件的扩展名获得文本格式的名称
	    /// </summary>
	    /// <param name="extName">文件名或文件的扩展名</param>
	    /// <returns>文本格式的名称，如果没有找到对应的文本格式则返回默认的文本格式名称</returns>
	    public string GetFormatNameByExtension(string extName)
	    {
            if (!string.IsNullOrEmpty(extName))
            {
                // A full file name is reduced to its extension, so "report.txt" becomes ".txt"; a
                // bare "txt" has no extension by this test and is kept as it is.
                if (System.IO.Path.HasExtension(extName))
                {
                    extName = System.IO.Path.GetExtension(extName);
                }
                // The z0ZzZzxhf.z0qdk prefix is added only when the text does not already start
                // with it, so it is never doubled.
                if (!extName.StartsWith(z0ZzZzxhf.z0qdk))
                {
                    extName = z0ZzZzxhf.z0qdk +  extName;
                }
                foreach (z0ZzZzfsj format in this)
                {
                    // Case-insensitive comparison against each format's FileExtension; the first
                    // match in list order wins, and null, empty or unmatched input gives the
                    // default format's name.
                    if (string.Compare(format.FileExtension, extName, true) ==
0)
                    {
                        return format.Name;
                    }
                }
            }
            return GetDefaultFormat().Name;
	    }

        /// <summary>
        /// 默认的格式对象
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public z0ZzZzfsj GetDefaultFormat()
        {
            foreach (z0ZzZzfsj format in this)
            {
                // The default is the first format in list order whose z0zfk() is true; if none is,
                // the result comes from z0ZzZzesj.z0zfk().
                if (format.z0zfk())
                {
                    return format;
                }
            }
            return z0ZzZzesj.z0zfk();
        }

        /// <summary>
        /// This single list is shared by every caller, and GetFormatIndex adds to it. The format
        /// handlers register in the plug-in host's type initialiser (z0ZzZzmdj), which is run on
        /// first use when nothing has run it yet.
        /// </summary>
        private static readonly TextFormatList _instance = new TextFormatList();
        [System.Runtime.CompilerServices.SpecialName]
        public static TextFormatList z0ldk()
        {
            // RunClassConstructor does nothing once z0ZzZzmdj's type initializer has run, so every
            // call after the first only returns the instance.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            return _instance;
        }

        /// <summary>
        /// 根据格式名称获得文本格式对象
        /// </summary>
        /// <param name="formatString">格式名称</param>
        /// <returns>格式对象，没有找到则返回默认的格式对象</returns>
        public z0ZzZzfsj z0ldk(string formatString)
        {
            if (!
string.IsNullOrEmpty(formatString))
            {
                foreach (z0ZzZzfsj format in this)
                {
                    // Names match ignoring case, and the first match in list order wins; null,
                    // empty or unknown names fall through to GetDefaultFormat.
                    if (string.Compare(format.Name, formatString, true) == 0)
                    {
                        return format;
                    }
                }
            }
            return GetDefaultFormat();
        }
        #region nested class

        /// <summary>
        /// 按排序号和名称比较格式对象
        /// </summary>
        private class FormatComparer : System.Collections.Generic.IComparer<z0ZzZzfsj>
        {
            public int Compare(z0ZzZzfsj x, z0ZzZzfsj y)
            {
                // Sorts ascending by z0lc(); Name is compared only when those values are equal.
                int result = x.z0lc() - y.z0lc();
                if (result == 0)
                {
                    // Culture-aware, case-sensitive name order breaks ties, so two formats that
                    // both have z0lc() 2 and are named "Beta" and "Alpha" sort as Alpha, then
                    // Beta.
                    result = string.Compare(x.Name, y.Name);
                }
                return result;
            }
        }

        #endregion
    }
    /// <summary>
    /// Plain-text handler that saves and loads only document.Text. Each entry point first calls
    /// z0ZzZzzaj.z0zfk with the document's WriterControl, an operation value and Name, and returns
    /// false without touching any data when that check fails.
    /// </summary>
    internal class z0ZzZzasj : z0ZzZzfsj
    {
        /// <summary>
        /// 序列化写入
        /// </summary>
        /// <param name="stream">写入流</param>
        /// <param name="document">文档对象</param>
        /// <param name="options">选项</param>
        /// <returns>是否成功</returns>
        public override bool z0ko(System.IO.Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            if (false ==
z0ZzZzzaj.z0zfk(document.WriterControl, z0ZzZzmfk.z0fk, Name))
            {
                return false;
            }
            // The text is encoded with Encoding.Default, the same encoding the constructor passes
            // to z0zfk.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream, System.Text.Encoding.Default);
            try
            {
                string text = document.Text;
                writer.Write(text);
            }
            finally
            {
                if (writer != null)
                {
                    // The writer is handed to z0ZzZzpvg.z0zfk in finally, so that step runs even
                    // when Write throws.
                    z0ZzZzpvg.z0zfk(writer);
                }
            }
            return
true;
        }

        /// <summary>
        /// 文件过滤器
        /// </summary>
        public override string FileFilter
        {
            get
            {
                return z0ZzZzxdj.z0uqk();
            }
        }

        /// <summary>
        /// 格式特性
        /// </summary>
        public override z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj.z0gsk | z0ZzZzdsj.z0isk |
z0ZzZzdsj.z0fsk | z0ZzZzdsj.z0hsk;
            }
        }

        /// <summary>
        /// 创建对象
        /// </summary>
        public z0ZzZzasj()
        {
            z0zfk(System.Text.Encoding.Default);
        }

        /// <summary>
        /// 序列化读取
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <param name="document">文档对象</param>
        /// <param name="options">序列化选项</param>
        /// <returns>是否成功</returns>
        public override bool Deserialize(System.IO.Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            if (false ==
z0ZzZzzaj.z0zfk(document.WriterControl, z0ZzZzmfk.z0dk, Name))
            {
                return false;
            }
            // The last argument lets a byte order mark at the start of the stream choose the
            // encoding; without one, Encoding.Default decodes the bytes.
            System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default, true);
            try
            {
                // The whole stream is read before the document is touched, so a failing read
                // leaves the document as it was; z0xdk() then runs before the new Text is
                // assigned.
                string content = reader.ReadToEnd();
                document.z0xdk();
                document.Text = content;
            }
            finally
            {
                if (reader != null)
                {
                    z0ZzZzpvg.z0zfk(reader);
                }
            }
            return
true;
        }

        /// <summary>
        /// 读取内容
        /// </summary>
        /// <param name="reader">输入</param>
        /// <param name="document">文档对象</param>
        /// <param name="options">选项</param>
        /// <returns>是否成功</returns>
        public override bool z0ho(System.IO.TextReader reader, RenraNia.Writer.Dom.XTextDocument document,
RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            if (false ==
z0ZzZzzaj.z0zfk(document.WriterControl, z0ZzZzmfk.z0dk, Name))
            {
                return false;
            }
            // Follows the same order as Deserialize, but the reader is neither closed nor disposed
            // here.
            string content = reader.ReadToEnd();
            document.z0xdk();
            document.Text = content;
            return true;
        }

        /// <summary>
        /// 文件扩展名
        /// </summary>
        public override string FileExtension
        {
            get
            {
                // GetFormatNameByExtension compares this value, ignoring case, with a file's
                // extension.
                return z0ZzZzxgf.z0fdk;
            }
        }

        /// <summary>
        /// 写入内容
        /// </summary>
        /// <param name="writer">输出</param>
        /// <param name="document">文档</param>
        /// <param name="options">选项</param>
        /// <returns>是否成功</returns>
        public override bool z0jo(System.IO.TextWriter writer, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            if (false ==
z0ZzZzzaj.z0zfk(document.WriterControl, z0ZzZzmfk.z0fk, Name))
            {
                return false;
            }
            // Writes the text and leaves the writer open and unflushed.
            writer.Write(document.Text);
            return
true;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name
        {
            get
            {
                // Matched by z0ldk(string) lookups and also passed to the z0ZzZzzaj.z0zfk check.
                return z0ZzZzvdj.z0tak;
            }
        }
    }
}
