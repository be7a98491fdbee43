/*
 * Implements RenraNia.Writer.IErrorReporter by handing each reported error, with its owner window,
 * message and details, to the static WriterControl.z0cuk callback.
 */
using System;
using System.Windows.Forms;
namespace zzz
{
	[ System.Runtime.InteropServices.ComVisible( false ) ]
	[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
	public class z0ZzZzidj : RenraNia.Writer.IErrorReporter
	{
		public z0ZzZzidj()
		{
		}
		public void ReportError(
			System.Windows.Forms.IWin32Window parentWindow , 
			System.String message , 
			System.String details )
		{
			// With no callback assigned, the report is silently dropped.
			if( RenraNia.Writer.Controls.WriterControl.z0cuk != null )
			{
				RenraNia.Writer.Controls.WriterControl.z0cuk( 
					parentWindow , 
					message , 
					details );
			}
		}
	}
}
