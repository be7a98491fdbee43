namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// Pieces of the C# code that the code provider writes, and its name helpers. The text of this pool is not in the code base:
    /// each string holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Util
    {
        /// <summary>
        /// A stable 64-bit hash of the text (FNV-1a), started from the given seed; the same text
        /// and seed always give the same value, from run to run.
        /// </summary>
        public static long GetHashCode(string text, long seed)
        {
            ulong hash = 14695981039346656037UL ^ (ulong)seed;
            if (text != null)
            {
                foreach (char c in text)
                {
                    hash ^= (byte)(c & 0xff);
                    hash *= 1099511628211UL;
                    hash ^= (byte)(c >> 8);
                    hash *= 1099511628211UL;
                }
            }
            return (long)hash;
        }

        /// <summary>
        /// The name in lower-case letters, with every character that cannot stand in an identifier
        /// turned into '_'.
        /// </summary>
        public static string ToLowLetterString(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            System.Text.StringBuilder result = new System.Text.StringBuilder(name.Length);
            foreach (char c in name)
            {
                result.Append(char.IsLetterOrDigit(c) || c == '_' ? char.ToLowerInvariant(c) : '_');
            }
            return result.ToString();
        }

        public const string CSharp_ADD_ITEM = "Util.CSharp_ADD_ITEM";
        public const string CSharp_ADD_ITEM_PREFIX = "Util.CSharp_ADD_ITEM_PREFIX";
        public const string CSharp_ASSIGN_VALUE_END = "Util.CSharp_ASSIGN_VALUE_END";
        public const string CSharp_BREAK = "Util.CSharp_BREAK";
        public const string CSharp_CALL_WRITE = "Util.CSharp_CALL_WRITE";
        public const string CSharp_CASE = "Util.CSharp_CASE";
        public const string CSharp_CASE_ADD_END = "Util.CSharp_CASE_ADD_END";
        public const string CSharp_CASE_ADD_MIDDLE = "Util.CSharp_CASE_ADD_MIDDLE";
        public const string CSharp_CASE_ASSIGN_END = "Util.CSharp_CASE_ASSIGN_END";
        public const string CSharp_CASE_ASSIGN_MIDDLE = "Util.CSharp_CASE_ASSIGN_MIDDLE";
        public const string CSharp_CASE_END = "Util.CSharp_CASE_END";
        public const string CSharp_CAST_END = "Util.CSharp_CAST_END";
        public const string CSharp_CHAR_QUOTE = "Util.CSharp_CHAR_QUOTE";
        public const string CSharp_CONDITION_END_ELEMENT = "Util.CSharp_CONDITION_END_ELEMENT";
        public const string CSharp_CONDITION_END_LIST = "Util.CSharp_CONDITION_END_LIST";
        public const string CSharp_CONDITION_HAS_CHILDREN = "Util.CSharp_CONDITION_HAS_CHILDREN";
        public const string CSharp_CONDITION_HAS_ITEMS = "Util.CSharp_CONDITION_HAS_ITEMS";
        public const string CSharp_CONDITION_IS_ELEMENT = "Util.CSharp_CONDITION_IS_ELEMENT";
        public const string CSharp_CONDITION_IS_ITEM = "Util.CSharp_CONDITION_IS_ITEM";
        public const string CSharp_CONDITION_IS_TYPE = "Util.CSharp_CONDITION_IS_TYPE";
        public const string CSharp_CONDITION_ITEM_TYPE = "Util.CSharp_CONDITION_ITEM_TYPE";
        public const string CSharp_CONDITION_LIST = "Util.CSharp_CONDITION_LIST";
        public const string CSharp_CONDITION_NULL_INSTANCE = "Util.CSharp_CONDITION_NULL_INSTANCE";
        public const string CSharp_CONDITION_READ = "Util.CSharp_CONDITION_READ";
        public const string CSharp_CREATE_WRITER_PREFIX = "Util.CSharp_CREATE_WRITER_PREFIX";
        public const string CSharp_CREATE_WRITER_SUFFIX = "Util.CSharp_CREATE_WRITER_SUFFIX";
        public const string CSharp_DECIMAL_PREFIX = "Util.CSharp_DECIMAL_PREFIX";
        public const string CSharp_DEFAULT_VALUE_PREFIX = "Util.CSharp_DEFAULT_VALUE_PREFIX";
        public const string CSharp_DOUBLE_PREFIX = "Util.CSharp_DOUBLE_PREFIX";
        public const string CSharp_ENUM_BASE_BYTE = "Util.CSharp_ENUM_BASE_BYTE";
        public const string CSharp_ENUM_BASE_INT16 = "Util.CSharp_ENUM_BASE_INT16";
        public const string CSharp_ENUM_BASE_INT32 = "Util.CSharp_ENUM_BASE_INT32";
        public const string CSharp_ENUM_BASE_INT64 = "Util.CSharp_ENUM_BASE_INT64";
        public const string CSharp_ENUM_CAST_END = "Util.CSharp_ENUM_CAST_END";
        public const string CSharp_ENUM_MEMBER_SEPARATOR = "Util.CSharp_ENUM_MEMBER_SEPARATOR";
        public const string CSharp_EQUALS_TEXT = "Util.CSharp_EQUALS_TEXT";
        public const string CSharp_FOREACH_END = "Util.CSharp_FOREACH_END";
        public const string CSharp_HEADER_PREFIX = "Util.CSharp_HEADER_PREFIX";
        public const string CSharp_HEADER_SUFFIX = "Util.CSharp_HEADER_SUFFIX";
        public const string CSharp_INTERNAL = "Util.CSharp_INTERNAL";
        public const string CSharp_LEFT_BRACKET = "Util.CSharp_LEFT_BRACKET";
        public const string CSharp_LOOP_CONDITION = "Util.CSharp_LOOP_CONDITION";
        public const string CSharp_MEMBER_CHECK_PREFIX = "Util.CSharp_MEMBER_CHECK_PREFIX";
        public const string CSharp_MEMBER_COUNT_PREFIX = "Util.CSharp_MEMBER_COUNT_PREFIX";
        public const string CSharp_MEMBER_COUNT_SUFFIX = "Util.CSharp_MEMBER_COUNT_SUFFIX";
        public const string CSharp_METHOD_READ = "Util.CSharp_METHOD_READ";
        public const string CSharp_METHOD_READ_ITEMS = "Util.CSharp_METHOD_READ_ITEMS";
        public const string CSharp_METHOD_READ_MEMBERS = "Util.CSharp_METHOD_READ_MEMBERS";
        public const string CSharp_METHOD_WRITE = "Util.CSharp_METHOD_WRITE";
        public const string CSharp_METHOD_WRITE_ROOT = "Util.CSharp_METHOD_WRITE_ROOT";
        public const string CSharp_NAME_BOOLEAN = "Util.CSharp_NAME_BOOLEAN";
        public const string CSharp_NAME_BYTE = "Util.CSharp_NAME_BYTE";
        public const string CSharp_NAME_BYTES = "Util.CSharp_NAME_BYTES";
        public const string CSharp_NAME_CHAR = "Util.CSharp_NAME_CHAR";
        public const string CSharp_NAME_COLOR = "Util.CSharp_NAME_COLOR";
        public const string CSharp_NAME_DATETIME = "Util.CSharp_NAME_DATETIME";
        public const string CSharp_NAME_DECIMAL = "Util.CSharp_NAME_DECIMAL";
        public const string CSharp_NAME_DOUBLE = "Util.CSharp_NAME_DOUBLE";
        public const string CSharp_NAME_INT16 = "Util.CSharp_NAME_INT16";
        public const string CSharp_NAME_INT32 = "Util.CSharp_NAME_INT32";
        public const string CSharp_NAME_INT64 = "Util.CSharp_NAME_INT64";
        public const string CSharp_NAME_SBYTE = "Util.CSharp_NAME_SBYTE";
        public const string CSharp_NAME_SINGLE = "Util.CSharp_NAME_SINGLE";
        public const string CSharp_NAME_STRING = "Util.CSharp_NAME_STRING";
        public const string CSharp_NAME_UINT16 = "Util.CSharp_NAME_UINT16";
        public const string CSharp_NAME_UINT32 = "Util.CSharp_NAME_UINT32";
        public const string CSharp_NAME_UINT64 = "Util.CSharp_NAME_UINT64";
        public const string CSharp_NEW_INSTANCE_END = "Util.CSharp_NEW_INSTANCE_END";
        public const string CSharp_NEW_INSTANCE_PREFIX = "Util.CSharp_NEW_INSTANCE_PREFIX";
        public const string CSharp_NEW_LIST_PREFIX = "Util.CSharp_NEW_LIST_PREFIX";
        public const string CSharp_NOT_NULL_END = "Util.CSharp_NOT_NULL_END";
        public const string CSharp_NULL = "Util.CSharp_NULL";
        public const string CSharp_PARAM_END = "Util.CSharp_PARAM_END";
        public const string CSharp_PARAM_INFO = "Util.CSharp_PARAM_INFO";
        public const string CSharp_PARAM_SEPARATOR = "Util.CSharp_PARAM_SEPARATOR";
        public const string CSharp_PUBLIC = "Util.CSharp_PUBLIC";
        public const string CSharp_READER_NAME = "Util.CSharp_READER_NAME";
        public const string CSharp_READ_ELEMENT_NAME = "Util.CSharp_READ_ELEMENT_NAME";
        public const string CSharp_READ_ITEM_END = "Util.CSharp_READ_ITEM_END";
        public const string CSharp_READ_METHOD_PREFIX = "Util.CSharp_READ_METHOD_PREFIX";
        public const string CSharp_READ_MIDDLE = "Util.CSharp_READ_MIDDLE";
        public const string CSharp_READ_OBJECT_END = "Util.CSharp_READ_OBJECT_END";
        public const string CSharp_READ_PARAM_END = "Util.CSharp_READ_PARAM_END";
        public const string CSharp_READ_ROOT_COMMENT_PREFIX = "Util.CSharp_READ_ROOT_COMMENT_PREFIX";
        public const string CSharp_READ_ROOT_COMMENT_SUFFIX = "Util.CSharp_READ_ROOT_COMMENT_SUFFIX";
        public const string CSharp_ROOT_READ_END = "Util.CSharp_ROOT_READ_END";
        public const string CSharp_ROOT_READ_MIDDLE = "Util.CSharp_ROOT_READ_MIDDLE";
        public const string CSharp_ROOT_RETURN_END = "Util.CSharp_ROOT_RETURN_END";
        public const string CSharp_ROOT_RETURN_MIDDLE = "Util.CSharp_ROOT_RETURN_MIDDLE";
        public const string CSharp_ROOT_RETURN_PREFIX = "Util.CSharp_ROOT_RETURN_PREFIX";
        public const string CSharp_SINGLE_PREFIX = "Util.CSharp_SINGLE_PREFIX";
        public const string CSharp_STATEMENT_END = "Util.CSharp_STATEMENT_END";
        public const string CSharp_SWITCH_EXPRESSION = "Util.CSharp_SWITCH_EXPRESSION";
        public const string CSharp_SWITCH_ITEM_TYPE = "Util.CSharp_SWITCH_ITEM_TYPE";
        public const string CSharp_VARS_FOOTER = "Util.CSharp_VARS_FOOTER";
        public const string CSharp_VARS_HEADER_PREFIX = "Util.CSharp_VARS_HEADER_PREFIX";
        public const string CSharp_VARS_HEADER_SUFFIX = "Util.CSharp_VARS_HEADER_SUFFIX";
        public const string CSharp_VAR_CONFLICT_END = "Util.CSharp_VAR_CONFLICT_END";
        public const string CSharp_VAR_CONFLICT_MIDDLE = "Util.CSharp_VAR_CONFLICT_MIDDLE";
        public const string CSharp_VAR_FLAG_WRITE = "Util.CSharp_VAR_FLAG_WRITE";
        public const string CSharp_VAR_HANDLED = "Util.CSharp_VAR_HANDLED";
        public const string CSharp_VAR_IS_ROOT = "Util.CSharp_VAR_IS_ROOT";
        public const string CSharp_VAR_ITEM = "Util.CSharp_VAR_ITEM";
        public const string CSharp_VAR_LINE_MIDDLE = "Util.CSharp_VAR_LINE_MIDDLE";
        public const string CSharp_VAR_LINE_PREFIX = "Util.CSharp_VAR_LINE_PREFIX";
        public const string CSharp_VAR_RESULT = "Util.CSharp_VAR_RESULT";
        public const string CSharp_VAR_VALUE = "Util.CSharp_VAR_VALUE";
        public const string CSharp_WRITER_NAME = "Util.CSharp_WRITER_NAME";
        public const string CSharp_WRITER_RESULT = "Util.CSharp_WRITER_RESULT";
        public const string CSharp_WRITE_COUNT_PREFIX = "Util.CSharp_WRITE_COUNT_PREFIX";
        public const string CSharp_WRITE_COUNT_SUFFIX = "Util.CSharp_WRITE_COUNT_SUFFIX";
        public const string CSharp_WRITE_DEFAULT_SEPARATOR = "Util.CSharp_WRITE_DEFAULT_SEPARATOR";
        public const string CSharp_WRITE_END_ELEMENT = "Util.CSharp_WRITE_END_ELEMENT";
        public const string CSharp_WRITE_END_LIST = "Util.CSharp_WRITE_END_LIST";
        public const string CSharp_WRITE_END_MEMBER = "Util.CSharp_WRITE_END_MEMBER";
        public const string CSharp_WRITE_ENUM_CAST_END = "Util.CSharp_WRITE_ENUM_CAST_END";
        public const string CSharp_WRITE_ENUM_CAST_START = "Util.CSharp_WRITE_ENUM_CAST_START";
        public const string CSharp_WRITE_ENUM_MIDDLE = "Util.CSharp_WRITE_ENUM_MIDDLE";
        public const string CSharp_WRITE_ITEM_END = "Util.CSharp_WRITE_ITEM_END";
        public const string CSharp_WRITE_ITEM_MIDDLE = "Util.CSharp_WRITE_ITEM_MIDDLE";
        public const string CSharp_WRITE_ITEM_VALUE_END = "Util.CSharp_WRITE_ITEM_VALUE_END";
        public const string CSharp_WRITE_MEMBER_MIDDLE = "Util.CSharp_WRITE_MEMBER_MIDDLE";
        public const string CSharp_WRITE_PARAM_SEPARATOR = "Util.CSharp_WRITE_PARAM_SEPARATOR";
        public const string CSharp_WRITE_ROOT_CALL_END = "Util.CSharp_WRITE_ROOT_CALL_END";
        public const string CSharp_WRITE_ROOT_COMMENT_PREFIX = "Util.CSharp_WRITE_ROOT_COMMENT_PREFIX";
        public const string CSharp_WRITE_ROOT_COMMENT_SUFFIX = "Util.CSharp_WRITE_ROOT_COMMENT_SUFFIX";
        public const string CSharp_WRITE_START_ELEMENT = "Util.CSharp_WRITE_START_ELEMENT";
        public const string CSharp_WRITE_START_LIST = "Util.CSharp_WRITE_START_LIST";
        public const string CSharp_WRITE_START_MEMBER = "Util.CSharp_WRITE_START_MEMBER";
        public const string CSharp_WRITE_STRING_VALUE = "Util.CSharp_WRITE_STRING_VALUE";
        public const string CSharp_WRITE_VALUE = "Util.CSharp_WRITE_VALUE";
        public const string CSharp_WRITE_VALUE_MIDDLE = "Util.CSharp_WRITE_VALUE_MIDDLE";
        public const string VAR_PREFIX = "Util.VAR_PREFIX";
    }
}
