using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Shows one CustomProperty in a property grid: its name, category, description and value.
    /// </summary>
    [ComVisible(false)]
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        private readonly CustomProperty _Property;

        public CustomPropertyDescriptor(CustomProperty property, Attribute[] attributes)
            : base(property.Name, attributes)
        {
            this._Property = property;
        }

        public override string Category
        {
            get { return string.IsNullOrEmpty(this._Property.Category) ? base.Category : this._Property.Category; }
        }

        public override string Description
        {
            get { return this._Property.Description; }
        }

        public override string DisplayName
        {
            get { return string.IsNullOrEmpty(this._Property.DisplayName) ? this._Property.Name : this._Property.DisplayName; }
        }

        public override Type ComponentType
        {
            get { return typeof(CustomPropertyCollection); }
        }

        public override bool IsReadOnly
        {
            get { return this._Property.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return this._Property.ValueType ?? typeof(object); }
        }

        public override object GetValue(object component)
        {
            return this._Property.Value;
        }

        public override void SetValue(object component, object value)
        {
            this._Property.Value = value;
            this.OnValueChanged(component, EventArgs.Empty);
        }

        public override bool CanResetValue(object component)
        {
            return !this._Property.IsReadOnly && !object.Equals(this._Property.Value, this._Property.DefaultValue);
        }

        public override void ResetValue(object component)
        {
            this._Property.ResetValue();
        }

        public override bool ShouldSerializeValue(object component)
        {
            return !object.Equals(this._Property.Value, this._Property.DefaultValue);
        }
    }
}
