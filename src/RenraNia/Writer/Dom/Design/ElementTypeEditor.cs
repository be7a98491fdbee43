/*
 * Lets a property grid edit an ElementType property, or a string property holding an ElementType
 * name, through a modal dialog. EditValue turns the incoming value into an ElementType, hands it
 * to zzz.ElementTypeForm, and on OK returns the choice in the same shape as the property's type.
 * Any other dialog result returns the incoming value unchanged.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace RenraNia.Writer.Dom.Design
{
    [System.Runtime.InteropServices.ComVisible( false )]
    public class ElementTypeEditor : System.Drawing.Design.UITypeEditor
    {
        public ElementTypeEditor()
            : base()
        {
        }

        /// <summary>
        /// Modal makes the property grid show an ellipsis button that opens EditValue; the context
        /// is ignored, so every property using this editor gets the same style.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue( System.ComponentModel.ITypeDescriptorContext context , IServiceProvider provider , object value )
        {
            // A null value, or a value of any other type, opens the dialog at ElementType.All.
            ElementType tmpLastType = ElementType.All;
            if( value is ElementType )
            {
                tmpLastType = (ElementType)value;
            } else if( value is string )
            {
                // Enum.Parse throws when the text cannot be parsed into an ElementType, so such a
                // string ends the edit before the dialog opens.
                tmpLastType = (ElementType)Enum.Parse( 
                    typeof( ElementType ) , 
                    (string)value );
            }// if
            object tmpResult = value;
            using( zzz.ElementTypeForm tmpForm = new zzz.ElementTypeForm() )
            {
                tmpForm.Value = tmpLastType;
                if( tmpForm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                {
                    if( context.PropertyDescriptor.PropertyType.Equals( 
                        typeof( string ) ) )
                    {
                        ElementType tmpSelectValue = tmpForm.Value; 
                        tmpResult = tmpSelectValue.ToString();
                    }
                    else
                    {
                        tmpResult = tmpForm.Value;
                    }// if
                }// if
            }// using
            return tmpResult;
        }// public override object EditValue( System.ComponentModel.ITypeDescriptorContext context , IServiceProvider provider , object value )
    }// public class ElementTypeEditor : System.Drawing.Design.UITypeEditor
}// namespace RenraNia.Writer.Dom.Design
