/*
 * Holds a list of CustomProperty items and presents them to System.ComponentModel as if they were
 * the properties of one object, so a property grid or other TypeDescriptor consumer shows one row
 * per item. GetProperties with attributes turns each item into a CustomPropertyDescriptor that
 * carries attributes derived from the item's flags and editor settings. GetPropertyOwner returns
 * the collection itself. The remaining ICustomTypeDescriptor members defer to TypeDescriptor's
 * default handling for the collection class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    [ComVisible(false)]
    public class CustomPropertyCollection : List<CustomProperty>, ICustomTypeDescriptor
    {
        /// <summary>
        /// Passing true asks TypeDescriptor to skip this object's ICustomTypeDescriptor
        /// implementation, which keeps these delegating calls from coming back into the same
        /// methods.
        /// </summary>
        public virtual System.ComponentModel.AttributeCollection GetAttributes()
        {
            return System.ComponentModel.TypeDescriptor.GetAttributes(this, true);
        }
        public virtual string GetClassName()
        {
            return System.ComponentModel.TypeDescriptor.GetClassName(this, true);
        }
        public virtual System.ComponentModel.PropertyDescriptor GetDefaultProperty()
        {
            return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this, true);
        }
        /// <summary>
        /// Removes only the first item whose Name matches and reports whether one was found; later
        /// duplicates stay. IgnoreCase goes to string.Compare, which compares with the current
        /// culture.
        /// </summary>
        public bool Remove(string name, bool IgnoreCase)
        {
            for (int i = 0; i < this.Count; i++)
            {

                CustomProperty dp = this[i];
                if (string.Compare(dp.Name, name, IgnoreCase) == 0)
                {
                    // Returning right after RemoveAt keeps the loop from continuing over indexes
                    // that the removal has shifted.
                    this.RemoveAt(i);
                    return true;
                }//if

            }//for 
            return false;
        }
        public virtual System.ComponentModel.EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return System.ComponentModel.TypeDescriptor.GetEvents(this, attributes, true);
        }
        public virtual System.ComponentModel.EventDescriptorCollection GetEvents()
        {
            return System.ComponentModel.TypeDescriptor.GetEvents(this, true);
        }
        /// <summary>
        /// Builds a fresh collection, with a new descriptor for each item in list order, on every
        /// call.
        /// </summary>
        public virtual System.ComponentModel.PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            System.ComponentModel.PropertyDescriptorCollection descriptors = new System.ComponentModel.PropertyDescriptorCollection(null);
            foreach (CustomProperty property in this)
            {
                // Attributes are added in this order: Browsable(false), ReadOnly(true), at most
                // one editor, then the item's CustomAttributes. The default cases, browsable,
                // editable and no editor, add nothing.
                ArrayList attrs = new ArrayList();
                // 生成浏览器特性
                if (property.IsBrowsable == false)
                {
                    attrs.Add(new System.ComponentModel.BrowsableAttribute(property.IsBrowsable));
                }//if 
                // 生成只读特性
                bool readOnly = property.IsReadOnly;
                if (readOnly == true)
                {
                    attrs.Add(new System.ComponentModel.ReadOnlyAttribute(property.IsReadOnly));
                }//if 
                // An editor Type takes precedence over EditorTypeName; the name is used only when
                // no Type is set and the name is non-empty. Either way the editor is registered
                // against UITypeEditor as its base type.
                if (property.EditorType != null)
                {
                    attrs.Add(
                        new System.ComponentModel.EditorAttribute(property.EditorType , typeof(System.Drawing.Design.UITypeEditor) ));
                }
                else if (property.EditorTypeName != null
                    && property.EditorTypeName.Length > 0)
                {
                    attrs.Add(
                        new System.ComponentModel.EditorAttribute (property.EditorTypeName ,typeof(System.Drawing.Design.UITypeEditor) ));
                }//if
                if (property.CustomAttributes != null
                    && property.CustomAttributes.Length > 0)
                {
                    foreach (Attribute attr in property.CustomAttributes)
                    {
                        attrs.Add(attr);
                    }//foreach
                }
                // ArrayList.ToArray with typeof(Attribute) produces the typed Attribute[] the
                // descriptor constructor takes.
                descriptors.Add(
                    new CustomPropertyDescriptor(property,
                    (Attribute[])attrs.ToArray(typeof(Attribute))));
            }//foreach
            return descriptors;
        }//public virtual System.ComponentModel.PropertyDescriptorCollection
        public virtual System.ComponentModel.EventDescriptor GetDefaultEvent()
        {
            return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this, true);
        }
        /// <summary>
        /// Without attributes this returns the collection class's own properties, not the items;
        /// only the overload above exposes the items.
        /// </summary>
        public virtual System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(this, true);
        }
        public virtual string GetComponentName()
        {
            return System.ComponentModel.TypeDescriptor.GetComponentName(this, true);
        }
        public virtual object GetEditor(System.Type editorBaseType)
        {
            return System.ComponentModel.TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        private Object _Tag = null;
        /// <summary>
        /// 附加的额外数据
        /// </summary>
        public Object Tag
        {
            set
            {
                _Tag = value;
            }
            get
            {
                return _Tag;
            }
        }
        /// <summary>
        /// The component for every descriptor is this collection, whichever item it describes.
        /// </summary>
        public virtual object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd)
        {
            return this;
        }
        public virtual System.ComponentModel.TypeConverter GetConverter()
        {
            return System.ComponentModel.TypeDescriptor.GetConverter(this, true);
        }

    }//public class CustomPropertyCollection
}//namespace RenraNia.Common
