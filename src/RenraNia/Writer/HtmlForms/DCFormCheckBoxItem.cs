/*
 * Holds one check box of a form as a serializable record: inner ID, ID, caption text, check value,
 * checked state, tool tip title, logic-deleted flag and value expression, copied from a document
 * check box element when built from one. The public properties and the internal Get methods read
 * the same fields, so XML serialization and the form code share one state. SetChecked writes a new
 * state back to the live element, finding it by inner ID when no element is kept, and
 * RefreshRuntimeID derives a runtime ID through the owning form document.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml;
using System.Xml.Serialization;

namespace RenraNia.Writer.HtmlForms
{
    [Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DCFormCheckBoxItem
	{
		[DefaultValue(0)]
		[XmlAttribute]
		public int InnerID
		{
			get
			{
				return innerID;
			}
			set
			{
				innerID = value;
			}
		}

		[XmlElement]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool IsLogicDeleted
		{
			get
			{
				return isLogicDeleted;
			}
			set
			{
				isLogicDeleted = value;
			}
		}

		/// <summary>
		/// Not serialized, so a deserialized item has no element and SetChecked falls back to
		/// looking the box up by inner ID.
		/// </summary>
		[NonSerialized]
		internal RenraNia.Writer.Dom.XTextCheckBoxElementBase element;

		[XmlElement]
		[DefaultValue(null)]
		public string ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public override string ToString()
		{
			// Two different separator constants go before the text depending on the checked state,
			// so the string tells a checked item from an unchecked one.
			if (GetChecked())
			{
				return ID + zzz.z0ZzZzvzg.z0tdk + GetText()
					+ zzz.z0ZzZzwkf.z0fdk + GetValue();
			}
			return ID + zzz.z0ZzZzxkf.z0tqk + GetText()
				+ zzz.z0ZzZzwkf.z0fdk + GetValue();
		}

		internal string GetText()
		{
			return this.text;
		}

		internal string GetValue()
		{
			return this.value;
		}

		private int innerID;

		private string outerXml;

		private string text;

		private string title;

		private string id;

		private bool isChecked;

		private string value;

		private string valueExpression;

		[XmlAttribute]
		[DefaultValue(null)]
		public string ValueExpression
		{
			get
			{
				return valueExpression;
			}
			set
			{
				valueExpression = value;
			}
		}

		private bool isLogicDeleted;

		public DCFormCheckBoxItem()
		{
		}

		/// <summary>
		/// An item for one box of a group: its identity, caption, check value and state, tool tip
		/// and value expression; the box is kept so a posted state goes straight to it.
		/// </summary>
		internal DCFormCheckBoxItem(RenraNia.Writer.Dom.XTextCheckBoxElementBase box, DCFormDocument document)
		{
			if (box == null)
			{
				throw new ArgumentNullException("box");
			}
			this.element = box;
			this.innerID = box.InnerID;
			this.id = box.ID;
			this.text = box.Caption;
			this.value = box.CheckValue;
			this.isChecked = box.Checked;
			this.title = box.ToolTip;
			this.isLogicDeleted = box.IsLogicDeleted;
			this.valueExpression = box.ValueExpression;
		}

		internal bool SetChecked(bool newChecked, RenraNia.Writer.Dom.XTextDocument document)
		{
			// The item's own state is always updated first; true comes back only when a box was
			// found and its state actually changed, so callers can tell whether the document was
			// touched.
			this.Checked = newChecked;
			RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox = this.element;
			if (checkBox == null && document != null)
			{
				checkBox =
					document.GetElementByInnerid(this.innerID) as
						RenraNia.Writer.Dom.XTextCheckBoxElementBase;
			}
			if (checkBox != null && checkBox.Checked != newChecked)
			{
				checkBox.Checked = newChecked;
				return true;
			}
			return false;
		}

		internal bool HasCheckedValue()
		{
			// A null or empty check value counts as no value even when the item is checked.
			return this.isChecked
				   && this.value != null && this.value.Length > 0;
		}

		internal bool GetChecked()
		{
			return this.isChecked;
		}

		[DefaultValue(null)]
		[XmlElement]
		public string OuterXml
		{
			get
			{
				return outerXml;
			}
			set
			{
				outerXml = value;
			}
		}

		internal void RefreshRuntimeID(DCFormDocument document)
		{
			string baseID = this.id;
			// With no ID, the base is a constant prefix followed by the inner ID, so inner ID 7
			// gives that prefix plus "7".
			if (baseID == null || baseID.Length == 0)
			{
				baseID = zzz.z0ZzZzcxg.z0ask + this.innerID.ToString();
			}
			// The document must not be null here, since it is dereferenced without a check.
			this.runtimeID = document.z0kdk(baseID, true);
		}

		[Browsable(false)]
		public string RuntimeID
		{
			get
			{
				return this.runtimeID;
			}
		}

		internal string runtimeID;

		[XmlElement]
		[DefaultValue(null)]
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}

		[DefaultValue(null)]
		[XmlElement]
		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		[XmlElement]
		[DefaultValue(false)]
		public bool Checked
		{
			get
			{
				return isChecked;
			}
			set
			{
				isChecked = value;
			}
		}

		[DefaultValue(null)]
		[XmlElement]
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}
	}
}
