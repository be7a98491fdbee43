/*
 * Pulls a text value out of serializer input: from a string it takes what sits inside a
 * "unit(...)" wrapper, and from an HTML node it takes the Visible attribute or else the node's own
 * content. The two GetUnitValue overloads work independently, since the node overload passes its
 * text to NormalizeValue rather than to the string overload. None of the declared fields are read
 * by these two methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Web;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using System.Runtime.Serialization.Formatters.Binary;

namespace RenraNia.Writer.Serializer
{
    /// <summary>
    /// HTML序列化器
    /// </summary>
    internal partial class HTMLSerializer : IDisposable
    {
        /// <summary>
        /// 特殊属性名称清单
        /// </summary>
        private Dictionary<string, string> _SpecialAttributeNameTables;
        private static DataTable _DefaultPropertyValueTable;
        private Dictionary<string, float[]> _ValidatedStringDataTable;
        private static bool _ValidatedStringTableInited;
        private bool disposedValue;
        private Dictionary<HTMLStyleInfo, int> _Views;
        private static readonly string[] _HtmlTagNames;
        private static bool _UnitPxExieStaticInited;
        private static readonly string _UnitPxExieName;
        private static bool _UnitPxExieTagInited;
        private ElementBuffer<XAttribute> _AttributeBuffer;
        internal Dictionary<string, XTextElement> _ExistsStyleTable;
        private Dictionary<HTMLStyleInfo, DocumentContentStyle> _StyleTable;
        private Dictionary<string, HTMLParser.TagInfo> _TagInfos;
        private int _ElementCounter;
        private static readonly Dictionary<string, object[]> _DefaultAttributeValues;
        private SerializeContext _Context;
        private static DataTable _PropertyNameTable;
        private static readonly string[] _BlockTagNames;
        /// <summary>
        /// ThreadStatic gives each thread its own copy of this flag, so serializing on one thread
        /// does not change the value seen by another.
        /// </summary>
        [ThreadStatic]
        public static bool InSerializing;
        private Dictionary<string, string> _ClassNameMap;
        private Dictionary<string, HTMLStyleInfo> _NamedStyles;
        private readonly bool _SimpleMode;
        private static readonly int _MaxNestLevel;
        private static readonly string _DefaultFontName;
        private static readonly Dictionary<string, string> _TagNameAlias;
        private WebWriterControlOptions _Options;
        private bool[] _ListStates;
        private static readonly Dictionary<string, Color> _NamedColors;
        private Dictionary<string, float> _FontSizeTable;
        private XTextDocument _Document;
        private static List<int> _ListLevels;
        private static readonly BinaryFormatter _Formatter;
        private static readonly string _CssPrefix;

        /// <summary>
        /// Returns null when the input is null or holds no "unit(" marker.
        /// </summary>
        private static string GetUnitValue(string p_Value)
        {
            if (p_Value == null)
            {
                return null;
            }
            // The match ignores case, so "UNIT(" and "Unit(" are found as well.
            int index = p_Value.IndexOf("unit(", StringComparison.CurrentCultureIgnoreCase);
            if (index < 0)
            {
                return null;
            }
            // Skips the five characters of "unit(" itself. For "w:unit( 12px )" this leaves " 12px
            // )", which the next steps trim to "12px".
            p_Value = p_Value.Substring(index + 5);
            index = p_Value.IndexOf(')');
            // When there is no closing parenthesis, everything after "unit(" is returned
            // untrimmed, so "unit(5" gives "5".
            if (index >= 0)
            {
                p_Value = p_Value.Substring(0, index).Trim();
            }
            return p_Value;
        }

        internal static string GetUnitValue(HTMLNode p_Node)
        {
            string rv = p_Node.GetAttribute(XMLAttributeNames.Visible);
            // An attribute that is present but empty is treated like a missing one.
            if (rv == null || rv.Length == 0)
            {
                // Element nodes supply their inner XML, and any other node type supplies its
                // value.
                rv = p_Node.GetNodeType() == HTMLNodeType.Element ? p_Node.GetInnerXML() : p_Node.GetValue();
            }
            else
            {
                // Only the attribute text is HTML-decoded, so an entity such as &amp; becomes "&".
                rv = HttpUtility.HtmlDecode(rv);
            }
            rv = NormalizeValue(rv);
            return rv;
        }
    }
}
