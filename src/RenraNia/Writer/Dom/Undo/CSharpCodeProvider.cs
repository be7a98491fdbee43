/*
 * Generates C# source text for reading and writing object graphs. For each type passed to
 * WriteTypeCode it emits three things into the type info's two code writers: a read method, a
 * method that reads members or items, and a write method. Root types also get extra entry methods.
 * Element and member names in the emitted code are replaced by variables made through GetVarName,
 * which records each name with a numeric hash in _Vars so that WriteVariables can emit them as one
 * block. GenerateCode fills in the namespace, header and class modifier before handing off to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using RenraNia.Design;

namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// C#代码生成器
    /// </summary>
    internal class CSharpCodeProvider : RenraNia.Writer.Dom.Undo.CodeProviderBase
    {
        /// <summary>
        /// Maps each original name to its generated variable name and hash id. The sorted key order
        /// is the order in which WriteVariables emits the variables, and the ids must be unique
        /// across all entries.
        /// </summary>
        private readonly SortedDictionary<string, idItem> _Vars = new SortedDictionary<string, idItem>();

        /// <summary>
        /// Cache for GetKnownItemType, keyed by collection type. A null result is cached too, so a
        /// type without a usable item type is not inspected again.
        /// </summary>
        private readonly Dictionary<Type, Type> _ItemTypes = new Dictionary<Type, Type>();

        /// <summary>
        /// Reader parameter name, set in the constructor and spliced into every emitted read
        /// signature and root read call.
        /// </summary>
        private string _ReaderName;

        /// <summary>
        /// Writer parameter name, set in the constructor and spliced into every emitted write
        /// signature and the root writer creation.
        /// </summary>
        private string _WriterName;

        /// <summary>
        /// Returns the emitted variable name for a name, creating it on first use. A repeated name
        /// returns the cached entry. A new name is hashed with Util.GetHashCode and compared with
        /// every existing id, so two different names with the same hash throw instead of sharing
        /// one id. The check is linear in the number of registered names.
        /// </summary>
        private string GetVarName(string name)
        {
            if (_Vars.ContainsKey(name))
            {
                return _Vars[name].name;
            }
            long id = Util.GetHashCode(name, 0);
            foreach (KeyValuePair<string, idItem> kip in _Vars)
            {
                if (kip.Value.id == id)
                {
                    throw new Exception(name + Util.CSharp_VAR_CONFLICT_MIDDLE + kip.Key + Util.CSharp_VAR_CONFLICT_END);
                }
            }
            idItem item = new idItem();
            item.id = id;
            // The variable name is VAR_PREFIX plus the name passed through Util.ToLowLetterString.
            // Uniqueness is checked only on the id, not on this string.
            item.name = Util.VAR_PREFIX + Util.ToLowLetterString(name);
            this._Vars[name] = item;
            return item.name;
        }

        /// <summary>
        /// Pairs a generated variable name with the hash id that WriteVariables emits as its value.
        /// </summary>
        class idItem
        {
            public string name = null;
            public long id = 0;
        }

        #region 静态成员

        /// <summary>
        /// Fills the static tables once per process. KNOWED_TYPES lists every type that
        /// GetTypeString reads with a single reader call, including Color, DateTime, string and
        /// byte arrays besides the numeric primitives.
        /// </summary>
        static CSharpCodeProvider()
        {
            LoopCondition = Util.CSharp_LOOP_CONDITION;
            MemberCheckPrefix = Util.CSharp_MEMBER_CHECK_PREFIX;
            KNOWED_TYPES = new Dictionary<Type, string>();
            KNOWED_TYPES[typeof(byte)] = Util.CSharp_NAME_BYTE;
            KNOWED_TYPES[typeof(sbyte)] = Util.CSharp_NAME_SBYTE;
            KNOWED_TYPES[typeof(short)] = Util.CSharp_NAME_INT16;
            KNOWED_TYPES[typeof(ushort)] = Util.CSharp_NAME_UINT16;
            KNOWED_TYPES[typeof(int)] = Util.CSharp_NAME_INT32;
            KNOWED_TYPES[typeof(uint)] = Util.CSharp_NAME_UINT32;
            KNOWED_TYPES[typeof(long)] = Util.CSharp_NAME_INT64;
            KNOWED_TYPES[typeof(ulong)] = Util.CSharp_NAME_UINT64;
            KNOWED_TYPES[typeof(float)] = Util.CSharp_NAME_SINGLE;
            KNOWED_TYPES[typeof(double)] = Util.CSharp_NAME_DOUBLE;
            KNOWED_TYPES[typeof(decimal)] = Util.CSharp_NAME_DECIMAL;
            KNOWED_TYPES[typeof(DateTime)] = Util.CSharp_NAME_DATETIME;
            KNOWED_TYPES[typeof(Color)] = Util.CSharp_NAME_COLOR;
            KNOWED_TYPES[typeof(bool)] = Util.CSharp_NAME_BOOLEAN;
            KNOWED_TYPES[typeof(string)] = Util.CSharp_NAME_STRING;
            KNOWED_TYPES[typeof(char)] = Util.CSharp_NAME_CHAR;
            KNOWED_TYPES[typeof(byte[])] = Util.CSharp_NAME_BYTES;
        }

        /// <summary>
        /// Condition text for the emitted while loops that walk child nodes, used both in the
        /// item-reading and in the member-reading method.
        /// </summary>
        private static readonly string LoopCondition;

        /// <summary>
        /// Prefix placed before a member name in emitted code. It is used for the non-null check
        /// before writing a nested member and for assigning a freshly read nested value.
        /// </summary>
        private static readonly string MemberCheckPrefix;

        private static readonly Dictionary<Type, string> KNOWED_TYPES;

        /// <summary>
        /// A type counts as known when it has a KNOWED_TYPES entry or is any enum. Known types are
        /// read and written inline rather than through a generated method.
        /// </summary>
        protected override bool IsKnowType(Type type)
        {
            return KNOWED_TYPES.ContainsKey(type) || type.IsEnum;
        }
        
        #endregion

        /// <summary>
        /// When true, string members and items use the string-specific write call. Other known
        /// members that declare a default get it appended to their write call as an extra argument.
        /// </summary>
        public bool IgnoreDefaultPropertyValue = true;

        public CSharpCodeProvider()
            : base()
        {
            _ReaderName = Util.CSharp_READER_NAME;
            _WriterName = Util.CSharp_WRITER_NAME;
        }

        /// <summary>
        /// Returns a collection's item type when that item type is known (a KNOWED_TYPES entry, an
        /// enum or Color), otherwise null. Item types of object are rejected. Every result, null
        /// included, is memoized in _ItemTypes.
        /// </summary>
        private Type GetKnownItemType(Type type)
        {
            Type result = null;
            if (_ItemTypes.TryGetValue(type, out result))
            {
                return result;
            }
            Type itemType = DesignUtils.GetCollectionItemType(type, true);
            if (itemType != null && itemType != typeof(object))
            {
                if (IsKnowType(itemType) || itemType.IsEnum || itemType == typeof(Color))
                {
                    result = itemType;
                }
            }
            _ItemTypes[type] = result;
            return result;
        }

        /// <summary>
        /// Emits all code for one type: reader code first into info.ReaderCode, then writer code
        /// into info.WriterCode. Every Begin* call on a writer must be matched by exactly one
        /// EndBlock. The item path and the member path below each close their own nested if, while
        /// and switch blocks before the method's final EndBlock, so any added branch must keep
        /// those counts in step.
        /// </summary>
        protected override void WriteTypeCode(CodeProviderBase.TypeCodeInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException(Util.CSharp_PARAM_INFO);
            }
            // Only types registered directly in base.Types get the extra root entry methods. Types
            // reached only through members or items get just the inner methods.
            bool isRootType = base.Types.Contains(info.ObjectType);
            CodeProviderBase.CodeTextWriter writer = info.ReaderCode;
            // Emitted methods are public when the target type is public or nested public,
            // otherwise internal, so generated code is never more visible than the type it
            // handles.
            string modifier = Util.CSharp_INTERNAL;
            if (info.ObjectType.IsPublic || info.ObjectType.IsNestedPublic)
            {
                modifier = Util.CSharp_PUBLIC;
            }

            // 读取代码
            if (isRootType)
            {
                writer.WriteLine(Util.CSharp_READ_ROOT_COMMENT_PREFIX + info.Name + Util.CSharp_READ_ROOT_COMMENT_SUFFIX);
                writer.BeginBlock(modifier + Util.CSharp_METHOD_READ + info.Name + Util.CSharp_ROOT_READ_MIDDLE
                    + GetTypeName(info.ObjectType) + Util.CSharp_ROOT_READ_END);
                // The root read method sets the CSharp_VAR_IS_ROOT flag to true and then returns
                // through the reader named by _ReaderName.
                writer.DeclareVariable(Util.CSharp_VAR_IS_ROOT, true);
                writer.WriteReturn(Util.CSharp_ROOT_RETURN_PREFIX + info.ObjectType.Name + Util.CSharp_ROOT_RETURN_MIDDLE
                    + _ReaderName + Util.CSharp_ROOT_RETURN_END);
                writer.EndBlock();
            }
            // General read method: it declares a handled flag and checks one condition,
            // CSharp_CONDITION_READ for plain objects or CSharp_CONDITION_LIST for collections.
            // The result is created and returned inside that check; otherwise control falls
            // through to a default return.
            writer.BeginBlock(modifier + Util.CSharp_METHOD_READ + info.Name + Util.CSharp_READ_MIDDLE
                + GetTypeName(info.ObjectType) + Util.CSharp_LEFT_BRACKET + _ReaderName + Util.CSharp_READ_PARAM_END);
            writer.DeclareVariable(Util.CSharp_VAR_HANDLED, false);
            if (info.ItemType == null)
            {
                writer.BeginIf(Util.CSharp_CONDITION_READ);
                writer.DeclareVariable(Util.CSharp_VAR_RESULT, info.ObjectType);
                writer.WriteLine(Util.CSharp_NEW_INSTANCE_PREFIX + info.ObjectType.Name + Util.CSharp_NEW_INSTANCE_END);
            }
            else
            {
                writer.BeginIf(Util.CSharp_CONDITION_LIST);
                writer.DeclareVariable(Util.CSharp_VAR_RESULT, info.ObjectType);
                writer.WriteLine(Util.CSharp_NEW_LIST_PREFIX + GetTypeName(info.ObjectType) + Util.CSharp_NEW_INSTANCE_END);
            }
            writer.WriteReturn(Util.CSharp_VAR_RESULT);
            writer.EndBlock();
            // Value types fall back to a default-value expression built from info.Name and
            // reference types to null, so the fallback return matches the declared return type.
            if (info.ObjectType.IsValueType)
            {
                writer.WriteReturn(Util.CSharp_DEFAULT_VALUE_PREFIX + info.Name + Util.CSharp_STATEMENT_END);
            }
            else
            {
                writer.WriteReturn(Util.CSharp_NULL);
            }
            writer.EndBlock();

            // Plain objects get a members method preceded by a comment line carrying the member
            // count, while collections get an items method instead. Whether info.ItemType is null
            // separates these two shapes throughout this method.
            if (info.ItemType == null)
            {
                writer.WriteLine(Util.CSharp_MEMBER_COUNT_PREFIX + info.Members.Length.ToString() + Util.CSharp_MEMBER_COUNT_SUFFIX);
                writer.BeginBlock(modifier + Util.CSharp_METHOD_READ_MEMBERS + GetTypeName(info.ObjectType) + Util.CSharp_LEFT_BRACKET
                    + _ReaderName + Util.CSharp_PARAM_SEPARATOR + info.Name + Util.CSharp_PARAM_END);
            }
            else
            {
                writer.BeginBlock(modifier + Util.CSharp_METHOD_READ_ITEMS + GetTypeName(info.ObjectType) + Util.CSharp_LEFT_BRACKET
                    + _ReaderName + Util.CSharp_PARAM_SEPARATOR + info.Name + Util.CSharp_PARAM_END);
            }
            writer.DeclareVariable(Util.CSharp_VAR_HANDLED, false);
            writer.DeclareVariable(Util.CSharp_VAR_RESULT, false);
            // For collections the emitted code checks for items, loops until the end-of-list
            // condition breaks out, and reads one item per iteration.
            if (info.ItemType != null)
            {
                writer.BeginIf(Util.CSharp_CONDITION_HAS_ITEMS);
                writer.BeginWhile(LoopCondition);
                writer.BeginIf(Util.CSharp_CONDITION_END_LIST);
                writer.WriteLine(Util.CSharp_BREAK);
                writer.EndBlock();
                // With exactly one derived item type a single if handles every item and no switch
                // is needed. With several, each item type gets its own case in a switch.
                Type[] itemTypes = base.GetDerivedTypes(info.ItemType);
                if (itemTypes.Length == 1)
                {
                    Type itemType = itemTypes[0];
                    // A known single item type is read inline through GetTypeString of the
                    // declared item type and added directly. Any other type is built by its own
                    // generated read method and then added.
                    if (IsKnowType(itemType))
                    {
                        writer.BeginIf(Util.CSharp_CONDITION_IS_TYPE + GetVarName(itemType.Name));
                        writer.WriteLine(Util.CSharp_ADD_ITEM_PREFIX + GetTypeString(info.ItemType) + Util.CSharp_STATEMENT_END);
                        writer.EndBlock();
                    }
                    else
                    {
                        writer.BeginIf(Util.CSharp_CONDITION_IS_ITEM + GetTypeVarName(itemType));
                        writer.DeclareVariable(Util.CSharp_VAR_ITEM, info.ItemType);
                        writer.WriteLine(Util.CSharp_NEW_INSTANCE_PREFIX + GetTypeName(info.ItemType) + Util.CSharp_READ_ITEM_END);
                        writer.WriteLine(Util.CSharp_ADD_ITEM);
                        writer.EndBlock();
                    }
                }
                else
                {
                    writer.BeginIf(Util.CSharp_CONDITION_HAS_CHILDREN);
                    writer.BeginSwitch(Util.CSharp_SWITCH_ITEM_TYPE);
                    foreach (Type itemType in itemTypes)
                    {
                        // Derived types for which GetTypeInfo returns no info produce no case in
                        // the switch.
                        CodeProviderBase.TypeCodeInfo itemInfo = GetTypeInfo(itemType, false);
                        if (itemInfo == null)
                        {
                            continue;
                        }
                        // A null read expression marks a type that is not known, so a full case
                        // block builds the item through its generated read method. A known type
                        // collapses into one line that reads and adds the value. Known types are
                        // keyed by GetVarName of the type's Name, others by GetTypeVarName of the
                        // short C# name, so the two kinds register different variable keys.
                        string readCode = GetTypeString(itemType);
                        if (readCode == null)
                        {
                            writer.BeginCase(GetTypeVarName(itemType));
                            writer.DeclareVariable(Util.CSharp_VAR_ITEM, itemType);
                            writer.WriteLine(Util.CSharp_NEW_INSTANCE_PREFIX + GetTypeName(itemType) + Util.CSharp_READ_ITEM_END);
                            writer.WriteLine(Util.CSharp_ADD_ITEM);
                            writer.EndBlock();
                            writer.WriteLine(Util.CSharp_BREAK);
                        }
                        else
                        {
                            writer.WriteLine(Util.CSharp_CASE + GetVarName(itemType.Name) + Util.CSharp_CASE_ADD_MIDDLE
                                + readCode + Util.CSharp_CASE_ADD_END);
                        }
                    }
                    // Closes the switch and then the has-children if.
                    writer.EndBlock();
                    writer.EndBlock();
                }
                // Closes the while loop and then the outer has-items if.
                writer.EndBlock();
                writer.EndBlock();
            }
            else
            {
                // Plain objects loop over child nodes until the end-element condition is met. Each
                // element is dispatched on its name through a switch with one case per member.
                writer.BeginIf(Util.CSharp_CONDITION_HAS_CHILDREN);
                writer.BeginWhile(LoopCondition);
                writer.BeginIf(Util.CSharp_CONDITION_END_ELEMENT);
                writer.WriteLine(Util.CSharp_BREAK);
                writer.EndBlock();
                writer.BeginElseIf(Util.CSharp_CONDITION_IS_ELEMENT);
                writer.WriteLine(Util.CSharp_READ_ELEMENT_NAME);
                writer.BeginSwitch(Util.CSharp_SWITCH_EXPRESSION);
                foreach (CodeProviderBase.ValueMemberInfo member in info.Members)
                {
                    // Members with a read expression (known types and enums) are assigned in a
                    // single line. All other members get a block that reads a nested value and
                    // assigns it through MemberCheckPrefix.
                    string readCode = GetTypeString(member.ValueType);
                    if (readCode != null)
                    {
                        writer.WriteLine(Util.CSharp_CASE + GetVarName(member.Name) + Util.CSharp_CASE_ASSIGN_MIDDLE
                            + member.Name + Util.CSharp_EQUALS_TEXT + readCode + Util.CSharp_CASE_ASSIGN_END);
                    }
                    else
                    {
                        writer.BeginBlock(Util.CSharp_CASE + GetVarName(member.Name) + Util.CSharp_CASE_END);
                        CodeProviderBase.TypeCodeInfo memberInfo = GetTypeInfo(member.ValueType, false);
                        writer.BeginIf(Util.CSharp_CONDITION_READ);
                        writer.DeclareVariable(Util.CSharp_VAR_VALUE, member.ValueType);
                        // Collection-typed members use the list-creating form and others the
                        // instance-creating form, mirroring the same split in the general read
                        // method above.
                        if (DesignUtils.GetCollectionItemType(member.ValueType, true) == null)
                        {
                            writer.WriteLine(Util.CSharp_NEW_INSTANCE_PREFIX + GetTypeName(member.ValueType) + Util.CSharp_READ_OBJECT_END);
                        }
                        else
                        {
                            writer.WriteLine(Util.CSharp_NEW_LIST_PREFIX + GetTypeName(member.ValueType) + Util.CSharp_READ_OBJECT_END);
                        }
                        writer.WriteLine(MemberCheckPrefix + member.Name + Util.CSharp_ASSIGN_VALUE_END);
                        writer.EndBlock();
                        writer.EndBlock();
                        writer.WriteLine(Util.CSharp_BREAK);
                    }
                }
                // These four EndBlock calls close, in order, the switch, the else-if on elements,
                // the while loop and the outer has-children if.
                writer.EndBlock();
                writer.EndBlock();
                writer.EndBlock();
                writer.EndBlock();
            }
            writer.EndBlock();

            // 输出代码
            writer = info.WriterCode;
            // The root write method returns null for a null instance before any writer is created.
            // Otherwise it creates a writer, calls the type's write method and returns the
            // writer's result.
            if (isRootType)
            {
                writer.WriteLine(Util.CSharp_WRITE_ROOT_COMMENT_PREFIX + info.Name + Util.CSharp_WRITE_ROOT_COMMENT_SUFFIX);
                writer.BeginBlock(modifier + Util.CSharp_METHOD_WRITE_ROOT + GetTypeName(info.ObjectType) + Util.CSharp_LEFT_BRACKET
                    + info.Name + Util.CSharp_PARAM_END);
                writer.BeginIf(Util.CSharp_CONDITION_NULL_INSTANCE);
                writer.WriteReturn(Util.CSharp_NULL);
                writer.EndBlock();
                writer.WriteLine(Util.CSharp_CREATE_WRITER_PREFIX + _WriterName + Util.CSharp_CREATE_WRITER_SUFFIX);
                writer.WriteLine(Util.CSharp_CALL_WRITE + GetTypeName(info.ObjectType) + Util.CSharp_WRITE_ROOT_CALL_END);
                writer.WriteReturn(Util.CSharp_WRITER_RESULT);
                writer.EndBlock();
            }
            if (info.ItemType == null)
            {
                // Only plain objects get the member-count comment line before their write method.
                writer.WriteLine(Util.CSharp_WRITE_COUNT_PREFIX + info.Members.Length.ToString() + Util.CSharp_WRITE_COUNT_SUFFIX);
            }
            writer.BeginBlock(modifier + Util.CSharp_METHOD_WRITE + GetTypeName(info.ObjectType) + Util.CSharp_LEFT_BRACKET
                + _WriterName + Util.CSharp_WRITE_PARAM_SEPARATOR + info.Name + Util.CSharp_PARAM_END);
            writer.DeclareVariable(Util.CSharp_VAR_RESULT, false);
            writer.DeclareVariable(Util.CSharp_VAR_FLAG_WRITE, false);
            if (info.ItemType != null)
            {
                CodeProviderBase.TypeCodeInfo itemTypeInfo = GetTypeInfo(info.ItemType, false);
                // Collections are written between a start-list call tagged with the type's
                // variable and an end-list call, with one write per item inside a foreach over the
                // item type.
                writer.WriteLine(Util.CSharp_WRITE_START_LIST + GetTypeVarName(info.ObjectType) + Util.CSharp_STATEMENT_END);
                writer.BeginForEach(CodeProviderBase.GetCodeTypeName(info.ItemType) + Util.CSharp_FOREACH_END);
                List<Type> itemTypes = new List<Type>(base.GetDerivedTypes(info.ItemType));
                if (itemTypes.Count == 1)
                {
                    Type itemType = itemTypes[0];
                    if (IsKnowType(itemType))
                    {
                        // String items use the string-specific write call only while
                        // IgnoreDefaultPropertyValue is true; otherwise they use the general write
                        // call.
                        if (itemType == typeof(string))
                        {
                            if (IgnoreDefaultPropertyValue)
                            {
                                writer.WriteLine(Util.CSharp_WRITE_STRING_VALUE + GetVarName(itemType.Name) + Util.CSharp_WRITE_ITEM_VALUE_END);
                            }
                            else
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + GetVarName(itemType.Name) + Util.CSharp_WRITE_ITEM_VALUE_END);
                            }
                        }
                        else if (itemType.IsEnum)
                        {
                            // Enum items are written with the enum's underlying type name from
                            // GetEnumBaseTypeName spliced into the call.
                            string baseTypeName = GetEnumBaseTypeName(itemType);
                            writer.WriteLine(Util.CSharp_WRITE_VALUE + GetVarName(itemType.Name) + Util.CSharp_WRITE_ENUM_MIDDLE
                                + baseTypeName + Util.CSharp_WRITE_ITEM_END);
                        }
                        else
                        {
                            writer.WriteLine(Util.CSharp_WRITE_VALUE + GetVarName(itemType.Name) + Util.CSharp_WRITE_ITEM_VALUE_END);
                        }
                    }
                    else
                    {
                        // A single item type that is not known is written by calling its generated
                        // write method, passing the C# type name from DesignUtils.
                        writer.WriteLine(Util.CSharp_CALL_WRITE + GetTypeName(itemType) + Util.CSharp_WRITE_ITEM_MIDDLE
                            + DesignUtils.GetCSharpTypeName(itemType) + Util.CSharp_WRITE_ITEM_END);
                    }
                }
                else
                {
                    // Several derived item types form an if/else-if chain on each type's FullName,
                    // in the order GetDerivedTypes returns them. Each branch is closed before the
                    // next else-if is opened.
                    bool first = true;
                    foreach (Type itemType in itemTypes)
                    {
                        CodeProviderBase.TypeCodeInfo itemInfo = GetTypeInfo(itemType, false);
                        if (first)
                        {
                            first = false;
                            writer.BeginIf(Util.CSharp_CONDITION_ITEM_TYPE + itemType.FullName);
                        }
                        else
                        {
                            writer.BeginElseIf(Util.CSharp_CONDITION_ITEM_TYPE + itemType.FullName);
                        }
                        writer.WriteLine(Util.CSharp_CALL_WRITE + GetTypeName(itemType) + Util.CSharp_WRITE_ITEM_MIDDLE
                            + DesignUtils.GetCSharpTypeName(itemType) + Util.CSharp_WRITE_ITEM_END);
                        writer.EndBlock();
                    }
                }
                writer.EndBlock();
                writer.WriteLine(Util.CSharp_WRITE_END_LIST);
            }
            else
            {
                // Plain objects are written as one element tagged with the variable for the type's
                // Name, containing one write per member in info.Members order.
                writer.WriteLine(Util.CSharp_WRITE_START_ELEMENT + GetVarName(info.ObjectType.Name) + Util.CSharp_STATEMENT_END);
                foreach (CodeProviderBase.ValueMemberInfo member in info.Members)
                {
                    string varName = GetVarName(member.Name);
                    // Known types, enums and Color are written inline with a single write call.
                    // Everything else goes to the nested-member branch below.
                    if (IsKnowType(member.ValueType) || member.ValueType.IsEnum || member.ValueType == typeof(Color))
                    {
                        // Strings never get a default argument here. IgnoreDefaultPropertyValue
                        // only selects the string-specific call, and the member is done after
                        // that.
                        if (member.ValueType == typeof(string))
                        {
                            if (IgnoreDefaultPropertyValue)
                            {
                                writer.WriteLine(Util.CSharp_WRITE_STRING_VALUE + varName + Util.CSharp_WRITE_VALUE_MIDDLE
                                    + member.Name + Util.CSharp_STATEMENT_END);
                            }
                            else
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + varName + Util.CSharp_WRITE_VALUE_MIDDLE
                                    + member.Name + Util.CSharp_STATEMENT_END);
                            }
                            continue;
                        }
                        string defaultValue = null;
                        if (IgnoreDefaultPropertyValue)
                        {
                            // Byte arrays never get a default argument, even when one is declared.
                            bool hasDefaultValue = member.HasDefaultValue && member.ValueType != typeof(byte[]);
                            if (hasDefaultValue)
                            {
                                // Branch order matters here. DateTime is tested before the null
                                // check, and the null check comes before bool, enum, Color and the
                                // numeric types, so a null default for any of those yields
                                // CSharp_NULL.
                                if (member.ValueType == typeof(DateTime))
                                {
                                    // A DateTime default is emitted as its Ticks count, a plain
                                    // long literal rather than a date expression.
                                    defaultValue = ((DateTime)member.DefaultValue).Ticks.ToString();
                                }
                                else if (member.DefaultValue == null)
                                {
                                    defaultValue = Util.CSharp_NULL;
                                }
                                else if (member.ValueType == typeof(bool))
                                {
                                    // Boolean.ToString gives True or False, so lowering it yields
                                    // the C# literals true and false.
                                    defaultValue = member.DefaultValue.ToString().ToLower();
                                }
                                else if (member.ValueType.IsEnum)
                                {
                                    // Flag combinations format as several names joined by a comma
                                    // and space. For example, combining members with values 1 and
                                    // 2 is caught by this test and emitted as 3 via
                                    // Convert.ToInt64. A single member name becomes the type name,
                                    // separator and member name. Either form is then prefixed with
                                    // a cast to the enum's underlying type.
                                    defaultValue = member.DefaultValue.ToString();
                                    if (defaultValue.IndexOf(' ') >= 0 || defaultValue.IndexOf(',') >= 0)
                                    {
                                        defaultValue = Convert.ToInt64(member.DefaultValue).ToString();
                                    }
                                    else
                                    {
                                        defaultValue = member.ValueTypeName + Util.CSharp_ENUM_MEMBER_SEPARATOR + member.DefaultValue.ToString();
                                    }
                                    defaultValue = Util.CSharp_LEFT_BRACKET + GetEnumBaseTypeName(member.ValueType) + Util.CSharp_CAST_END + defaultValue;
                                }
                                else if (member.ValueType == typeof(Color))
                                {
                                    // A Color default becomes its 32-bit ARGB integer; opaque red,
                                    // for instance, gives -65536.
                                    defaultValue = ((Color)member.DefaultValue).ToArgb().ToString();
                                }
                                else if (member.ValueType == typeof(double))
                                {
                                    // Floating-point and decimal defaults are formatted with the
                                    // invariant culture, so the literal always uses '.' as the
                                    // decimal separator. For example, 1.5 stays 1.5 even under a
                                    // culture that writes 1,5. Each type gets its own literal
                                    // prefix.
                                    defaultValue = Util.CSharp_DOUBLE_PREFIX + Convert.ToString(member.DefaultValue, CultureInfo.InvariantCulture);
                                }
                                else if (member.ValueType == typeof(decimal))
                                {
                                    defaultValue = Util.CSharp_DECIMAL_PREFIX + Convert.ToString(member.DefaultValue, CultureInfo.InvariantCulture);
                                }
                                else if (member.ValueType == typeof(float))
                                {
                                    defaultValue = Util.CSharp_SINGLE_PREFIX + Convert.ToString(member.DefaultValue, CultureInfo.InvariantCulture);
                                }
                                else if (member.ValueType == typeof(char))
                                {
                                    // A char default is wrapped in CSharp_CHAR_QUOTE on both sides
                                    // to form a character literal.
                                    defaultValue = Util.CSharp_CHAR_QUOTE + member.DefaultValue.ToString() + Util.CSharp_CHAR_QUOTE;
                                }
                                else
                                {
                                    // Remaining known types, such as the integer kinds, use their
                                    // plain ToString text as the literal.
                                    defaultValue = member.DefaultValue.ToString();
                                }
                            }
                        }
                        // Enum members are written through a cast to their underlying type. When a
                        // default exists, it is appended after CSharp_WRITE_DEFAULT_SEPARATOR in
                        // both the enum and the non-enum branches.
                        if (member.ValueType.IsEnum)
                        {
                            string baseTypeName = GetEnumBaseTypeName(member.ValueType);
                            if (defaultValue == null)
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + varName + Util.CSharp_WRITE_ENUM_CAST_START + baseTypeName
                                    + Util.CSharp_WRITE_ENUM_CAST_END + member.Name + Util.CSharp_STATEMENT_END);
                            }
                            else
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + varName + Util.CSharp_WRITE_ENUM_CAST_START + baseTypeName
                                    + Util.CSharp_WRITE_ENUM_CAST_END + member.Name + Util.CSharp_WRITE_DEFAULT_SEPARATOR + defaultValue + Util.CSharp_STATEMENT_END);
                            }
                        }
                        else
                        {
                            if (defaultValue == null)
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + varName + Util.CSharp_WRITE_VALUE_MIDDLE
                                    + member.Name + Util.CSharp_STATEMENT_END);
                            }
                            else
                            {
                                writer.WriteLine(Util.CSharp_WRITE_VALUE + varName + Util.CSharp_WRITE_VALUE_MIDDLE
                                    + member.Name + Util.CSharp_WRITE_DEFAULT_SEPARATOR + defaultValue + Util.CSharp_STATEMENT_END);
                            }
                        }
                    }
                    else
                    {
                        // Other members are written only when GetTypeInfo returns info for their
                        // type. The emitted code wraps a start-member call, the nested write call
                        // and an end-member call in a non-null check. Members whose type yields no
                        // info emit nothing in the write method.
                        CodeProviderBase.TypeCodeInfo memberInfo = GetTypeInfo(member.ValueType, false);
                        if (memberInfo != null)
                        {
                            writer.BeginIf(MemberCheckPrefix + member.Name + Util.CSharp_NOT_NULL_END);
                            writer.WriteLine(Util.CSharp_WRITE_START_MEMBER + varName + Util.CSharp_STATEMENT_END);
                            writer.WriteLine(Util.CSharp_CALL_WRITE + GetTypeName(memberInfo.ObjectType) + Util.CSharp_WRITE_MEMBER_MIDDLE
                                + member.Name + Util.CSharp_STATEMENT_END);
                            writer.WriteLine(Util.CSharp_WRITE_END_MEMBER);
                            writer.EndBlock();
                        }
                    }
                }
                writer.WriteLine(Util.CSharp_WRITE_END_ELEMENT);
            }
            writer.EndBlock();
        }

        /// <summary>
        /// Returns the short C# type name with '&lt;' and '&gt;' replaced by '_', so it can be
        /// spliced into a method name; for example, a short name List&lt;Foo&gt; becomes List_Foo_.
        /// </summary>
        private string GetTypeName(Type vtype)
        {
            string stype = DesignUtils.GetCSharpTypeShortName( vtype );
            stype = stype.Replace('<', '_');
            stype = stype.Replace('>', '_');
            return stype;
        }

        /// <summary>
        /// Returns the inline read expression for a type, or null when the type needs a generated
        /// read method. Known types map to READ_METHOD_PREFIX plus their KNOWED_TYPES name. Enums
        /// read their underlying integer and cast it to the enum's FullName. Every other type falls
        /// through with stype still null.
        /// </summary>
        private string GetTypeString(Type type)
        {
            string stype = null;
            if (KNOWED_TYPES.TryGetValue(type, out stype))
            {
                return Util.CSharp_READ_METHOD_PREFIX + stype;
            }

            if (type.IsEnum)
            {
                string baseTypeName = GetEnumBaseTypeName(type);
                // Only byte, Int32, Int64 and Int16 underlying types are matched; any other
                // underlying type is read as Int32.
                if (baseTypeName == Util.CSharp_ENUM_BASE_BYTE)
                {
                    stype = Util.CSharp_NAME_BYTE;
                }
                else if (baseTypeName == Util.CSharp_ENUM_BASE_INT32)
                {
                    stype = Util.CSharp_NAME_INT32;
                }
                else if (baseTypeName == Util.CSharp_ENUM_BASE_INT64)
                {
                    stype = Util.CSharp_NAME_INT64;
                }
                else if (baseTypeName == Util.CSharp_ENUM_BASE_INT16)
                {
                    stype = Util.CSharp_NAME_INT16;
                }
                else
                {
                    stype = Util.CSharp_NAME_INT32;
                }
                stype = Util.CSharp_LEFT_BRACKET + type.FullName + Util.CSharp_ENUM_CAST_END + stype;
            }

            return stype;
        }

        /// <summary>
        /// When no namespace is set, it defaults to the namespace of the first registered type,
        /// provided at least one type is registered. The header text carries this provider's full
        /// type name, and the generated class is always public.
        /// </summary>
        protected override string GenerateCode()
        {
            if (string.IsNullOrEmpty(NameSpace))
            {
                if (base.Types.Count > 0)
                {
                    NameSpace = base.Types[0].Namespace;
                }
            }
            HeaderText = Util.CSharp_HEADER_PREFIX + GetType().FullName + Util.CSharp_HEADER_SUFFIX;
            base.ClassModifier = Util.CSharp_PUBLIC;
            return base.GenerateCode();
        }

        /// <summary>
        /// Emits a header with the variable count, then one line per registered name giving the
        /// variable name, its hash id and the original name, then a footer. Lines follow the
        /// SortedDictionary key order under the default string comparer.
        /// </summary>
        protected override void WriteVariables(CodeProviderBase.CodeTextWriter writer)
        {
            writer.WriteLine(Util.CSharp_VARS_HEADER_PREFIX + _Vars.Count.ToString() + Util.CSharp_VARS_HEADER_SUFFIX);
            foreach (KeyValuePair<string, idItem> kip in _Vars)
            {
                writer.WriteLine(Util.CSharp_VAR_LINE_PREFIX + kip.Value.name + Util.CSharp_EQUALS_TEXT
                    + kip.Value.id.ToString() + Util.CSharp_VAR_LINE_MIDDLE + kip.Key);
            }
            writer.WriteLine(Util.CSharp_VARS_FOOTER);
        }

        /// <summary>
        /// Builds a variable from the short C# type name rather than Type.Name, so it registers a
        /// different key than GetVarName(type.Name) would for the same type.
        /// </summary>
        private string GetTypeVarName(Type type)
        {
            return GetVarName(DesignUtils.GetCSharpTypeShortName(type));
        }
    }
}
