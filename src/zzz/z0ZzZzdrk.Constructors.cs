using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;

namespace zzz
{
    public partial class z0ZzZzdrk
    {
        /// <summary>
        /// Describes a read-write property of a described type: its XML name (z0zfk) and kind, its
        /// default value, its description, the element types its XML attributes name, and the
        /// description of its own type (registered with the context).
        /// </summary>
        internal z0ZzZzdrk(PropertyInfo property, z0ZzZzfrk context)
        {
            this.property = property;
            this.name = property.Name;
            this.memberKind = z0ZzZzsrk.Element;
            this.items = new List<z0ZzZzgrk>();
            foreach (Attribute attribute in Attribute.GetCustomAttributes(property, true))
            {
                if (attribute is XmlAttributeAttribute)
                {
                    this.memberKind = z0ZzZzsrk.Attribute;
                    this.aliasName = ((XmlAttributeAttribute)attribute).AttributeName;
                }
                else if (attribute is XmlTextAttribute)
                {
                    this.memberKind = z0ZzZzsrk.Text;
                }
                else if (attribute is XmlElementAttribute)
                {
                    XmlElementAttribute element = (XmlElementAttribute)attribute;
                    AddItem(element.ElementName, element.Type, context);
                }
                else if (attribute is XmlArrayItemAttribute)
                {
                    XmlArrayItemAttribute item = (XmlArrayItemAttribute)attribute;
                    AddItem(item.ElementName, item.Type, context);
                }
                else if (attribute is XmlArrayAttribute)
                {
                    this.aliasName = ((XmlArrayAttribute)attribute).ElementName;
                }
                else if (attribute is DefaultValueAttribute)
                {
                    this.flag = true;
                    this.memberValue = ((DefaultValueAttribute)attribute).Value;
                    this.valueText = this.memberValue == null ? null : Convert.ToString(this.memberValue, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (attribute is DescriptionAttribute)
                {
                    this.remark = ((DescriptionAttribute)attribute).Description;
                }
            }
            if (string.IsNullOrEmpty(this.aliasName) && this.items.Count == 1 && !string.IsNullOrEmpty(this.items[0].z0kdk()))
            {
                this.aliasName = this.items[0].z0kdk();
            }
            this.valueClass = context.z0ldk(property.PropertyType, property.DeclaringType.Name + "." + property.Name);
        }

        /// <summary>
        /// Describes a value of an enumeration: its name and number.
        /// </summary>
        internal z0ZzZzdrk(FieldInfo field)
        {
            this.name = field.Name;
            this.memberKind = z0ZzZzsrk.EnumValue;
            object value = field.GetValue(null);
            this.memberValue = Convert.ChangeType(value, Enum.GetUnderlyingType(field.FieldType), System.Globalization.CultureInfo.InvariantCulture);
            this.valueText = Convert.ToString(this.memberValue, System.Globalization.CultureInfo.InvariantCulture);
            XmlEnumAttribute xmlEnum = (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
            if (xmlEnum != null)
            {
                this.aliasName = xmlEnum.Name;
            }
            this.items = new List<z0ZzZzgrk>();
        }

        /// <summary>
        /// Adds an element type an XML attribute of the property names (the property's own type
        /// where it names none).
        /// </summary>
        private void AddItem(string elementName, Type type, z0ZzZzfrk context)
        {
            Type itemType = type ?? this.property.PropertyType;
            this.items.Add(new z0ZzZzgrk(elementName, itemType, context.z0ldk(itemType, this.name)));
        }
    }

    public partial class z0ZzZzark
    {
        /// <summary>
        /// The description of a type, reached from path (the member, base or include link that
        /// named it); z0zfk(z0ZzZzfrk) fills in its members.
        /// </summary>
        internal z0ZzZzark(Type type, string path)
        {
            this.classType = type;
            this.name = type.Name;
            this.referenceName = path;
        }
    }
}
