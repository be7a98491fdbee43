/*
 * Supplies design-time editing for XPageSettings: a modal page setup editor and a type converter.
 * The editor shows the dialog on a clone or a fresh instance and returns the dialog's settings
 * only on OK. The converter builds settings from an XML string and lists their properties in a
 * fixed order so a property grid can expand them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RenraNia.Printing
{
    [EditorBrowsable( EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class XPageSettingsUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// A null value or one that is not XPageSettings starts from a fresh XPageSettings;
        /// otherwise a clone is edited, so cancelling leaves Value as it was.
        /// </summary>
        public override object EditValue( ITypeDescriptorContext context , System.IServiceProvider provider , object Value )
        {
            using( dlgPageSetup dlg = new dlgPageSetup() )
            {
                bool hasValue = false;

                if ( true )
                {
                    XPageSettings pset = Value as XPageSettings;
                    if ( pset == null )
                    {
                        dlg.PageSettings = new XPageSettings();
                    }
                    else
                    {
                        dlg.PageSettings = pset.Clone();
                    }
                    hasValue = dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                }
                if ( hasValue )
                {
                    return dlg.PageSettings;
                }
            }
            return Value;
        }
    }

    [EditorBrowsable( EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class XPageSettingsTypeConverter : TypeConverter
    {
        /// <summary>
        /// A string is treated as XML and loaded into a new XPageSettings; other source types go to
        /// the base TypeConverter, which throws NotSupportedException when it cannot convert.
        /// </summary>
        public override object ConvertFrom( ITypeDescriptorContext context , System.Globalization.CultureInfo culture , object Value )
        {
            if ( Value is string )
            {
                XPageSettings pset = new XPageSettings();
                pset.LoadXml( (string)Value );
                return pset;
            }
            return base.ConvertFrom( context , culture , Value );
        }

        public override bool CanConvertFrom( ITypeDescriptorContext context , Type sourceType )
        {
            if ( sourceType.Equals( typeof( string ) ) )
                return true;
            else
                return base.CanConvertFrom( context , sourceType );
        }

        public XPageSettingsTypeConverter()
        {
        }

        /// <summary>
        /// Properties come from the XPageSettings type, not from Value. Sort puts the named
        /// properties first in the listed order and the rest after them by name.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context , object Value , System.Attribute[] attributes )
        {
            if ( true )
            {
                PropertyDescriptorCollection pdc
                    = TypeDescriptor.GetProperties( typeof( XPageSettings ) , attributes ).Sort( new string[]
				{
					"Bounds" , 
					"Bounds2" , 
					"Margins" , 
					"Margins2" ,
					"PaperKind" , 
					"PaperWidth" , 
					"PaperHeight" , 
					"Landscape" , 
					"CopyTimes" , 
					"ColumnsCount",
					"ColumnGap",
					"ColumnWidth",
					"PrintMargin",
					"TextAlign",
					"LineNumberFrom",
					"ColumnsFlowDirection",
					"Watermarks",
					"HeadFoots"
				}
                    ); ;
                return pdc;
            }
        }

        /// <summary>
        /// Returning true lets the grid show the GetProperties list as expandable sub-properties.
        /// </summary>
        public override bool GetPropertiesSupported( ITypeDescriptorContext context )
        {
            return true;
        }
    }
}
