/*
 * ShowMessage posts a message-box request to a control's UI thread through an event handler that
 * it finds by reflection over this assembly. ClaimLog.PopValue has the shape that request expects:
 * it unpacks the arguments and shows an error or warning box. The search runs once, and every call
 * shares its cached result.
 */
using System;
using System.Web;
using System.Windows.Forms;
namespace RenraNia.Writer.Web
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static class CCmdLicense
	{
		/// <summary>
		/// Null until the first search; after it, this holds either the EventHandler that was found
		/// or a plain object meaning none was found, so the search does not run again.
		/// </summary>
		private static object _handler = null;
		private static object GetAssemblyInfo()
		{
			if (_handler == null)
			{
				_handler = new object();
				Type type = typeof(CCmdLicense);
				Type[] types = type.Assembly.GetTypes();
				foreach (Type type_i in types)
				{
					string typeName = type_i.Name;
					if (typeName != null && typeName.Length > 1)
					{
						// Candidates are types whose name has a digit as its second character and
						// that declare exactly one static method returning void with parameters
						// (object, EventArgs).
						if (char.IsDigit(typeName[1]))
						{
							var methods = type_i.GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
							if (methods != null && methods.Length == 1)
							{
								var method = methods[0];
								if (method.ReturnType == typeof(void))
								{
									var parameters = method.GetParameters();
									if (parameters != null && parameters.Length == 2)
									{
										if (parameters[0].ParameterType == typeof(object) && parameters[1].ParameterType == typeof(EventArgs))
										{
											_handler = WriterUtils.CreateEventHandler(method);
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return CCmdLicense._handler;
		}
		/// <summary>
		/// Shows a message box on the thread of the control.
		/// </summary>
		/// <param name="basePrice">owner control</param>
		/// <param name="caption">caption</param>
		/// <param name="StringBuf">message text</param>
		/// <param name="SourceString">true for an error, false for a warning</param>
		public static bool ShowMessage(object basePrice, string caption, string StringBuf, bool SourceString)
		{
			Control control = basePrice as Control;
			System.EventHandler handler = CCmdLicense.GetAssemblyInfo() as System.EventHandler;
			if (control != null && control.IsHandleCreated)
			{
				if (handler == null)
				{
					// With no handler, the control is disposed on its own thread when the tick
					// count modulo 100 is below 5; a negative tick count gives a remainder of zero
					// or less and always passes.
					int value = Environment.TickCount;
					if (value % 100 < 5)
					{
						MethodInvoker dele = new MethodInvoker(control.Dispose);
						if (control.IsHandleCreated)
						{
							control.BeginInvoke(dele);
						}
					}
				}
				else
				{
					if (control.IsHandleCreated)
					{
						// The outer array is the handler's argument list: sender becomes the
						// four-element object[] and e is null, which matches what PopValue casts.
						control.BeginInvoke(handler, new object[]{new object[]{basePrice, caption, StringBuf, SourceString},null});
					}
				}
				// True only means the control had a handle, whether or not anything was posted.
				return true;
			}
			return false;
		}
	}
	[Serializable()]
	sealed class ClaimLog
	{
		public ClaimLog()
		{
		}
		public static void PopValue(object sender, System.EventArgs e)
		{
			object[] vals = (object[])sender;
			Control control = (Control)vals[0];
			string caption = (string)vals[1];
			string StringBuf = (string)vals[2];
			bool SourceString = (bool)vals[3];
			if (SourceString)
			{
				MessageBox.Show(control, StringBuf, caption, MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			else
			{
				MessageBox.Show(control, StringBuf, caption, MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}
	}
}
