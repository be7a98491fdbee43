/*
 * Holds z0ZzZzcbk entries that are found by case-insensitive name through the string indexer,
 * where SetValue and SetStyleItem reuse a matching entry or append a new one. The entry named
 * z0ZzZzchf.z0vsk keeps a nested collection of style items, which WriteTo and ToDictionary join
 * into one semicolon-separated value. Every other entry is emitted by itself. WriteTo writes XML
 * attributes and HTML-encodes values, while ToDictionary returns them raw.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

using System.Web;
using System;
using System.Text;
namespace zzz
{
	
	// Summary
	// 标记元素集合类
	// 
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class z0ZzZzxbk : List<z0ZzZzcbk>
	{
		// Summary
		// 设置样式项
		// 
		// Parameters
		// name:
		//   样式名称
		// value:
		//   样式值
		public void SetStyleItem(string name, string value)
		{
			z0ZzZzcbk styleAttribute = default(z0ZzZzcbk);
			// The indexer returns null when no name matches, so the style entry is created and
			// appended only on first use.
			styleAttribute = this[z0ZzZzchf.z0vsk];
			if (styleAttribute == null)
			{
				styleAttribute = new z0ZzZzcbk();
				styleAttribute.z0ldk(z0ZzZzchf.z0vsk);
				Add(styleAttribute);
			}
			// The nested collection is created lazily, which also covers an existing style entry
			// that has none yet.
			if (styleAttribute.z0ldk() == null)
			{
				styleAttribute.z0zfk(new z0ZzZzxbk());
			}
			styleAttribute.z0ldk().SetValue(name, value);
		}
		public int IndexOf(string name)
		{
			// This is a linear scan with a case-insensitive comparison, so searching for "Width"
			// finds an entry named "width" and returns its index. It returns -1 when nothing
			// matches.
			int i = 0;
			int result;
			while (true)
			{
				if (i < Count)
				{
					if (String.Compare(((List<z0ZzZzcbk>)this)[i].z0zfk(), name, true) != 0)
					{
						i++;
						continue;
					}
					int num = i;
					result = num;
					break;
				}
				result = -1;
				break;
			}
			return result;
		}
		public z0ZzZzxbk()
		{
		}
		public void SetValue(string name, string value, bool htmlEncode)
		{
			z0ZzZzcbk attribute = default(z0ZzZzcbk);
			attribute = this[name];
			if (attribute == null)
			{
				attribute = new z0ZzZzcbk();
				attribute.z0ldk(name);
				Add(attribute);
			}
			// Each call overwrites both the value and the encoding flag. A new entry goes to the
			// end, so output keeps the order in which names were first set.
			attribute.z0zfk(value);
			attribute.z0zfk(htmlEncode);
		}
		public void WriteTo(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException(z0ZzZzeff.z0yak);
			}
			using (List<z0ZzZzcbk>.Enumerator enumerator = GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					z0ZzZzcbk attribute = enumerator.Current;
					// A style entry whose nested collection is null falls to the else branch and
					// is written as a plain value.
					if (String.Compare(attribute.z0zfk(), z0ZzZzchf.z0vsk, true) == 0 && attribute.z0ldk() != null)
					{
						if (attribute.z0ldk().Count == 0)
						{
							// An empty nested collection writes no attribute at all.
							continue;
						}
						StringBuilder stringBuilder = new StringBuilder();
						using (List<z0ZzZzcbk>.Enumerator enumerator2 = attribute.z0ldk().GetEnumerator())
						{
							while (enumerator2.MoveNext())
							{
								z0ZzZzcbk styleItem = enumerator2.Current;
								// Items with an empty value are skipped, and the separator goes
								// only between written items. For example, a=1, b="", c=2 yields
								// two parts.
								if (!String.IsNullOrEmpty(styleItem.z0kdk()))
								{
									if (stringBuilder.Length > 0)
									{
										stringBuilder.Append(';');
									}
									// Item values are always encoded, whatever their own flag is,
									// but item names are not.
									stringBuilder.Append(styleItem.z0zfk() + z0ZzZzbkf.z0tsk + HttpUtility.HtmlAttributeEncode(styleItem.z0kdk()));
								}
							}
						}
						writer.WriteAttributeString(attribute.z0zfk(), stringBuilder.ToString());
					}
					else
					{
						string text = attribute.z0kdk();
						if (attribute.z0jdk() && !String.IsNullOrEmpty(text))
						{
							text = HttpUtility.HtmlAttributeEncode(text);
						}
						writer.WriteAttributeString(attribute.z0zfk(), text);
					}
				}
			}
		}
		// Summary
		// 设置标记值
		// 
		// Parameters
		// name:
		//   标记名称
		// value:
		//   标记值
		public void SetValue(string name, string value)
		{
			SetValue(name, value, true);
		}
		// Summary
		// 设置标记值
		public void z0zfk(string name, string value)
		{
			SetValue(name, value);
		}
		// Summary
		// 输出标记
		public void z0zfk(XmlWriter writer)
		{
			WriteTo(writer);
		}
		public Dictionary<string, string> ToDictionary()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			using (List<z0ZzZzcbk>.Enumerator enumerator = GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					z0ZzZzcbk attribute = enumerator.Current;
					if (String.Compare(attribute.z0zfk(), z0ZzZzchf.z0vsk, true) == 0 && attribute.z0ldk() != null)
					{
						if (attribute.z0ldk().Count == 0)
						{
							continue;
						}
						StringBuilder stringBuilder = new StringBuilder();
						using (List<z0ZzZzcbk>.Enumerator enumerator2 = attribute.z0ldk().GetEnumerator())
						{
							while (enumerator2.MoveNext())
							{
								z0ZzZzcbk styleItem = enumerator2.Current;
								// Unlike WriteTo, empty items are kept and nothing is encoded.
								if (stringBuilder.Length > 0)
								{
									stringBuilder.Append(';');
								}
								stringBuilder.Append(styleItem.z0zfk() + z0ZzZzbkf.z0tsk + styleItem.z0kdk());
							}
						}
						dictionary[z0ZzZzchf.z0vsk] = stringBuilder.ToString();
					}
					else
					{
						// The dictionary is case-sensitive, so later entries whose names differ
						// only by case become separate keys.
						dictionary[attribute.z0zfk()] = attribute.z0kdk();
					}
				}
			}
			return dictionary;
		}
		// Summary
		// 索引器
		// 
		// Parameters
		// name:
		//   名称
		public z0ZzZzcbk this[string name]
		{
			get
			{
				// The first match wins if the list holds duplicates.
				foreach (z0ZzZzcbk item in this)
				{
					if (String.Compare(item.z0zfk(), name, true) == 0)
					{
						return item;
					}
				}
				return null;
			}
		}
	}
}
