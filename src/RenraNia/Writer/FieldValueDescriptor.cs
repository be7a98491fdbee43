/*
 * Holds one form field's value together with where it is bound: a data source, a binding path for
 * the value and one for text, identifiers, a read-only flag and the owning element. Every property
 * is a plain get/set over a private field with no validation. ToString joins DataSource,
 * BindingPath and Value in the form source.path=value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
	/// <summary>
	/// Form field value description structure
	/// </summary>
	[ClassInterface( ClassInterfaceType.None ), ComDefaultInterface( typeof( ComInterfaces.IFieldValueDescriptor))]	
	[Microsoft.VisualBasic.ComClass("0102B4ED-75A1-4CCB-A963-0E77E30A30D8","D59EE5C4-1077-4C31-B53D-1D39D479500A")  ,
	System.Runtime.InteropServices.ComVisible( true ), Guid("0102B4ED-75A1-4CCB-A963-0E77E30A30D8")]
	public class FieldValueDescriptor 
		: ComInterfaces.IFieldValueDescriptor	
	{
        /// <summary>
        /// This is a public field rather than a property. EditorBrowsable(Never) hides it from
        /// editor member lists, and it starts at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public int InternalID = 0;
		/// <summary>
		/// Is read-only
		/// </summary>
        [DefaultValue(false)]
        public bool Readonly
		{
			get { return _readonly ;}
			set { _readonly = value ;}
		}
        private bool _readonly = false;

        /// <summary>
        /// DefaultValue(null) matches the field's initial value, so tools that honor
        /// DefaultValueAttribute treat an unset path as default.
        /// </summary>
        [DefaultValue(null)]
        public string BindingPath
        {
            get { return _bindingPath; }
            set { _bindingPath = value; }
        }
        private string _bindingPath = null;

        [DefaultValue(null)]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _id = null;

        [DefaultValue(null)]
        public string BindingPathForText
        {
            get { return _bindingPathForText; }
            set { _bindingPathForText = value; }
        }
        private string _bindingPathForText = null;

        /// <summary>
        /// Binding Element
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Dom.XTextElement Element
        {
            get { return _element; }
            set { _element = value; }
        }
        private RenraNia.Writer.Dom.XTextElement _element = null;

        [System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = null;

        [DefaultValue(null)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private string _value = null;
        /// <summary>
        /// Convert to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null parts concatenate as empty strings. With DataSource null, BindingPath "Age" and
            // Value "5", the result is ".Age=5".
            return this.DataSource + "." + this.BindingPath + "=" + this.Value;
        }
        internal RenraNia.Writer.Dom.XTextElement GetElement()
        {
            // Internal accessor that returns the same field as the public Element property.
            return this._element;
        }

        /// <summary>
        /// Data source
        /// </summary>
        [DefaultValue(null)]
        public string DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
        private string _dataSource = null;
	}
}
