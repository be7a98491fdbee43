/*
 * Builds JSON text step by step in a StringBuilder, with optional pretty printing switched by
 * z0qdk. Callers open and close objects with z0lw/z0kw, arrays with z0hw/z0zq and named property
 * slots with z0fw/z0gw, and write named values or array elements in between. BeginNode and EndNode
 * keep a stack of node kinds in _nodeTypes and a per-level count in _itemCounts, which decides
 * where commas go, while _indent tracks the pretty-print depth. Named scalars go through
 * WriteItem, which writes the value raw, quoted or escaped according to a z0ylj mode. The static
 * helpers escape strings and lists into any builder.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Collections;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzvij : z0ZzZztpj
    {
        /// <summary>
        /// Sets the format used by z0zfk(string, DateTime); null or empty brings back the default
        /// conversion.
        /// </summary>
        public void z0zfk(string p0)
        {
            _dateTimeFormat = p0;
        }
        /// <summary>
        /// Current depth in _nodeTypes and _itemCounts; level 0 is the root, whose kind stays the
        /// default None.
        /// </summary>
        int _level = 0;
        StringBuilder _builder = null;
        /// <summary>
        /// Pretty-print depth, four spaces per unit; it moves apart from _level because an array
        /// opened directly inside a property adds no indent step.
        /// </summary>
        int _indent = 0;
        /// <summary>
        /// Kind of node open at each level, indexed by _level; the 50 slots limit the nesting
        /// depth.
        /// </summary>
        NodeType[] _nodeTypes = new NodeType[50];
        string _dateTimeFormat = null;
        /// <summary>
        /// Items already written at each level; a nonzero count makes the next item start with a
        /// comma, and entering a level resets its count to 0.
        /// </summary>
        int[] _itemCounts = new int[50];
        /// <summary>
        /// Pretty-print switch: when true, items start on new lines indented by _indent.
        /// </summary>
        public bool z0qdk = false;
        public z0ZzZzvij()
        {
            _builder = new System.Text.StringBuilder();
        }
        /// <summary>
        /// Writes into the given builder.
        /// </summary>
        public z0ZzZzvij(System.Text.StringBuilder builder)
        {
            // Output is appended to the caller's builder, so earlier content stays in front and is
            // part of ToString; a non-empty builder also lets the first pretty-printed line break
            // happen.
            _builder = builder;
        }
        /// <summary>
        /// Writes p0 as a bare escaped string inside a temporary Property node, so BeginNode
        /// supplies the comma, line break and indent step; EndNode(Property) pops it without a
        /// bracket and takes the indent step back.
        /// </summary>
        public void z0ldk(string p0)
        {
            int level = _level;
            BeginNode(NodeType.Property);
            z0zfk(p0, _builder);
            // level was read before BeginNode raised _level, so this counts in the enclosing
            // container.
            _itemCounts[level]++;
            EndNode(NodeType.Property);
        }
        public void z0zfk(string p0, System.Drawing.Color p1)
        {
            // ColorTranslator.ToHtml gives "#RRGGBB" or a known color name, written in quotes
            // without escaping.
            WriteItem(p0, System.Drawing.ColorTranslator.ToHtml(p1), z0ylj.z0kdk);
        }
        public void z0zfk(string p0, float p1)
        {
            // Invariant culture keeps '.' as the decimal separator, e.g. 1.5f gives 1.5 and never
            // 1,5.
            WriteItem(p0, p1.ToString(System.Globalization.CultureInfo.InvariantCulture), z0ylj.z0ldk);
        }
        public void z0zfk(string p0, string p1)
        {
            WriteItem(p0, p1, z0ylj.z0ldk);
        }
        public void z0zfk(string p0, System.Type p1, System.Enum p2)
        {
            WriteItem(p0, z0ZzZzfpj.z0zfk(p1, p2), z0ylj.z0kdk);
        }
        /// <summary>
        /// Writes the separator, an optional line break, the quoted unescaped name and a colon,
        /// then the value by p2: z0ldk appends it raw, z0zfk escapes it (null gives null), and
        /// z0kdk wraps it in quotes without escaping.
        /// </summary>
        void WriteItem(string p0, string p1, z0ylj p2)
        {
            if (p0 == null || p0.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            if (_itemCounts[_level] > 0)
            {
                _builder.Append(',');
            }
            // Right after an opening brace no line break is written, so an object's first member
            // stays on the brace's line.
            if (z0qdk && !(_builder[_builder.Length - 1] == '{'))
            {
                WriteNewLine(true);
            }
            _itemCounts[_level]++;
            _builder.Append('"');
            _builder.Append(p0);
            _builder.Append('"');
            _builder.Append(':');
            if (p2 == z0ylj.z0ldk)
            {
                _builder.Append(p1);
                return;
            }
            if (p2 == z0ylj.z0zfk)
            {
                z0zfk(p1, _builder);
                return;
            }
            _builder.Append('"');
            _builder.Append(p1);
            _builder.Append('"');
        }
        /// <summary>
        /// Writes one of two constants raw, chosen by the flag.
        /// </summary>
        public void z0zfk(string p0, bool p1)
        {
            if (p1)
            {
                WriteItem(p0, z0ZzZzlgf.z0xdk, z0ylj.z0ldk);
                return;
            }
            WriteItem(p0, z0ZzZzpzg.z0sak, z0ylj.z0ldk);
        }
        /// <summary>
        /// The value is escaped, so a null value becomes the null literal.
        /// </summary>
        public void z0ldk(string p0, string p1)
        {
            WriteItem(p0, p1, z0ylj.z0zfk);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void z0zfk()
        {
            // Drops every reference; any later write fails on the null fields, so call this only
            // when finished.
            _builder = null;
            _itemCounts = null;
            _dateTimeFormat = null;
            _nodeTypes = null;
        }
        /**
        写入特殊的数据
        @param data
        */
        public void z0fw(string data)
        {
            int level = _level;
            BeginNode(NodeType.Property);
            z0zfk(data, _builder);
            _builder.Append(':');
            _itemCounts[level]++;
        }
        public void z0ldk(string p0, string p1, z0ylj p2)
        {
            WriteItem(p0, p1, p2);
        }
        /// <summary>
        /// 转为字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _builder.ToString();
        }
        /// <summary>
        /// Pops back to the Property opened by z0fw, closing any array or object still open inside
        /// it.
        /// </summary>
        public void z0gw()
        {
            EndNode(NodeType.Property);
        }
        /// <summary>
        /// Node kinds on the level stack; None is the default kind of the root level.
        /// </summary>
        private enum NodeType
        {
            None, Array, Object, Property
        }

        /// <summary>
        /// Appends a string as a JSON string literal: quoted, with quotes, backslashes and control
        /// characters escaped; null gives the null literal.
        /// </summary>
        public static void z0zfk(string p0, System.Text.StringBuilder p1)
        {
            if (p0 == null)
            {
                p1.Append("null");
                return;
            }
            p1.Append('"');
            foreach (char c in p0)
            {
                switch (c)
                {
                    case '"': p1.Append("\\\""); break;
                    case '\\': p1.Append("\\\\"); break;
                    case '\n': p1.Append("\\n"); break;
                    case '\r': p1.Append("\\r"); break;
                    case '\t': p1.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            p1.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            p1.Append(c);
                        }
                        break;
                }
            }
            p1.Append('"');
        }
        /**@method
        输出一个数组
        @param p0
        @param p1 
        */
        public static void z0zfk(System.Collections.IList p0, System.Text.StringBuilder p1)
        {
            if (p0 == null)
            {
                p1.Append(zzz.z0ZzZztkf.z0aak);
                return;
            }
            if (p0.Count == 0)
            {
                p1.Append(zzz.z0ZzZzdff.z0jsk);
                return;
            }
            p1.Append('[');
            int length = p0.Count;
            for (int i = 0; i < length; i++)
            {
                if (i > 0)
                {
                    p1.Append(',');
                }
                object o = p0[i];
                if (o == null)
                {
                    p1.Append(zzz.z0ZzZztkf.z0aak);
                    continue;
                }
                if (o is string)
                {
                    z0zfk((string)o, p1);
                }
                else
                {
                    // Non-string elements use ToString, so numbers follow the current culture.
                    p1.Append(o.ToString());
                }
            }
            p1.Append(']');
        }
        /// <summary>
        /// Does nothing unless pretty printing; skips the line break on an empty builder so output
        /// doesn't begin with one.
        /// </summary>
        private void WriteNewLine(bool p0 = true)
        {
            if (!z0qdk)
            {
                return;
            }
            if (_builder.Length > 0)
            {
                _builder.AppendLine();
            }
            bool tab = _indent > 0;
            if (tab)
            {
                _builder.Append(' ', _indent * 4);
            }
        }
        public void z0zfk(string p0, System.DateTime p1)
        {
            // Without a format the value from z0ZzZzeoj.z0zfk is quoted unescaped; with one,
            // DateTime.ToString in the current culture is written escaped through z0ldk.
            if (_dateTimeFormat == null || _dateTimeFormat.Length == 0)
            {
                WriteItem(p0, z0ZzZzeoj.z0zfk(p1), z0ylj.z0kdk);
                return;
            }
            z0ldk(p0, p1.ToString(_dateTimeFormat));
        }
        /**
        写入数组数据
        */
        public void z0hw()
        {
            BeginNode(NodeType.Array);
            _builder.Append('[');
        }
        public void z0zfk(string p0, byte[] p1)
        {
            // Null or empty arrays go through escaped mode with null and so write the null
            // literal; Base64 holds only letters, digits, '+', '/' and '=', so quoting alone is
            // enough.
            if (p1 == null || p1.Length == 0)
            {
                z0ldk(p0, null);
                return;
            }
            WriteItem(p0, Convert.ToBase64String(p1), z0ylj.z0kdk);
        }
        private void EndNode(NodeType p0)
        {
            bool decreaseIndent = true;
            if (p0 == NodeType.Array || p0 == NodeType.Object)
            {
                if (_level > 0)
                {
                    // _level is still the closing node's level, so _level - 1 is its parent;
                    // BeginNode gave no indent step to an array under a Property, so none is taken
                    // back.
                    bool parentIsProperty = _nodeTypes[_level - 1] == NodeType.Property;
                    if (parentIsProperty)
                    {
                        decreaseIndent = false;
                    }
                }
            }
            // Objects always take back their step, since BeginNode withholds one only for arrays.
            if (p0 == NodeType.Object)
            {
                decreaseIndent = true;
            }
            if (decreaseIndent)
            {
                _indent--;
            }
            // Pops levels until one of kind p0 is popped, closing each array or object on the way,
            // so inner containers left open get closed too; Property and None levels emit nothing.
            while (_level >= 0)
            {
                NodeType type = _nodeTypes[_level];
                _level--;
                if (type == NodeType.Array)
                {
                    if (z0qdk)
                    {
                        _builder.AppendLine();
                        WriteIndent();
                    }
                    _builder.Append(']');
                }
                else if (type == NodeType.Object)
                {
                    if (z0qdk)
                    {
                        _builder.AppendLine();
                        WriteIndent();
                    }
                    _builder.Append('}');
                }
                if (type == p0)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Writes an escaped key and escaped value without WriteItem's name check; a null key or
        /// value becomes the null literal, and in pretty mode even the first member moves to a new
        /// line.
        /// </summary>
        public void z0jw(string p0, string p1)
        {
            if (_itemCounts[_level] > 0)
            {
                _builder.Append(',');
            }
            WriteNewLine(true);
            _itemCounts[_level]++;
            z0zfk(p0, _builder);
            _builder.Append(':');
            z0zfk(p1, _builder);
        }
        public void z0zfk(System.Collections.IList p0)
        {
            z0zfk(p0, _builder);
        }
        /// <summary>
        /// Enters a new level of kind p0: comma if the current level already has items, line break,
        /// indent step, then counts the node in the current level and starts the new one with zero
        /// items.
        /// </summary>
        private void BeginNode(NodeType p0)
        {
            // Nesting stops at the 50-slot arrays with IndexOutOfRangeException.
            if (!(_level < 50))
            {
                throw new IndexOutOfRangeException(z0ZzZzulf.z0wsk + 50);
            }
            bool first = _itemCounts[_level] == 0;
            if (!first)
            {
                _builder.Append(',');
            }
            bool indentChild = true;
            bool inProperty = false;
            if (p0 == NodeType.Array)
            {
                // _nodeTypes[_level] is still the enclosing level here, so this asks whether the
                // array is a property's value, as after z0fw.
                inProperty = _level > 0 && _nodeTypes[_level] == NodeType.Property;
            }
            if (inProperty)
            {
                indentChild = false;
            }
            // A property written as the first item stays on the current line; other items and all
            // containers break.
            bool newLine = !first || p0 != NodeType.Property;
            if (newLine)
            {
                WriteNewLine(true);
            }
            if (indentChild)
            {
                // The line break above used the old _indent, so an opening bracket sits at the
                // parent's depth and its children one step deeper.
                _indent++;
            }
            _itemCounts[_level]++;
            _level++;
            _nodeTypes[_level] = p0;
            _itemCounts[_level] = 0;
        }
        public void z0zfk(string p0, int p1)
        {
            WriteItem(p0, p1.ToString(), z0ylj.z0ldk);
        }
        /// <summary>
        /// The format used to write date values.
        /// </summary>
        public string z0ldk()
        {
            return _dateTimeFormat;
        }
        /// <summary>
        /// Specifying a property name / bool value pair to output into json packet
        /// </summary>
        /// <param name="p0" >property name</param>
        /// <param name="p1" >new item value</param>
        public void z0ldk(string p0, bool p1)
        {
            WriteItem(p0, p1 ? z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak, z0ylj.z0ldk);
        }
        /// <summary>
        /// 输出缩进字符
        /// </summary>
        void WriteIndent()
        {
            // Same spacing as WriteNewLine without the line break; EndNode calls it after its own
            // AppendLine before a closing bracket.
            if (z0qdk)
            {
                if (_indent > 0)
                {
                    _builder.Append(new string(' ', _indent * 4));
                }
            }
        }
        public void z0kw()
        {
            EndNode(NodeType.Object);
        }
        /**
        写入对象数据
        */
        public void z0lw(string p0 = null)
        {
            // Example with pretty printing on a fresh writer: z0lw writes '{' and sets _indent to
            // 1, z0zfk("a", 1) adds "a":1 on the same line, a second item would add a comma, line
            // break and four spaces, and z0kw drops _indent to 0 and writes a line break and '}'.
            BeginNode(NodeType.Object);
            _builder.Append('{');
        }
        public void z0zfk(string p0, double p1)
        {
            WriteItem(p0, p1.ToString(System.Globalization.CultureInfo.InvariantCulture), z0ylj.z0ldk);
        }

        /// <summary>
        /// Throws unless the innermost open node is an array; p1 true escapes p0 as a string, false
        /// appends it raw, e.g. a number.
        /// </summary>
        public void z0kdk(string p0, bool p1)
        {
            if (!(_nodeTypes[_level] == NodeType.Array))
            {
                throw new Exception(z0ZzZzazg.z0tsk);
            }
            if (_itemCounts[_level] > 0)
            {
                _builder.Append(',');
            }
            WriteNewLine(true);
            _itemCounts[_level]++;
            if (p1)
            {
                z0zfk(p0, _builder);
            }
            else
            {
                _builder.Append(p0);
            }
        }
        /// <summary>
        /// 结束数组数据
        /// </summary>
        public void z0zq()
        {
            // Closes the innermost array, closing any containers still open inside it.
            EndNode(NodeType.Array);
        }
        /// <summary>
        ///  写入字符串数据
        ///</summary>
        ///<param name="p0">
        /// 数据的名称
        /// </param>
        ///<param name="p1">
        /// 数据的值
        /// </param>
        public void z0xq(string p0, string p1)
        {
            z0jw(p0, p1);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enum z0ylj
        {
            /// <summary>
            /// WriteItem escapes the value; null gives the null literal.
            /// </summary>
            z0zfk = 0,
            /// <summary>
            /// WriteItem appends the value raw.
            /// </summary>
            z0ldk = 1,
            /// <summary>
            /// WriteItem quotes the value without escaping.
            /// </summary>
            z0kdk = 2,
        }
    }
}
