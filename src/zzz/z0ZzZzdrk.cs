/*
 * Describes reflected types and their members for other code to use. z0ZzZzark.z0zfk(context)
 * inspects its Type once. A collection gets only its item type registered through the context. An
 * enum gets one member per public static field. Any other type gets one z0ZzZzdrk per public,
 * readable and writable, non-indexed property, picks up XmlType and XmlInclude attributes, and in
 * the context's declared-only mode records names redeclared over base members. Both classes sort
 * by name through CompareTo, so member lists come out ordered by property or field name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class z0ZzZzdrk : IComparable<z0ZzZzdrk>
    {
        /// <summary>
        /// Every field of this record is readonly. The instances built here come either from a
        /// PropertyInfo plus the context or from an enum FieldInfo.
        /// </summary>
        private readonly string aliasName;

        private readonly object memberValue;

        private readonly string valueText;

        private readonly z0ZzZzsrk memberKind;

        private readonly string name;

        private readonly PropertyInfo property;


        /// <summary>
        /// Returns the alias when it is non-null and non-empty, otherwise the plain name. For
        /// example, alias "" with name "Title" gives "Title".
        /// </summary>
        public string z0zfk()
        {
            if (this.aliasName != null 
                && this.aliasName.Length > 0 )
            {
                return this.aliasName;
            }
            return this.name ;
        }

        private readonly bool flag;


        /// <summary>
        /// Orders by name using culture-sensitive string.Compare, which members.Sort() in z0ZzZzark
        /// relies on. A null other throws, because other.z0adk() is called on it.
        /// </summary>
        public int CompareTo(z0ZzZzdrk other)
        {
            return string.Compare(this.z0adk(), other.z0adk());
        }
        private readonly List<z0ZzZzgrk> items;

        private readonly z0ZzZzark valueClass;

        public string z0ldk()
        {
            return aliasName;
        }

        public z0ZzZzark z0kdk()
        {
            return valueClass;
        }

        public object z0jdk()
        {
            return this.memberValue;
        }

        public z0ZzZzsrk z0hdk()
        {
            return this.memberKind;
        }

        public List<z0ZzZzgrk> z0gdk()
        {
            return this.items;
        }

        private readonly string remark;

        public PropertyInfo z0fdk()
        {
            return this.property;
        }

        public override string ToString()
        {
            return this.z0adk(); 
        }

        public bool z0ddk()
        {
            return this.flag;
        }

        public string z0sdk()
        {
            return this.remark;
        }

        internal string z0adk()
        {
            return name;
        }

        public string z0qdk()
        {
            return this.valueText;
        }

        public string z0wdk()
        {
            return this.name;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class z0ZzZzark : IComparable<z0ZzZzark>
    {
        /// <summary>
        /// Stays null for collection types, because z0zfk(context) returns before creating it. For
        /// every other type it is filled and then sorted by name.
        /// </summary>
        private List<z0ZzZzdrk> members = null;

        /// <summary>
        /// Left null rather than empty when no base member name matches, so callers of z0fdk must
        /// check for null.
        /// </summary>
        private string[] redeclaredNames = null;

        private z0ZzZzark itemClass = null;

        private Type itemType = null;

        /// <summary>
        /// Set only through z0zfk(z0ZzZzark). The base-chain walk in z0zfk(context) stops at the
        /// first descriptor where this is null.
        /// </summary>
        private z0ZzZzark baseClass = null;

        private string xmlTypeName = null;

        public Type z0zfk()
        {
            return itemType;
        }

        public z0ZzZzark z0ldk()
        {
            return itemClass;
        }

        public override string ToString()
        {
            // Joins the name, the separator constant z0ZzZzmxg.z0lak and the full name of the
            // described type.
            return name + z0ZzZzmxg.z0lak + this.z0kdk().FullName; 
        }

        internal void z0zfk(z0ZzZzfrk context)
        {
            // A collection type is described only by its item type. The item type is registered
            // through the context under a label built from this type's name, and no member list is
            // built.
            this.itemType = RenraNia.Design.DesignUtils.GetCollectionItemType(this.classType, true);
            if (this.itemType != null)
            {
                this.itemClass = context.z0ldk(this.itemType, this.classType.Name + z0ZzZzjjf.z0rak);
                return;
            }

            List<string> declaredNames = null;
            // In declared-only mode this starts from every declared instance property name, public
            // or not. The names still left after the loop below are the declared properties that
            // did not become members.
            if (context.z0hdk() == true )
            {
                PropertyInfo[] declaredProperties = this.classType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                declaredNames = new List<string>();
                foreach (PropertyInfo declaredProperty in declaredProperties)
                {
                    if (declaredProperty.IsSpecialName == false)
                    {
                        declaredNames.Add(declaredProperty.Name);
                    }
                }
            }
            // 包含所有公开的字段和属性
            PropertyInfo[] properties = null;
            // Declared-only mode lists only properties declared on this type, so inherited ones
            // never appear among its members. Otherwise inherited public properties are included
            // too.
            if (context.z0hdk() == true)
            {
                properties = this.classType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }
            else
            {
                properties = this.classType.GetProperties(BindingFlags.Public| BindingFlags.Instance );
            }
            this.members = new List<z0ZzZzdrk>();

            foreach (PropertyInfo property in properties)
            {
                // A property becomes a member only if it has both a getter and a setter, is not an
                // indexer and lacks the z0ZzZzvff attribute.
                bool skip = (property.IsSpecialName || property.CanRead == false || property.CanWrite == false);
                if (skip == false)
                {
                    ParameterInfo[] indexParameters = property.GetIndexParameters();
                    if (indexParameters == null || indexParameters.Length == 0)
                    {
                        bool excluded = System.Attribute.GetCustomAttribute(property, typeof(z0ZzZzvff)) != null;
                        if (excluded == false)
                        {
                            z0ZzZzdrk member = new z0ZzZzdrk(property, context);
                            members.Add(member);
                            if (declaredNames != null)
                            {
                                // Removing the matched name leaves declaredNames holding the
                                // declared properties that were skipped, such as non-public,
                                // read-only or excluded ones. RemoveAt drops only one entry when a
                                // name occurs more than once.
                                int nameIndex = declaredNames.IndexOf(property.Name);
                                if (nameIndex >= 0)
                                {
                                    declaredNames.RemoveAt(nameIndex);
                                }
                            }
                        }
                    }
                }
            }//foreach

            // 包含所有字段
            if (this.classType.IsEnum == true)
            {
                // For an enum, the property list built above is discarded and replaced with one
                // member per public static field, sorted by name. The early return means
                // xmlTypeName and redeclaredNames are never set for enums.
                members = new List<z0ZzZzdrk>();
                FieldInfo[] fields = this.classType.GetFields(BindingFlags.Public|BindingFlags.Static  );
                for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
                {
                    FieldInfo field = fields[fieldIndex];
                    z0ZzZzdrk fieldMember = new z0ZzZzdrk(field);
                    members.Add(fieldMember);
                }
                members.Sort();
                return;
            }

            // 检索XmlTypeAttribute属性，如果该属性的TypeName属性不为空，则以其为类型名称

            object[] attrs = this.classType.GetCustomAttributes(false);
            // Attributes are read with inherit set to false, so only attributes placed on this
            // type itself count.
            for (int attrIndex = 0; attrIndex < attrs.Length; attrIndex++)
            {
                Attribute attr = (Attribute)attrs[attrIndex];
                if (attr is System.Xml.Serialization.XmlTypeAttribute  )
                {
                    System.Xml.Serialization.XmlTypeAttribute attr2 = (System.Xml.Serialization.XmlTypeAttribute)attr;
                    // A null or empty TypeName leaves xmlTypeName unset, so z0ddk falls back to
                    // the plain name.
                    if (attr2.TypeName != null && attr2.TypeName.Length > 0)
                    {
                        this.xmlTypeName = attr2.TypeName;
                    }//if
                    continue;
                }//if

                bool flag_include = attrs[attrIndex] is System.Xml.Serialization.XmlIncludeAttribute;
                if (flag_include == true)
                {
                    System.Xml.Serialization.XmlIncludeAttribute includeAttr = (System.Xml.Serialization.XmlIncludeAttribute)attrs[attrIndex];
                    // Each XmlInclude type is registered with the context so that it gets its own
                    // descriptor. The returned descriptor is not kept here.
                    context.z0ldk(includeAttr.Type, this.classType.Name + "-include");
                }
            }//for

            this.members.Sort();
            if (context.z0hdk() == true )
            {
                // Walks up the base descriptors, collecting each base member name that this type
                // declares without having made it a member. For example, a base member Title plus
                // a read-only Title declared here yields ["Title"].
                z0ZzZzark baseClassInfo = context.z0ldk(this.classType.BaseType, this.classType.Name + "-base");
                List<string> names = new List<string>();
                while (baseClassInfo != null)
                {
                    {
                        var baseMembers = baseClassInfo.z0sdk();
                        foreach (z0ZzZzdrk baseMember in baseMembers)
                        {
                            // A name that matches in more than one base level is added once per
                            // level, so the resulting array can hold duplicates.
                            if (declaredNames.Contains(baseMember.z0adk()))
                            {
                                names.Add(baseMember.z0adk());
                            }
                        }
                    }
                    baseClassInfo = baseClassInfo.z0jdk();
                }//while
                if (names.Count > 0)
                {
                    this.redeclaredNames = names.ToArray();
                }//if
            }
        }

        internal Type z0kdk()
        {
            return this.classType;
        }

        public z0ZzZzark z0jdk()
        {
            return this.baseClass;
        }

        public string z0hdk()
        {
            return xmlTypeName; 
        }

        public string z0gdk()
        {
            return name;
        }

        public int CompareTo(z0ZzZzark other)
        {
            return string.Compare(this.z0gdk(), other.z0gdk());
        }

        public string[] z0fdk()
        {
            return redeclaredNames;
        }

        private readonly string name;
        
        private readonly string referenceName;

        /// <summary>
        /// Name used for XML: the XmlType TypeName when one was found on the type, otherwise the
        /// plain name.
        /// </summary>
        public string z0ddk()
        {
            if (this.xmlTypeName != null 
                && this.xmlTypeName.Length > 0 )
            {
                return this.xmlTypeName ;
            }
            return this.name;
        }

        internal List<z0ZzZzdrk> z0sdk()
        {
            return this.members;
        }

        private readonly Type classType;

        public void z0zfk(z0ZzZzark p0)
        {
            this.baseClass = p0;
        }

        public bool z0adk()
        {
            return this.classType.IsEnum;
        }

        public string z0qdk()
        {
            return this.referenceName;
        }

        public Type z0wdk()
        {
            return this.classType;
        }

        public List<z0ZzZzdrk> z0edk()
        {
            return this.members;
        }
    }
}
