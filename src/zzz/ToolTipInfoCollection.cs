using System;
using System.Collections.Generic;
using System.Reflection;
namespace zzz
{
	/// <summary>
	/// Holds at most one tooltip per element. The version counter lets callers see that the set has
	/// changed.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[DefaultMember("Item")]
	internal class ToolTipInfoCollection
	{
		private Dictionary<global::RenraNia.Writer.Dom.XTextElement, ToolTipInfo> items = new Dictionary<global::RenraNia.Writer.Dom.XTextElement, ToolTipInfo>();

		private int version = 0;

		public ToolTipInfoCollection()
		{
		}

		public ToolTipInfo Add(global::RenraNia.Writer.Dom.XTextElement element, string text, z0ZzZznrj style, z0ZzZzbrj source)
		{
			if (element == null)
			{
				// A null element is rejected here, while GetItem returns null for it instead.
				throw new ArgumentNullException(global::zzz.z0ZzZzhlf.z0udk);
			}
			// Any old entry is dropped first. Passing null or empty text therefore removes the
			// element's tooltip and returns null, without bumping the version.
			if (items.ContainsKey(element))
			{
				items.Remove(element);
			}
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			ToolTipInfo info = new ToolTipInfo();
			info.SetElement(element);
			info.SetTextInternal(text);
			info.SetStyle(style);
			info.SetSource(source);
			items[element] = info;
			IncrementVersion();
			return info;
		}

		public void SetVersion(int value)
		{
			version = value;
		}

		public int GetVersion()
		{
			return version;
		}

		public void IncrementVersion()
		{
			// This runs unchecked, so it wraps to int.MinValue after int.MaxValue.
			version++;
		}

		public void Clear()
		{
			items.Clear();
			IncrementVersion();
		}

		public ToolTipInfo Add(global::RenraNia.Writer.Dom.XTextElement element, string text)
		{
			return Add(element, text, default(z0ZzZznrj), default(z0ZzZzbrj));
		}

		public ToolTipInfo GetItem(global::RenraNia.Writer.Dom.XTextElement element)
		{
			if (element == null)
			{
				return null;
			}
			ToolTipInfo outs = null;
			if (!items.TryGetValue(element, out outs))
			{
				return null;
			}
			return outs;
		}
	}
}
