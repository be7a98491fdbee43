/*
 * Describes one editable property and binds it by reflection to the properties of a source object
 * that are named in PropertyNames. Assigning ObjectSource reads the first listed property into
 * Value and, when no default is set yet, into DefaultValue as well. Assigning Value writes it to
 * every listed property of the source. The PropertyInfo lookup is done once, on first use, and
 * both directions share it. DefaultValue also fills an empty Value and an unset ValueType, so the
 * order in which these members are assigned changes the resulting state.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 自定义属性
    /// </summary>
    [ComVisible(false)]
    public partial class CustomProperty
    {
        /// <summary>
        /// Passes a null editor type to the overload that takes one, which forwards with a null
        /// value type. ValueType can still be filled later when DefaultValue receives a non-null
        /// value.
        /// </summary>
        public CustomProperty(string name,
            string[] propertyNames,
            string category,
            string description,
            object objectSource)
            : this(name,
                propertyNames,
                category,
                description,
                objectSource,
                null)
        {
        }

        /// <summary>
        /// Extra attributes that CustomPropertyCollection appends to this property's descriptor,
        /// after the browsable, read-only and editor attributes it derives from the other members.
        /// </summary>
        public Attribute[] CustomAttributes
        {
            get { return _CustomAttributes; }
            set { _CustomAttributes = value; }
        }
        /// <summary>
        /// Stays null until it is set explicitly or inferred from the first non-null DefaultValue.
        /// </summary>
        public Type ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }
        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyName">对于的实例对象的属性名</param>
        /// <param name="valueType">属性类型</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象</param>
        /// <param name="editorType">编辑属性时的编辑器类型</param>
        public CustomProperty(string name,
            string propertyName,
            Type valueType,
            string category,
            string description,
            object objectSource,
            Type editorType)
            : this(name,
                new string[] { propertyName },
                valueType,
                null, null, false, true,
                category,
                description,
                objectSource,
                editorType)
        {
        }
        /// <summary>
        /// 属性的值
        /// </summary>
        public virtual object Value
        {
            get
            {
                // Returns the stored value only; it does not re-read the source object.
                return _Value;
            }
            set
            {
                // Stored before OnValueChanged runs so that the write-back sees the new value.
                // Assigning an unchanged value still writes it to the source, because nothing
                // compares old and new.
                _Value = value;
                OnValueChanged();
            }
        }
        /// <summary>
        /// 属性被设置为只读
        /// </summary>
        public bool IsReadOnly
        {
            // Only recorded here; CustomPropertyCollection turns true into a ReadOnlyAttribute.
            // The Value setter does not consult it.
            get { return _IsReadOnly; }
            set { _IsReadOnly = value; }
        }
        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">实例对象</param>
        public CustomProperty(string name,
            string category,
            string description,
            object objectSource)
            : this(
                name,
                name,
                null,
                category,
                description,
                objectSource,
                null)
        {
        }
        /// <summary>
        /// 属性的默认值
        /// </summary>
        public object DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                // A null default is stored but changes nothing else.
                _DefaultValue = value;
                if (_DefaultValue == null)
                    return;
                // Written to the field, not through Value, so the source object is not updated
                // here. A default of 5 on a fresh property makes Value 5 and, if ValueType was
                // null, ValueType Int32; an existing Value or ValueType is never overwritten.
                if (_Value == null)
                {
                    _Value = _DefaultValue;
                }
                if (ValueType == null)
                    ValueType = _DefaultValue.GetType();
            }
        }
        /// <summary>
        /// 属性数组
        /// </summary>
        protected PropertyInfo[] PropertyInfos
        {
            // Resolved once, in PropertyNames order, from the runtime type of ObjectSource. Later
            // changes to ObjectSource or PropertyNames do not rebuild the array, so both must be
            // non-null and final by the first access.
            get
            {
                if (_PropertyInfos == null)
                {
                    Type sourceType = ObjectSource.GetType();
                    _PropertyInfos = new PropertyInfo[PropertyNames.Length];
                    for (int iCount = 0; iCount < PropertyNames.Length; iCount++)
                    {
                        // Type.GetProperty leaves an entry null when the type has no public
                        // property by that name.
                        _PropertyInfos[iCount] = sourceType.GetProperty(PropertyNames[iCount]);
                    }//for
                }//if
                return _PropertyInfos;
            }
        }
        /// <summary>
        /// Goes through the Value setter, so the default, even a null one, is also written to every
        /// bound property of the source object.
        /// </summary>
        public virtual void ResetValue()
        {
            Value = this.DefaultValue;
        }//public void ResetValue
        /// <summary>
        /// 编辑器类型的名称
        /// </summary>
        public string EditorTypeName
        {
            get { return _EditorTypeName; }
            set { _EditorTypeName = value; }
        }

        /// <summary>
        /// 属性的名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                // PropertyNames is filled only while it is still null, so a property bound by name
                // alone maps to the source property of the same name. A list that already exists
                // is kept.
                _Name = value;
                if (PropertyNames == null)
                {
                    PropertyNames = new string[] { _Name };
                }
            }
        }

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyName">对于的实例对象的属性名</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象</param>
        /// <param name="editorType">编辑属性时的编辑器类型</param>
        public CustomProperty(string name,
            string propertyName,
            string category,
            string description,
            object objectSource,
            Type editorType)
            : this(
            name,
            propertyName,
            null,
            category,
            description,
            objectSource,
            editorType)
        {

        }
        /// <summary>
        /// 属性分类
        /// </summary>
        public string Category
        {
            get
            { return _Category; }
            set { _Category = value; }
        }

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyNames">属性名称列表</param>
        /// <param name="valueType">属性类型</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象</param>
        /// <param name="editorType">编辑属性时的编辑器类型</param>
        public CustomProperty(string name,
            string[] propertyNames,
            Type valueType,
            string category,
            string description,
            object objectSource,
            Type editorType)
            : this(name, propertyNames, valueType, 
            null, null, false, true,
            category, description, objectSource, editorType)
        {
        }
        /// <summary>
        /// Loads the current value of the first bound property only; the other names are used
        /// solely when writing. It is called from the ObjectSource setter and returns without
        /// change for an empty name list.
        /// </summary>
        protected void ReadValueFromSource()
        {
            if (PropertyInfos.Length == 0)
                return;
            object sourceValue = PropertyInfos[0].GetValue(_ObjectSource, null);
            // A missing default is taken from the source value. Through the DefaultValue setter
            // this can also fill ValueType from the value's runtime type.
            bool noDefaultValue = _DefaultValue == null;
            if (noDefaultValue)
                DefaultValue = sourceValue;
            // Assigned to the field, not through Value, so loading does not immediately write the
            // same value back to the source.
            _Value = sourceValue;
        }
        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyName">对于的实例对象的属性名</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象</param>
        public CustomProperty(string name,
            string propertyName,
            string category,
            string description,
            object objectSource)
            : this(
            name,
            propertyName,
            null,
            category,
            description,
            objectSource,
            null)
        {
        }
        /// <summary>
        /// 属性所属的实例对象
        /// </summary>
        public object ObjectSource
        {
            get { return _ObjectSource; }
            set
            {
                // The field must be set before ReadValueFromSource, which reads from it. If
                // PropertyInfos was resolved for an earlier source, those PropertyInfo objects are
                // reused against the new object.
                _ObjectSource = value;
                ReadValueFromSource();
            }
        }
        public bool IsBrowsable
        {
            get { return _IsBrowsable; }
            set { _IsBrowsable = value; }
        }
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }

        /// <summary>
        /// 值发生了修改
        /// </summary>
        protected virtual void OnValueChanged()
        {
            // Without a source object the value is only kept locally.
            if (_ObjectSource == null)
                return;
            PropertyInfo[] infos = PropertyInfos;
            // Writes the same value to every bound property in PropertyNames order, so one editor
            // entry can drive several properties of the source. Each of those properties must
            // accept the value's type.
            for (int i = 0; i < infos.Length; i++)
            {
                PropertyInfo info = infos[i];
                info.SetValue(_ObjectSource, _Value, null);
            }//for
        }//public void OnValueChanged

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyNames">属性名称列表</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象</param>
        /// <param name="editorType">编辑属性时的编辑器类型</param>
        public CustomProperty(string name,
            string[] propertyNames,
            string category,
            string description,
            object objectSource,
            Type editorType)
            : this(
            name,
            propertyNames,
            null,
            category,
            description,
            objectSource,
            editorType)
        {
        }
        /// <summary>
        /// 对象属性列表
        /// </summary>
        public string[] PropertyNames
        {
            get { return _PropertyNames; }
            set { _PropertyNames = value; }
        }
        /// <summary>
        /// 属性说明
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// 附加的额外数据
        /// </summary>
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        /// <summary>
        /// 编辑器的类型
        /// </summary>
        public Type EditorType
        {
            get { return _EditorType; }
            set { _EditorType = value; }
        }
        // Instance private fields
        private PropertyInfo[] _PropertyInfos;
        private Attribute[] _CustomAttributes;
        private bool _IsReadOnly;
        private object _ObjectSource;
        private string _Category;
        private bool _IsBrowsable;
        private Type _EditorType;
        private Type _ValueType;
        private string _EditorTypeName;
        private string _DisplayName;
        /// <summary>
        /// Shared by Value, DefaultValue and ReadValueFromSource; only the Value setter writes it
        /// through to the source.
        /// </summary>
        private object _Value;
        private string _Description;
        /// <summary>
        /// 属性的名称
        /// </summary>
        private string _Name;
        /// <summary>
        /// Null means no default, in which case ReadValueFromSource takes the source value as the
        /// default.
        /// </summary>
        private object _DefaultValue;
        private object _Tag;
        private string[] _PropertyNames;

        /// <summary>
        /// 获得属性文本
        /// </summary>
        /// <returns>属性文本</returns>
        public string GetUIString()
        {
            // Returns the text of Value, trimmed, or null when Value is null. A value whose
            // ToString is " 42 " gives "42".
            string v = null;
            do
            {
                v = null;
                object value = this.Value;
                if (value == null)
                    return null;
                v = value.ToString();
                if (v == null)
                    break;
                v = v.Trim();
            } while (false);
            // Whitespace-only text collapses to null, so callers see one "nothing to show" result
            // for both an empty value and a null value.
            if (v.Length == 0)
                v = null;
            return v;
        }//public string GetUIString
    }//public class CustomProperty
}//namespace RenraNia.Common
