/*
 * Hooks HyperlinkInfo into the WinForms property grid. The type converter turns typed text into a
 * new HyperlinkInfo whose Reference is that text, and turns a value back into text through its
 * ToString. It also lists the properties as expandable sub-properties in the order Reference,
 * Title, Target. The editor opens a modal dialog seeded with the current link, or with a fresh
 * one, and returns the dialog's result only when the user confirms with OK.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Reflection;
using System.Web;
using System.Xml.Schema;

using System.Windows.Forms;
using System.Security.Cryptography;
namespace zzz
{
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class HyperlinkInfoTypeConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom( System.ComponentModel.ITypeDescriptorContext context , Type sourceType )
        {
            // Only string is added as a source type; every other type gets the base converter's
            // answer.
            if( sourceType.Equals( typeof( System.String ) ) )
                return true;
            return base.CanConvertFrom( context , sourceType );
        }
        public override object ConvertFrom( System.ComponentModel.ITypeDescriptorContext context , System.Globalization.CultureInfo culture , object Value )
        {
            // The new object is built before the type test; for a value that is not a string it is
            // discarded, and the base ConvertFrom decides, which throws for types it cannot
            // handle.
            RenraNia.Common.HyperlinkInfo hlink = new RenraNia.Common.HyperlinkInfo();
            if( Value is string )
            {
                // Title and Target stay null, so typing text into the grid replaces the whole
                // object, and any title or target set earlier is not carried over.
                hlink.Reference = System.Convert.ToString( Value );
                return hlink;
            }
            return base.ConvertFrom( context , culture , Value );
        }
        public override bool CanConvertTo( System.ComponentModel.ITypeDescriptorContext context , Type destinationType )
        {
            if( destinationType.Equals( typeof( System.String ) ) )
                return true;
            return base.CanConvertTo( context , destinationType );
        }
        public override object ConvertTo( System.ComponentModel.ITypeDescriptorContext context , System.Globalization.CultureInfo culture , object Value , Type destinationType )
        {
            if( destinationType.Equals( typeof( System.String ) ) )
            {
                // Convert.ToString calls the link's ToString, which gives its Reference; a null
                // value gives an empty string.
                return System.Convert.ToString( Value );
            }
            return base.ConvertTo( context , culture , Value , destinationType );
        }
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties( System.ComponentModel.ITypeDescriptorContext context , object value , Attribute[] attributes )
        {
            // Properties are read from the HyperlinkInfo type rather than the instance, and Sort
            // with explicit names fixes their display order instead of alphabetical order.
            return System.ComponentModel.TypeDescriptor.GetProperties( typeof( RenraNia.Common.HyperlinkInfo ) , attributes ).Sort( new string[] { "Reference" , "Title" , "Target" } );
        }
        /// <summary>
        /// Returning true together with GetProperties makes the grid show an expand box for the
        /// link.
        /// </summary>
        public override bool GetPropertiesSupported( System.ComponentModel.ITypeDescriptorContext context )
        {
            return true;
        }

    }

    /// <summary>
    /// 超链接属性的编辑器，使用对话框编辑超链接设置</summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class HyperlinkInfoEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Override GetEditStyle to specify editor style.  Modal is required
        /// </summary>
        /// <param name="context">The System.ComponentModel.ITypeDescriptorContext for
        ///     this editing session.</param>
        /// <returns>Returns the System.Drawing.Design.UITypeEditorEditStyle enumeration
        ///     that "represents the preferred editing style for this editor"</returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
        {
            // Modal makes the grid show an ellipsis button that opens EditValue.
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Override EditValue for our custom UI
        /// </summary>
        /// <param name="context">The System.ComponentModel.ITypeDescriptorContext for
        ///     this editing session.</param>
        /// <param name="provider">The System.IServiceProvider for this editing session.</param>
        /// <param name="value">The hyperlink settings as passed in by PropertyGrid</param>
        /// <returns>Returns the new settings if the dialog was confirmed, otherwise
        ///     the original value.</returns>
        public override object EditValue( System.ComponentModel.ITypeDescriptorContext context , System.IServiceProvider provider , object value )
        {
            // The as cast gives null both for a null value and for any other type, and both cases
            // start from an empty link.
            RenraNia.Common.HyperlinkInfo link = value as RenraNia.Common.HyperlinkInfo;
            if( link == null )
            {
                link = new RenraNia.Common.HyperlinkInfo();
            }
            using( z0ZzZzymj form = new z0ZzZzymj() )
            {
                form.z0zfk( link );
                if( form.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                {
                    // Whatever z0ldk returns becomes the new property value.
                    return form.z0ldk();
                }
            }
            // Any result other than OK returns the original value, which may be null, rather than
            // the fresh link made above, so cancelling leaves the property as it was.
            return value;
        }
    }
}
