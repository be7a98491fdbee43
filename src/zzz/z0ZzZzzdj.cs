/*
 * Base service whose virtual members supply default behaviour, mostly null, false, the unchanged
 * argument or nothing, so a subclass overrides only the hooks it implements. A few defaults do
 * real work, such as creating a z0ZzZzxej or routing hosts and element events to helper classes.
 * One instance is kept in a static field and served by z0kdk. Two volatile static fields hold
 * one-shot work, a type to instantiate and an object to call, which z0ldk() and z0hdk run and then
 * clear. z0rc reads a string from a shared DocumentBehaviorOptions through a property found by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzzdj
	{
		/// <summary>
		/// Found once by z0rc and reused. It is set together with behaviorOptions, whose null value
		/// signals that neither is ready.
		/// </summary>
		private static global::System.Reflection.PropertyInfo optionsProperty;
		private static z0ZzZzzdj instance;
		/// <summary>
		/// Pending object for z0hdk, which calls it once and sets the field back to null.
		/// </summary>
		internal static volatile z0ZzZzxnj z0wdk;
		/// <summary>
		/// Pending type for z0ldk(), which instantiates it once and sets the field back to null.
		/// </summary>
		public static volatile global::System.Type z0edk;
		private static global::RenraNia.Writer.DocumentBehaviorOptions behaviorOptions;
		public virtual void z0vc(global::RenraNia.Writer.Dom.XTextElement element)
		{
		}

		/// <summary>
		/// Delegates name resolution to ControlHelper.GetControlType, which receives the default
		/// type to use.
		/// </summary>
		public virtual global::System.Type z0gc(string typeName, global::System.Type defaultType)
		{
			return global::RenraNia.Writer.ControlHelper.GetControlType(typeName, defaultType);
		}
		/// <summary>
		/// When a type is pending, creates one instance with its parameterless constructor, clears
		/// the field so later calls return 0, and returns the absolute TickCount difference across
		/// the construction in milliseconds. A constructor that throws leaves the field set, so the
		/// next call tries again.
		/// </summary>
		public static int z0ldk()
		{
			bool flag = zzz.z0ZzZzzdj.z0edk != null;
			int result;
			if (flag
			)
			{
				int tickCount = global::System.Environment.TickCount;
				global::System.Activator.CreateInstance(zzz.z0ZzZzzdj.z0edk);
				zzz.z0ZzZzzdj.z0edk = null;
				tickCount = global::System.Math.Abs(global::System.Environment.TickCount - tickCount);
				result = tickCount;
			}
			else
			{
				result = 0;
			}
			return result;
		}
		public virtual string z0ac(global::RenraNia.Writer.Dom.XTextElement element)
		{
			return null;
		}
		public virtual void z0zc(global::RenraNia.Writer.Dom.XTextElement element)
		{
		}
		public virtual global::RenraNia.Writer.Commands.IContentSearchReplacer z0qc()
		{
			return null;
		}
		public virtual global::zzz.z0ZzZzrsj z0wc()
		{
			return null;
		}
		public virtual bool z0sc(global::RenraNia.Writer.Dom.XTextElement element, global::RenraNia.Writer.Security.DCSignInputInfo info)
		{
			return false;
		}
		/// <summary>
		/// Protected, so instances come only from subclasses such as z0ZzZzrmk.
		/// </summary>
		protected z0ZzZzzdj()
		{
		}
		public virtual global::System.DateTime z0hc()
		{
			return global::System.DateTime.MinValue;
		}
		public virtual bool z0ic(global::RenraNia.Writer.Dom.XTextElement element, global::RenraNia.Common.DCCASignMode mode)
		{
			return false;
		}
		public virtual string z0uc(bool flag)
		{
			return null;
		}
		/// <summary>
		/// The program's host handler z0ZzZzrmk is installed on the first call if none was set
		/// through z0ldk(z0ZzZzzdj); its start-up registers the data service and the KB provider.
		/// A later set replaces the instance for all callers.
		/// </summary>
		public static z0ZzZzzdj z0kdk()
		{
			bool flag = zzz.z0ZzZzzdj.instance == null;
			if (flag
			)
			{
				zzz.z0ZzZzzdj.instance = new z0ZzZzrmk();
			}
			return zzz.z0ZzZzzdj.instance;
		}
		public virtual bool z0yc(global::RenraNia.Writer.Dom.XTextElement element, global::RenraNia.Common.DCCASignMode mode)
		{
			return false;
		}
		public virtual bool z0ldk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return false;
		}
		/// <summary>
		/// The edit engine of a document or view; the base service gives the plain controller.
		/// </summary>
		public virtual global::RenraNia.Writer.Dom.IDocumentControler z0cc()
		{
			return new global::RenraNia.Writer.Dom.DocumentControler();
		}
		public virtual z0ZzZzjrj z0kdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}

		public virtual global::zzz.z0ZzZzkej z0xc()
		{
			return null;
		}
		public virtual global::RenraNia.Writer.Controls.ElementValueEditor z0ldk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			return null;
		}
		public virtual bool z0ldk(global::RenraNia.Writer.Controls.WriterControl control, global::RenraNia.Writer.Security.DCSignInputInfo info)
		{
			return false;
		}

		public virtual global::zzz.z0ZzZzfsj z0bc()
		{
			return null;
		}
		public virtual global::RenraNia.Writer.Dom.IDocumentCommentManager z0ldk(global::RenraNia.Writer.Dom.XTextDocument document)
		{
			return null;
		}
		/// <summary>
		/// The first call resolves the property and creates the shared options object; every call
		/// then reads the property from that same object.
		/// </summary>
		public virtual string z0rc()
		{
			bool flag = zzz.z0ZzZzzdj.behaviorOptions == null;
			if (flag
			)
			{
				byte[] bytes = global::System.Convert.FromBase64String(z0ZzZzbzg.z0xsk);
				// The Base64 text must decode to at least 21 bytes, otherwise this loop throws
				// IndexOutOfRangeException. Only the first 21 bytes are unmasked before the UTF-8
				// decode.
				for (int i = 0; i < 21; i = i + 1
				)
				{
					bytes[i] = (byte)(bytes[i] ^ (247 + i));
				}
				string text = global::System.Text.Encoding.UTF8.GetString(bytes);
				// The property is looked up on the type resolved from z0bah, using the binding
				// flags stored in z0jlj. If no such property exists, GetProperty returns null and
				// the read below throws.
				zzz.z0ZzZzzdj.optionsProperty = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bah).GetProperty(text, (global::System.Reflection.BindingFlags)z0ZzZzmvg.z0jlj);
				zzz.z0ZzZzzdj.behaviorOptions = new global::RenraNia.Writer.DocumentBehaviorOptions();
			}
			// The value is read afresh on each call, so later calls see any change to the
			// property; the cast requires a string or null.
			string result = (string)zzz.z0ZzZzzdj.optionsProperty.GetValue(zzz.z0ZzZzzdj.behaviorOptions, null);
			return result;
		}
		public virtual global::zzz.z0ZzZzqdj z0ldk(global::zzz.z0ZzZzarj info)
		{
			return null;
		}

		public virtual z0ZzZzxej z0jdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			// A new z0ZzZzxej wrapping the control is built on every call.
			return new z0ZzZzxej(control);
		}
		public virtual z0ZzZztsj z0fc()
		{
			return null;
		}

		public virtual void z0dc()
		{
		}
		public virtual z0ZzZzzrj z0jdk()
		{
			return null;
		}

		public virtual z0ZzZzurj z0hdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}
		public virtual global::RenraNia.Writer.Controls.IWriterControlWebServiceProtocol z0gdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}
		/// <summary>
		/// Calls the pending object's z0zfk with -1 and clears the field, so the call happens at
		/// most once per assignment. A null result, or no pending object, gives 0.
		/// </summary>
		public static int z0hdk()
		{
			bool flag = zzz.z0ZzZzzdj.z0wdk != null;
			int result;
			if (flag
			)
			{
				int? num = zzz.z0ZzZzzdj.z0wdk?.z0zfk(-1);
				zzz.z0ZzZzzdj.z0wdk = null;
				bool hasValue = num.HasValue;
				if (hasValue
				)
				{
					result = num.Value;
					return result;
				}
			}
			result = 0;
			return result;
		}

		public virtual void z0mc()
		{
		}
		public virtual z0ZzZzfdj z0fdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}
		/// <summary>
		/// The base returns null rather than an empty list; z0ZzZzrmk returns the changed
		/// containers.
		/// </summary>
		public virtual global::RenraNia.Writer.Dom.XTextElementList z0ec(global::RenraNia.Writer.Dom.XTextDocument document, bool visible, bool logUndo)
		{
			return null;
		}
		public virtual global::RenraNia.Writer.Dom.XTextElement z0pc(global::RenraNia.Writer.Dom.XTextDocument document, string path)
		{
			return null;
		}
		public virtual bool z0tc(string fileName)
		{
			return false;
		}
		public virtual global::System.Windows.Forms.Control z0gdk()
		{
			return null;
		}

		public virtual string[] z0zfk(global::RenraNia.Writer.Controls.WriterControl control, global::RenraNia.Writer.Dom.XTextElement element, global::System.Collections.Generic.List<string> items, string valueField, string textField, string inputText)
		{
			return null;
		}
		public virtual global::RenraNia.Writer.Controls.IAutoSaveManager z0ddk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}
		/// <summary>
		/// Returns the text unchanged.
		/// </summary>
		public virtual string z0ldk(global::RenraNia.Writer.Controls.WriterControl control, string text)
		{
			return text;
		}

		public virtual string z0ldk(global::RenraNia.Writer.Controls.WriterControl control, global::RenraNia.Writer.Dom.XTextInputFieldElement field, int[] indexes, bool flag)
		{
			return null;
		}
		/// <summary>
		/// A document event of an element goes to the element event handler.
		/// </summary>
		public virtual void z0ldk(global::RenraNia.Writer.Dom.XTextElement element, global::RenraNia.Writer.Dom.DocumentEventArgs args)
		{
			global::zzz.DocumentElementEventHandler.HandleEvent(element, args);
		}
		/// <summary>
		/// z0ZzZzrmk overrides this without calling base, so z0ZzZzmdj.z0zfk runs only for services
		/// that keep this default.
		/// </summary>
		public virtual void z0oc(global::RenraNia.Writer.WriterAppHost host)
		{
			global::zzz.z0ZzZzmdj.z0zfk(host);
		}
		public virtual object z0fdk()
		{
			return null;
		}
		public virtual bool z0ldk(global::RenraNia.Writer.Controls.WriterControl control, global::RenraNia.Writer.Dom.XTextLabelElement label)
		{
			return false;
		}
		/// <summary>
		/// The host of the element value editors; the base service gives the plain drop-down host.
		/// </summary>
		public virtual global::RenraNia.Writer.Controls.TextWindowsFormsEditorHost z0ddk()
		{
			return new global::RenraNia.Writer.Controls.TextWindowsFormsEditorHost();
		}
		public virtual global::zzz.z0ZzZzerj z0sdk()
		{
			return null;
		}

		/// <summary>
		/// Replaces the shared instance for all later z0kdk callers; passing null makes the next
		/// z0kdk create a fresh z0ZzZzrmk.
		/// </summary>
		public static void z0ldk(global::zzz.z0ZzZzzdj value)
		{
			zzz.z0ZzZzzdj.instance = value;
		}
		public virtual void z0nc()
		{
		}
		public virtual global::RenraNia.Writer.Controls.IContextMenuStripManager z0sdk(global::RenraNia.Writer.Controls.WriterControl control)
		{
			return null;
		}
		public virtual bool z0ldk(global::zzz.z0ZzZzarj info, global::RenraNia.Writer.Security.UserLoginInfo loginInfo, bool flag)
		{
			return false;
		}
	}
}
