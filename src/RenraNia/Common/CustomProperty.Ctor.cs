using System;

namespace RenraNia.Common
{
    public partial class CustomProperty
    {
        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="propertyNames">实例对象的属性名称列表，为空则使用属性名称</param>
        /// <param name="valueType">属性类型</param>
        /// <param name="defaultValue">默认值，为空则取实例对象属性的当前值</param>
        /// <param name="customAttributes">附加的特性</param>
        /// <param name="isReadOnly">是否只读</param>
        /// <param name="isBrowsable">是否在属性浏览器中显示</param>
        /// <param name="category">属性类别</param>
        /// <param name="description">属性说明</param>
        /// <param name="objectSource">属性所属的实例对象，为空则不读取</param>
        /// <param name="editorType">编辑属性时的编辑器类型</param>
        public CustomProperty(string name,
            string[] propertyNames,
            Type valueType,
            object defaultValue,
            Attribute[] customAttributes,
            bool isReadOnly,
            bool isBrowsable,
            string category,
            string description,
            object objectSource,
            Type editorType)
        {
            // The property names go first, so that Name does not take their place and the
            // source read below has them.
            this._PropertyNames = propertyNames;
            this.Name = name;
            this._ValueType = valueType;
            this.DefaultValue = defaultValue;
            this._CustomAttributes = customAttributes;
            this._IsReadOnly = isReadOnly;
            this._IsBrowsable = isBrowsable;
            this._Category = category;
            this._Description = description;
            this._EditorType = editorType;
            if (objectSource != null)
            {
                this.ObjectSource = objectSource;
            }
        }
    }
}
