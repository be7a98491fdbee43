using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// A parameter list as C# text, e.g. "int index, ref string text".
        /// </summary>
        /// <param name="parameters">parameters</param>
        /// <param name="withName">write each parameter's name after its type</param>
        public static string GetParameterCSharpString(ParameterInfo[] parameters, bool withName)
        {
            StringBuilder builder = new StringBuilder();
            if (parameters != null)
            {
                foreach (ParameterInfo p in parameters)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(", ");
                    }
                    Type type = p.ParameterType;
                    if (type.IsByRef)
                    {
                        builder.Append(p.IsOut ? "out " : "ref ");
                        type = type.GetElementType();
                    }
                    else if (p.IsDefined(typeof(ParamArrayAttribute), false))
                    {
                        builder.Append("params ");
                    }
                    builder.Append(CSharpName(type));
                    if (withName)
                    {
                        builder.Append(' ');
                        builder.Append(p.Name);
                    }
                }
            }
            return builder.ToString();
        }

        private static string CSharpName(Type type)
        {
            if (type.IsArray)
            {
                return CSharpName(type.GetElementType()) + "[" + new string(',', type.GetArrayRank() - 1) + "]";
            }
            if (type.IsGenericType)
            {
                string name = type.Name;
                int index = name.IndexOf('`');
                if (index > 0)
                {
                    name = name.Substring(0, index);
                }
                StringBuilder builder = new StringBuilder(name);
                builder.Append('<');
                Type[] args = type.GetGenericArguments();
                for (int i = 0; i < args.Length; i++)
                {
                    if (i > 0)
                    {
                        builder.Append(", ");
                    }
                    builder.Append(CSharpName(args[i]));
                }
                builder.Append('>');
                return builder.ToString();
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return "bool";
                case TypeCode.Byte: return "byte";
                case TypeCode.SByte: return "sbyte";
                case TypeCode.Char: return "char";
                case TypeCode.Int16: return "short";
                case TypeCode.UInt16: return "ushort";
                case TypeCode.Int32: return type.IsEnum ? type.Name : "int";
                case TypeCode.UInt32: return "uint";
                case TypeCode.Int64: return "long";
                case TypeCode.UInt64: return "ulong";
                case TypeCode.Single: return "float";
                case TypeCode.Double: return "double";
                case TypeCode.Decimal: return "decimal";
                case TypeCode.String: return "string";
            }
            if (type == typeof(object))
            {
                return "object";
            }
            if (type == typeof(void))
            {
                return "void";
            }
            return type.Name;
        }

        /// <summary>
        /// Edits an enum value in a drop-down list under the property grid's cell. Each item shows
        /// the member's description (DescriptionAttribute) when it has one, else its name.
        /// </summary>
        /// <returns>the member picked, or value when nothing was picked</returns>
        internal static object z0zfk(ITypeDescriptorContext context, IServiceProvider provider, object value, Type enumType)
        {
            IWindowsFormsEditorService service = provider == null ? null
                : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (service == null)
            {
                return value;
            }
            using (ListBox list = new ListBox())
            {
                list.BorderStyle = BorderStyle.None;
                foreach (string name in Enum.GetNames(enumType))
                {
                    FieldInfo field = enumType.GetField(name);
                    DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                    string text = description == null || string.IsNullOrEmpty(description.Description) ? name : description.Description;
                    int index = list.Items.Add(new EnumItem(text, Enum.Parse(enumType, name)));
                    if (value != null && Enum.Parse(enumType, name).Equals(value))
                    {
                        list.SelectedIndex = index;
                    }
                }
                list.Height = Math.Min(list.Items.Count, 12) * list.ItemHeight + 4;
                list.Click += delegate { service.CloseDropDown(); };
                service.DropDownControl(list);
                EnumItem item = list.SelectedItem as EnumItem;
                return item == null ? value : item.Value;
            }
        }

        private sealed class EnumItem
        {
            public readonly string Text;
            public readonly object Value;

            public EnumItem(string text, object value)
            {
                this.Text = text;
                this.Value = value;
            }

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
