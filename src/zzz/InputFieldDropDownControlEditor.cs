/*
 * Edits an input field element's value by showing a control as a drop-down on the host. The
 * control comes from the edit control, or is created by reflection from the field's editor type
 * name once the document agrees to start editing. If the args handed to that control end with
 * UserAccept, editing ends, the after-edit args are raised with the old text and inner value, and
 * any field value listener is told. The control is disposed in the finally block, even if an
 * exception is thrown.
 */
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
	public class InputFieldDropDownControlEditor : ElementValueEditor
	{
		public override ElementValueEditResult EditValue(TextWindowsFormsEditorHost host, ElementValueEditContext context)
		{
			XTextInputFieldElement aClsXTextInputFieldElement = (XTextInputFieldElement)context.Element;
			Control obj = host.EditControl.GetInputFieldEditorControl(aClsXTextInputFieldElement, aClsXTextInputFieldElement.EditorControlTypeName) as Control;
			// A null result also covers an editor object that is not a Control, because of the
			// `as` cast.
			if (obj == null)
			{
				Type type = ControlHelper.GetControlType(aClsXTextInputFieldElement.EditorControlTypeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nwh));
				if (type == null)
				{
					return ElementValueEditResult.None;
				}
				// If the document declines to start editing, this returns None and no control is
				// created.
				if (!aClsXTextInputFieldElement.OwnerDocument.UIStartEditContent())
				{
					return ElementValueEditResult.None;
				}
				obj = (Control)Activator.CreateInstance(type);
			}
			// The text and inner value are captured before the drop-down so the after-edit args
			// carry the pre-edit values.
			string text = aClsXTextInputFieldElement.Text;
			string text2 = aClsXTextInputFieldElement.GetInnerValue();
			Control obj2 = obj;
			try
			{
				InputFieldElementEditorEventArgs iFEEEArgs = new InputFieldElementEditorEventArgs(host.EditControl, host.Document, aClsXTextInputFieldElement, context);
				if (obj is IInputFieldElementEditorControl)
				{
					((IInputFieldElementEditorControl)obj).EditorInitalize(iFEEEArgs);
				}
				host.DropDownControl(obj);
				// Result is read from the args only after DropDownControl returns, so it reflects
				// what the control set during the drop-down.
				if (iFEEEArgs.Result == ElementValueEditResult.UserAccept)
				{
					host.EndEditValue();
					WriterAfterFieldContentEditEventArgs writerAfterFieldContentEditEventArgs = new WriterAfterFieldContentEditEventArgs(aClsXTextInputFieldElement, null, null, obj.GetType().FullName, text, text2);
					host.EditControl.z0kdk(writerAfterFieldContentEditEventArgs);
					if (aClsXTextInputFieldElement.OwnerDocument.GetFieldValueListener() != null)
					{
						aClsXTextInputFieldElement.OwnerDocument.GetFieldValueListener().OnFieldValueChanged(aClsXTextInputFieldElement);
					}
				}
				return iFEEEArgs.Result;
			}
			finally
			{
				if (obj2 != null)
				{
					DisposeHelper.SafeDispose(obj2);
				}
			}
		}

		public InputFieldDropDownControlEditor()
		{
		}

		public override ElementValueEditorEditStyle GetEditStyle(TextWindowsFormsEditorHost host, ElementValueEditContext context)
		{
			// DropDown is this editor's only style, so the host shows the control as a drop-down.
			return ElementValueEditorEditStyle.DropDown;
		}
	}
}
