using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using RenraNia.Design;

namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// 代码生成器基础类。Gathers the registered types with every member type and item type
    /// they reach, lets the derived provider write the read and write code of each one, and
    /// joins that code into one class in one namespace.
    /// </summary>
    internal abstract class CodeProviderBase
    {
        private readonly List<Type> _Types = new List<Type>();

        private readonly Dictionary<Type, TypeCodeInfo> _Infos = new Dictionary<Type, TypeCodeInfo>();

        /// <summary>
        /// The root types code is generated for.
        /// </summary>
        public List<Type> Types
        {
            get { return _Types; }
        }

        /// <summary>
        /// Namespace of the generated class.
        /// </summary>
        public string NameSpace = null;

        /// <summary>
        /// Text written at the top of the generated code.
        /// </summary>
        public string HeaderText = null;

        /// <summary>
        /// Modifier written before the generated class.
        /// </summary>
        public string ClassModifier = null;

        /// <summary>
        /// True for types that have their own read and write call and need no generated method.
        /// </summary>
        protected virtual bool IsKnowType(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type.IsEnum;
        }

        /// <summary>
        /// Writes the read code and the write code of one type.
        /// </summary>
        protected abstract void WriteTypeCode(TypeCodeInfo info);

        /// <summary>
        /// Writes the variables the type code uses, ahead of that code.
        /// </summary>
        protected virtual void WriteVariables(CodeTextWriter writer)
        {
        }

        /// <summary>
        /// The info of a type; with create, made (with the infos of the types it reaches) when
        /// it is not yet there. Known types have no info.
        /// </summary>
        protected TypeCodeInfo GetTypeInfo(Type type, bool create)
        {
            if (type == null || IsKnowType(type))
            {
                return null;
            }
            TypeCodeInfo info = null;
            if (_Infos.TryGetValue(type, out info) || create == false)
            {
                return info;
            }
            info = new TypeCodeInfo(type);
            _Infos[type] = info;
            if (info.ItemType != null)
            {
                foreach (Type itemType in GetDerivedTypes(info.ItemType))
                {
                    GetTypeInfo(itemType, true);
                }
            }
            else
            {
                foreach (ValueMemberInfo member in info.Members)
                {
                    GetTypeInfo(member.ValueType, true);
                }
            }
            return info;
        }

        /// <summary>
        /// The type itself when it can be created, and every registered type that derives from it.
        /// </summary>
        protected Type[] GetDerivedTypes(Type type)
        {
            List<Type> result = new List<Type>();
            if (type.IsAbstract == false && type.IsInterface == false)
            {
                result.Add(type);
            }
            foreach (Type t in _Types)
            {
                if (t != type && type.IsAssignableFrom(t) && t.IsAbstract == false && result.Contains(t) == false)
                {
                    result.Add(t);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Name of the underlying type of an enum, as the generated code casts it.
        /// </summary>
        protected static string GetEnumBaseTypeName(Type enumType)
        {
            Type baseType = Enum.GetUnderlyingType(enumType);
            if (baseType == typeof(byte))
            {
                return Util.CSharp_ENUM_BASE_BYTE;
            }
            else if (baseType == typeof(short))
            {
                return Util.CSharp_ENUM_BASE_INT16;
            }
            else if (baseType == typeof(int))
            {
                return Util.CSharp_ENUM_BASE_INT32;
            }
            else if (baseType == typeof(long))
            {
                return Util.CSharp_ENUM_BASE_INT64;
            }
            return DesignUtils.GetCSharpTypeName(baseType);
        }

        /// <summary>
        /// Name of the type as written in code.
        /// </summary>
        public static string GetCodeTypeName(Type type)
        {
            return DesignUtils.GetCSharpTypeName(type);
        }

        /// <summary>
        /// Generates the code of every registered type and joins it into one class.
        /// </summary>
        protected virtual string GenerateCode()
        {
            _Infos.Clear();
            foreach (Type type in _Types)
            {
                GetTypeInfo(type, true);
            }
            List<TypeCodeInfo> infos = new List<TypeCodeInfo>(_Infos.Values);
            foreach (TypeCodeInfo info in infos)
            {
                WriteTypeCode(info);
            }
            CodeTextWriter writer = new CodeTextWriter();
            if (string.IsNullOrEmpty(HeaderText) == false)
            {
                writer.WriteLine(HeaderText);
            }
            bool hasNameSpace = string.IsNullOrEmpty(NameSpace) == false;
            if (hasNameSpace)
            {
                writer.BeginBlock("namespace " + NameSpace);
            }
            writer.BeginBlock((ClassModifier == null ? string.Empty : ClassModifier + " ") + "partial class " + GetType().Name);
            WriteVariables(writer);
            foreach (TypeCodeInfo info in infos)
            {
                writer.WriteText(info.ReaderCode.ToString());
                writer.WriteText(info.WriterCode.ToString());
            }
            writer.EndBlock();
            if (hasNameSpace)
            {
                writer.EndBlock();
            }
            return writer.ToString();
        }

        /// <summary>
        /// A type code is generated for: its members, or its item type when it is a collection,
        /// and the text its read and write code goes to.
        /// </summary>
        internal class TypeCodeInfo
        {
            public TypeCodeInfo(Type type)
            {
                this.ObjectType = type;
                this.Name = DesignUtils.GetCSharpTypeShortName(type).Replace('<', '_').Replace('>', '_').Replace(',', '_').Replace(' ', '_');
                Type itemType = DesignUtils.GetCollectionItemType(type, true);
                this.ItemType = itemType == typeof(object) ? null : itemType;
                List<ValueMemberInfo> members = new List<ValueMemberInfo>();
                if (this.ItemType == null)
                {
                    foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                        {
                            members.Add(new ValueMemberInfo(p, p.PropertyType));
                        }
                    }
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (f.IsInitOnly == false)
                        {
                            members.Add(new ValueMemberInfo(f, f.FieldType));
                        }
                    }
                }
                this.Members = members.ToArray();
            }

            public readonly Type ObjectType;

            /// <summary>
            /// Identifier form of the type's name.
            /// </summary>
            public readonly string Name;

            /// <summary>
            /// Item type of a collection; null for a plain object.
            /// </summary>
            public readonly Type ItemType;

            public readonly ValueMemberInfo[] Members;

            public readonly CodeTextWriter ReaderCode = new CodeTextWriter();

            public readonly CodeTextWriter WriterCode = new CodeTextWriter();
        }

        /// <summary>
        /// A public read-write property or field, with its declared default value.
        /// </summary>
        internal class ValueMemberInfo
        {
            public ValueMemberInfo(MemberInfo member, Type valueType)
            {
                this.Name = member.Name;
                this.ValueType = valueType;
                this.ValueTypeName = GetCodeTypeName(valueType);
                DefaultValueAttribute attr = (DefaultValueAttribute)Attribute.GetCustomAttribute(member, typeof(DefaultValueAttribute));
                if (attr != null)
                {
                    this.HasDefaultValue = true;
                    this.DefaultValue = attr.Value;
                }
            }

            public readonly string Name;

            public readonly Type ValueType;

            public readonly string ValueTypeName;

            public readonly bool HasDefaultValue;

            public readonly object DefaultValue;
        }

        /// <summary>
        /// Writes C# code lines, indenting each block it opens.
        /// </summary>
        internal class CodeTextWriter
        {
            private readonly StringBuilder _Text = new StringBuilder();

            private int _Indent = 0;

            public void WriteLine(string text)
            {
                _Text.Append(' ', _Indent * 4);
                _Text.AppendLine(text);
            }

            /// <summary>
            /// Writes text already laid out, each line at the current indent.
            /// </summary>
            public void WriteText(string text)
            {
                foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
                {
                    if (line.Length > 0)
                    {
                        WriteLine(line);
                    }
                }
            }

            public void BeginBlock(string header)
            {
                WriteLine(header);
                WriteLine("{");
                _Indent++;
            }

            public void EndBlock()
            {
                if (_Indent > 0)
                {
                    _Indent--;
                }
                WriteLine("}");
            }

            public void BeginIf(string condition)
            {
                BeginBlock("if (" + condition + ")");
            }

            public void BeginElseIf(string condition)
            {
                BeginBlock("else if (" + condition + ")");
            }

            public void BeginWhile(string condition)
            {
                BeginBlock("while (" + condition + ")");
            }

            public void BeginSwitch(string expression)
            {
                BeginBlock("switch (" + expression + ")");
            }

            public void BeginCase(string label)
            {
                BeginBlock("case " + label + ":");
            }

            public void BeginForEach(string expression)
            {
                BeginBlock("foreach (" + expression + ")");
            }

            /// <summary>
            /// Declares a bool variable with its first value.
            /// </summary>
            public void DeclareVariable(string name, bool value)
            {
                WriteLine("bool " + name + " = " + (value ? "true" : "false") + ";");
            }

            /// <summary>
            /// Declares a variable of the type holding its default value.
            /// </summary>
            public void DeclareVariable(string name, Type type)
            {
                string typeName = GetCodeTypeName(type);
                WriteLine(typeName + " " + name + " = default(" + typeName + ");");
            }

            public void WriteReturn(string expression)
            {
                WriteLine("return " + expression + ";");
            }

            public override string ToString()
            {
                return _Text.ToString();
            }
        }
    }
}
