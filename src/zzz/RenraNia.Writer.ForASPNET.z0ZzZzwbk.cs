/*
 * Fills document elements from data sources, writes element values back, and validates values.
 * Binding enters through z0zn, z0cn or the method that takes an element list. Each of these first
 * runs z0nn on tables, so rows expanded by an earlier pass go back to their templates, and then
 * calls z0xn on the document. z0xn dispatches by element type, and the container, row and table
 * handlers call it again for their children, so one z0ZzZzcaj context travels the whole tree and
 * collects changed elements or detected differences. Nodes are found through GetBindingNode,
 * FindDataNode and GetDataSourceNode, which look upward for a node cached on an ancestor or fall
 * back to the tree built by the static z0ldk(XTextDocument), while z0un runs the other way and
 * writes one comma-joined value per DataSourceTreeNode. The instance field _ignoreWhenMissValue
 * and the static encoding are shared state read by the bind methods and by byte-length validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz;

/// <summary>
/// 数据绑定处理器
/// </summary>
internal partial class z0ZzZzwbk : z0ZzZzgej
{
	/// <summary>
	/// Shared by every instance; GetTextLength counts bytes with it when a validation style asks
	/// for byte lengths. The setter accepts null, and the getter then falls back to
	/// Encoding.Default.
	/// </summary>
	private static Encoding _binaryEncoding = Encoding.Default;

	/// <summary>
	/// When true, BindLabel, BindImage, BindCheckBox and BindContainer leave an element untouched
	/// if its node is null or IsNullValue() is true. Only z0zn refreshes it from the document
	/// options, so z0lb and the element-list binding method use whatever value the last z0zn call
	/// left, or true before any call.
	/// </summary>
	private bool _ignoreWhenMissValue = true;

	/// <summary>
	/// 在文档中快速检测自动数据绑定发生修改的地方
	/// </summary>
	/// <param name="p0">数据文档对象</param>
	/// <returns>检测的结果</returns>
	public override DetectResultForValueBindingModifiedList z0lb(XTextDocument p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		p0.z0xwk();
		// A fresh context per call, so the difference list read back from z0hdk() holds only this
		// run's findings.
		z0ZzZzcaj context = new z0ZzZzcaj();
		context.z0zfk(true);
		context.z0ldk(true);
		// Clears the object the document holds through z0ddk(object), the same setter
		// z0ldk(XTextDocument) uses to store its data source tree, before the document is
		// dispatched as the root of the walk.
		p0.z0ddk((object)null);
		z0xn(p0, context);
		// Returns null rather than an empty list when no element differs from its bound value.
		if (context.z0hdk() != null && context.z0hdk().Count > 0)
		{
			return context.z0hdk();
		}
		return null;
	}

	/// <summary>
	/// 判断字符串不包含指定的任何一项
	/// </summary>
	/// <param name="p0">字符串</param>
	/// <param name="p1">多项字符串，用逗号隔开</param>
	/// <param name="p2">找到的项</param>
	/// <returns>不包含任何一项则返回true</returns>
	private static bool NotContainsAny(string p0, string p1, ref string p2)
	{
		// A null or empty subject contains nothing, so it passes. Each comma item is tested with
		// string.IndexOf(string), which is case-sensitive. Example: p0 "abc def" and p1 "x,de":
		// "x" is absent and "de" is found at index 4, so p2 becomes "de" and the result is false.
		if (string.IsNullOrEmpty(p0))
		{
			return true;
		}
		// No items means nothing is forbidden.
		if (p1.Length <= 0)
		{
			return true;
		}
		string[] array = p1.Split(',');
		for (int num = 0; num < array.Length; num++)
		{
			string text = array[num];
			if (p0.IndexOf(text) >= 0)
			{
				p2 = text;
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// 文本的编码字符集
	/// </summary>
	public static Encoding z0ldk()
	{
		// Lazy fallback: a null set through the setter is replaced with Encoding.Default on the
		// next read.
		if (_binaryEncoding == null)
		{
			_binaryEncoding = Encoding.Default;
		}
		return _binaryEncoding;
	}

	/// <summary>
	/// 文本的编码字符集
	/// </summary>
	public static void z0ldk(Encoding p0)
	{
		_binaryEncoding = p0;
	}

	/// <summary>
	/// 在文档中将数据绑定的信息自动写入到指定元素中.如果指定的数据绑定信息不存在，那么跳过相应的元素.
	/// </summary>
	/// <param name="p0">数据文档对象</param>
	/// <param name="p1">只处理的数据源名称，多个用逗号隔开</param>
	/// <returns>被写入值的元素个数</returns>
	public override int z0zn(XTextDocument p0, string p1)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		// Refreshed on every full bind, so the element handlers honour the current
		// IgnoreDataBindingWhenMissValue option.
		_ignoreWhenMissValue = p0.Options.z0gdk().IgnoreDataBindingWhenMissValue;
		p0.z0xwk();
		// Tables are prepared before any value is bound. z0nn either snapshots a table's template
		// rows or restores them from an earlier snapshot, so binding twice does not expand already
		// expanded rows again.
		using (var enumerator = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hok)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextTableElement table = (XTextTableElement)enumerator.Current;
				z0nn(table);
			}
		}
		int bound = 0;
		// When z0ZzZzzaj.z0zfk(180) is true, a handler from z0ZzZzzdj runs over the whole document
		// first (null element list) and is disposed right after; its count is added to the total
		// returned.
		if (z0ZzZzzaj.z0zfk(180))
		{
			z0ZzZzkej handler = z0ZzZzzdj.z0kdk().z0xc();
			if (handler != null)
			{
				bound = handler.z0qn(p0, null);
				handler.Dispose();
			}
		}
		z0ZzZzcaj context = new z0ZzZzcaj();
		context.z0zfk(true);
		// A non-empty p1 limits binding to the named sources. The names are split on commas
		// without trimming and compared case-insensitively in IsBindingAccepted and
		// IsDataSourceAccepted, so "A,B" selects sources "a" and "b", but "A, B" yields " B",
		// which does not match "B".
		bool typeNameGiven = !string.IsNullOrEmpty(p1);
		if (typeNameGiven)
		{
			context.z0zfk(p1.Split(','));
		}
		p0.z0ddk((object)null);
		int num = bound + z0xn(p0, context);
		// The document-level work below only happens when at least one element changed; with zero
		// changes nothing is refreshed.
		if (num > 0)
		{
			p0.z0xsk();
			if (p0.z0eqk_jiejie20250110151206() != null)
			{
				p0.z0eqk_jiejie20250110151206().z0ldk();
			}
			// With copy source enabled, each container in the list the context returns from
			// z0ddk() is handed to the document's z0ytk() object; entries that are not containers
			// are skipped.
			if (p0.BehaviorOptions.EnableCopySource)
			{
				XTextElementList elements = context.z0ddk();
				z0ZzZzoaj copySource = p0.z0ytk();
				if (copySource != null && elements != null && elements.z0isk() > 0)
				{
					using (var enumerator = elements.z0vsk())
					{
						while (enumerator.MoveNext())
						{
							XTextElement xTextElement = enumerator.Current;
							if (xTextElement is XTextContainerElement)
							{
								copySource.z0fx(xTextElement);
							}
						}
					}
				}
			}
			// Runs last, after the structural changes from table expansion and copy-source
			// handling.
			p0.FixDomState();
		}
		return num;
	}

	/// <summary>
	/// 使用数据源填充饼图的数据项
	/// </summary>
	/// <param name="p0">饼图元素</param>
	/// <param name="p1">数据绑定上下文</param>
	/// <returns>添加的数据项个数</returns>
	private int BindPie(XTextPieElement p0, z0ZzZzcaj p1)
	{
		// Returns 0 without touching the pie when either guard fails or the data source parameter
		// is absent.
		if (!p0.z0ai().z0mdk())
		{
			return 0;
		}
		if (!p0.z0hdk())
		{
			return 0;
		}
		object parameterValue = p0.OwnerDocument.GetParameterValue(p0.DataSourceName);
		if (parameterValue == null)
		{
			return 0;
		}
		// Field names are registered in a fixed order, so reader positions 0 to 4 below mean link,
		// text, tip text, value and fill colour; the indices must change together with this list.
		z0ZzZzdph reader = new z0ZzZzdph(parameterValue);
		reader.z0jdk().z0zfk(p0.DataFieldNameForLink);
		reader.z0jdk().z0zfk(p0.DataFieldNameForText);
		reader.z0jdk().z0zfk(p0.DataFieldNameForTipText);
		reader.z0jdk().z0zfk(p0.DataFieldNameForValue);
		reader.z0jdk().z0zfk(p0.DataFieldNameForFillColorString);
		reader.z0fdk();
		reader.z0gdk();
		// One pie item is added per record read, and the count returned is the number of records.
		int num = 0;
		while (reader.z0ldk())
		{
			DCPieDataItem dCPieDataItem = new DCPieDataItem();
			// A field whose z0ldk() is true is skipped, leaving that property of the item at its
			// default.
			if (!reader.z0jdk()[0].z0ldk())
			{
				dCPieDataItem.Link = Convert.ToString(reader.z0zfk(0));
			}
			if (!reader.z0jdk()[1].z0ldk())
			{
				dCPieDataItem.Text = Convert.ToString(reader.z0zfk(1));
			}
			if (!reader.z0jdk()[2].z0ldk())
			{
				dCPieDataItem.TipText = Convert.ToString(reader.z0zfk(2));
			}
			if (!reader.z0jdk()[3].z0ldk())
			{
				// A double is used as it is. Anything else is converted to text and parsed with
				// the current culture, e.g. "12.5" gives 12.5 while "n/a" leaves Value at its
				// default.
				object o = reader.z0zfk(3);
				if (o is double)
				{
					dCPieDataItem.Value = (double)o;
				}
				else
				{
					double num2 = 0.0;
					if (double.TryParse(Convert.ToString(o), out num2))
					{
						dCPieDataItem.Value = num2;
					}
				}
			}
			if (!reader.z0jdk()[4].z0ldk())
			{
				dCPieDataItem.ColorValue = Convert.ToString(reader.z0zfk(4));
			}
			// Items are appended. The list is only created when it is null, and nothing here
			// empties an existing list first.
			if (p0.z0ldk() == null)
			{
				p0.DataItems = new DCPieDataItemList();
			}
			p0.z0ldk().Add(dCPieDataItem);
			num++;
		}
		return num;
	}

	/// <summary>
	/// Same reading pattern as BindPie, with six fields. Positions 0 to 5 are group name, link,
	/// series name, text, tip text and value, in the order they are registered. Returns the number
	/// of items added.
	/// </summary>
	private int BindChart(XTextChartElement p0, z0ZzZzcaj p1)
	{
		if (!p0.z0ai().z0mdk())
		{
			return 0;
		}
		if (!p0.z0zfk())
		{
			return 0;
		}
		object parameterValue = p0.OwnerDocument.GetParameterValue(p0.DataSourceName);
		if (parameterValue == null)
		{
			return 0;
		}
		z0ZzZzdph reader = new z0ZzZzdph(parameterValue);
		reader.z0jdk().z0zfk(p0.DataFieldNameForGroupName);
		reader.z0jdk().z0zfk(p0.DataFieldNameForLink);
		reader.z0jdk().z0zfk(p0.DataFieldNameForSeriesName);
		reader.z0jdk().z0zfk(p0.DataFieldNameForText);
		reader.z0jdk().z0zfk(p0.DataFieldNameForTipText);
		reader.z0jdk().z0zfk(p0.DataFieldNameForValue);
		reader.z0fdk();
		reader.z0gdk();
		int num = 0;
		while (reader.z0ldk())
		{
			DCChartDataItem item = new DCChartDataItem();
			if (!reader.z0jdk()[0].z0ldk())
			{
				item.GroupName = Convert.ToString(reader.z0zfk(0));
			}
			if (!reader.z0jdk()[1].z0ldk())
			{
				item.Link = Convert.ToString(reader.z0zfk(1));
			}
			if (!reader.z0jdk()[2].z0ldk())
			{
				item.SeriesName = Convert.ToString(reader.z0zfk(2));
			}
			if (!reader.z0jdk()[3].z0ldk())
			{
				item.Text = Convert.ToString(reader.z0zfk(3));
			}
			if (!reader.z0jdk()[4].z0ldk())
			{
				item.TipText = Convert.ToString(reader.z0zfk(4));
			}
			if (!reader.z0jdk()[5].z0ldk())
			{
				// Value handling matches BindPie: a double goes straight to SetValue, and other
				// values are used only when double.TryParse succeeds.
				object value = reader.z0zfk(5);
				if (value is double)
				{
					item.SetValue((double)value);
				}
				else
				{
					double num2 = 0.0;
					if (double.TryParse(Convert.ToString(value), out num2))
					{
						item.SetValue(num2);
					}
				}
			}
			if (p0.z0kdk() == null)
			{
				p0.DataItems = new DCChartDataItemList();
			}
			p0.z0kdk().Add(item);
			num++;
		}
		return num;
	}

	/// <summary>
	/// Puts back the template rows saved by SaveTableContent. The base64 string from z0qsk() is
	/// decoded and loaded as a compressed binary document, and the rows of its first table replace
	/// the current rows. Without a snapshot, or when the snapshot holds no table, the table is left
	/// as it is.
	/// </summary>
	private void RestoreTableContent(XTextTableElement p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0wsk);
		}
		string content = p0.z0qsk();
		if (content == null || content.Length == 0)
		{
			return;
		}
		XTextDocument document = p0.OwnerDocument;
		byte[] bytes = Convert.FromBase64String(content);
		XTextDocument contentDocument = new XTextDocument();
		contentDocument.LoadFromCompressBinary(bytes, null);
		// The template rows come from the snapshot's table.
		XTextElementList savedTables = contentDocument.GetElementsByType(typeof(XTextTableElement));
		if (savedTables.Count == 0)
		{
			return;
		}
		XTextElementList savedRows = ((XTextTableElement)savedTables[0]).Rows;
		// DOM state is fixed before the rows are cleared and again after the saved rows are
		// attached.
		p0.FixDomState();
		p0.Rows.Clear();
		// The saved rows belong to the temporary document; they are imported into the owner
		// document before being added to the table.
		document.ImportElementsSpceifyImportPermssion(savedRows, false);
		((DCList<XTextElement>)p0.Rows).AddRange(savedRows);
		p0.FixDomState();
	}

	/// <summary>
	/// Finds a node for an element that has none cached; z0un uses it when the document's z0ksk()
	/// flag is set. The null context means FindDataNode applies no data source filter. Containers
	/// need z0ju(), check boxes need a non-empty ValueBinding, and any other element yields null.
	/// </summary>
	private DataSourceTreeNode GetBoundNode(XTextElement p0)
	{
		if (p0 is XTextContainerElement)
		{
			XTextContainerElement container = (XTextContainerElement)p0;
			if (!container.z0ju())
			{
				return null;
			}
			return GetBindingNode(container, container.ValueBinding, null, null);
		}
		if (p0 is XTextCheckBoxElementBase)
		{
			XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)p0;
			if (checkBox.ValueBinding == null || checkBox.ValueBinding.IsEmptyBinding)
			{
				return null;
			}
			return GetBindingNode(checkBox, checkBox.ValueBinding, null, null);
		}
		return null;
	}

	/// <summary>
	/// Central binding dispatch, called on the document root and again from BindContainer,
	/// BindTableRow and BindTable. The order of tests matters: input fields and the specific
	/// element types are tried before XTextContainerElement, which catches every remaining
	/// container. Returns the number of elements whose value changed, or 0 for unsupported types.
	/// </summary>
	public override int z0xn(XTextElement p0, z0ZzZzcaj p1)
	{
		if (p0 is XTextInputFieldElementBase)
		{
			return BindContainer((XTextContainerElement)p0, p1);
		}
		if (p0 is XTextTableElement)
		{
			return BindTable((XTextTableElement)p0, p1);
		}
		if (p0 is XTextLabelElementBase)
		{
			return BindLabel((XTextLabelElementBase)p0, p1);
		}
		if (p0 is XTextImageElement)
		{
			return BindImage((XTextImageElement)p0, p1);
		}
		if (p0 is XTextCheckBoxElementBase)
		{
			return BindCheckBox((XTextCheckBoxElementBase)p0, p1);
		}
		if (p0 is XTextChartElement)
		{
			return BindChart((XTextChartElement)p0, p1);
		}
		if (p0 is XTextPieElement)
		{
			return BindPie((XTextPieElement)p0, p1);
		}
		if (p0 is XTextContainerElement)
		{
			return BindContainer((XTextContainerElement)p0, p1);
		}
		return 0;
	}

	/// <summary>
	/// Binds from all data sources by calling z0zn with no source filter.
	/// </summary>
	public override int z0cn(XTextDocument p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		return z0zn(p0, null);
	}

	/// <summary>
	/// Resets every input field and check box and reports whether anything changed.
	/// </summary>
	public override bool z0vn(XTextDocument p0)
	{
		bool result = false;
		using (var enumerator = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmj)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextInputFieldElement field = (XTextInputFieldElement)enumerator.Current;
				// A field reset to its default counts as unmodified.
				if (field.ResetToDefaultValue())
				{
					field.Modified = false;
					result = true;
				}
				// The element event raised through z0hi may change the element. A StateVersion
				// that moved during the call marks the element as modified again, even if the
				// reset above cleared the flag.
				int version = field.StateVersion;
				field.z0hi(z0ZzZzvdj.z0sqk, null, false);
				if (version != field.StateVersion)
				{
					field.Modified = true;
					result = true;
				}
			}
		}
		using (var enumerator = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cwk)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)enumerator.Current;
				// Unchecked boxes are left alone; checked ones are cleared and marked unmodified.
				if (checkBox.Checked)
				{
					checkBox.Checked = false;
					checkBox.Modified = false;
					result = true;
				}
				int version = checkBox.StateVersion;
				checkBox.z0hi(z0ZzZzvdj.z0sqk, null, false);
				if (version != checkBox.StateVersion)
				{
					checkBox.Modified = true;
					result = true;
				}
			}
		}
		return result;
	}

	private bool SetTableValue(XTextTableElement p0, string p1, bool p2)
	{
		return false;
	}

	/// <summary>
	/// Validates one container and stores the outcome on it. Returns the stored result, or null
	/// when the element is valid or validation does not apply. p1 set to true suppresses the
	/// InvalidateView calls.
	/// </summary>
	public override ValueValidateResult z0bn(XTextContainerElement p0, bool p1)
	{
		if (p0 == null)
		{
			return null;
		}
		XTextDocument document = p0.OwnerDocument;
		if (document == null)
		{
			return null;
		}
		DocumentOptions options = document.Options;
		// When the options' z0kdk() count is 0, validation is off and the element's stored result
		// is not touched.
		if (options.z0adk_caldavel20250110151206().z0kdk() == 0)
		{
			return null;
		}
		if (!p0.EnableValueValidate)
		{
			return null;
		}
		// Remembered so that z0qt runs at the end only when the element moves between having a
		// result and having none.
		bool hadResult = p0.z0qdk() != null;
		// With this option the validating event is raised first and may decide the outcome.
		// Success clears the result and stops, and Fail stores a result built from the event's
		// level and message and stops. Pass, the preset state, falls through to the built-in
		// rules, and so does an unhandled event.
		if (options.z0gdk().z0gdk())
		{
			document.z0hi(z0ZzZzvdj.z0xwk, null, false);
			ElementValidatingEventArgs args = new ElementValidatingEventArgs(p0);
			args.ResultState = ElementValidatingState.Pass;
			document.z0ddk(args);
			if (args.Handled)
			{
				switch (args.ResultState)
				{
				case ElementValidatingState.Success:
					p0.z0ddk((ValueValidateResult)null);
					if (!args.Cancel)
					{
						p0.z0ndk();
					}
					return null;
				case ElementValidatingState.Pass:
					if (!args.Cancel)
					{
						p0.z0ndk();
					}
					break;
				case ElementValidatingState.Fail:
				{
					ValueValidateResult failResult = new ValueValidateResult();
					failResult.z0zfk((XTextElement)p0);
					failResult.z0ldk(0);
					failResult.z0zfk((int)args.ResultLevel);
					failResult.z0zfk(args.Message);
					p0.z0ddk(failResult);
					if (!args.Cancel)
					{
						p0.z0ndk();
					}
					p0.z0qt();
					return p0.z0qdk();
				}
				}
			}
		}
		// Built-in rules come from the element's ValidateStyle; with no style or an empty one, any
		// stored result is cleared.
		ValueValidateStyle style = p0.ValidateStyle;
		if (style != null && !style.IsEmpty)
		{
			// The style remembers the ContentVersion it last checked. An unchanged version returns
			// the stored result without running the rules again, so only content edits trigger
			// revalidation.
			if (style.ContentVersion == p0.ContentVersion)
			{
				if (p0.z0qdk() != null && style.z0ydk())
				{
					p0.z0qt();
				}
				p0.z0ndk();
				return p0.z0qdk();
			}
			style.ContentVersion = p0.ContentVersion;
			// z0ldk runs the rules on the child elements and the element's text.
			if (z0ldk(style, p0.Elements, (object)p0.Text))
			{
				p0.z0ddk((ValueValidateResult)null);
			}
			else
			{
				ValueValidateResult result = new ValueValidateResult();
				p0.z0ddk(result);
				result.z0zfk((XTextElement)p0);
				result.z0zfk(style.z0rdk());
				// The message is the style's z0edk() text when that is set. Otherwise it is
				// style.Message, prefixed with the title and the z0ZzZzbkf.z0tsk separator when a
				// title exists. The title comes from GetElementTitle and falls back to the
				// element's z0mdk().
				string title = GetElementTitle(p0);
				if (string.IsNullOrEmpty(title))
				{
					title = ((XTextElement)p0).z0mdk();
				}
				if (!string.IsNullOrEmpty(style.z0edk()))
				{
					result.z0zfk(style.z0edk());
				}
				else if (string.IsNullOrEmpty(title))
				{
					result.z0zfk(style.Message);
				}
				else
				{
					result.z0zfk(title + z0ZzZzbkf.z0tsk + style.Message);
				}
				result.z0ldk(0);
			}
			if (!p1)
			{
				p0.InvalidateView();
			}
		}
		else
		{
			p0.z0ddk((ValueValidateResult)null);
		}
		// When the rules pass, the document's z0sdk check may still supply a message; that result
		// is stored with level 1 through z0zfk(int).
		if (p0.z0qdk() == null)
		{
			string message = document.z0sdk((XTextElement)p0);
			if (!string.IsNullOrEmpty(message))
			{
				ValueValidateResult result = new ValueValidateResult();
				p0.z0ddk(result);
				result.z0zfk(message);
				result.z0zfk(1);
				result.z0ldk(0);
				result.z0zfk((XTextElement)p0);
				if (!p1)
				{
					p0.InvalidateView();
				}
			}
		}
		// With the z0sdk() behaviour option, every result that carries a message is written to the
		// log.
		if (document.BehaviorOptions.z0sdk() && p0.z0qdk() != null && !string.IsNullOrEmpty(p0.z0qdk().z0zfk()))
		{
			string logText = string.Format(z0ZzZzemk.z0pdk(), p0.ToDebugString(), p0.Text, p0.z0qdk().z0zfk());
			z0ZzZzbij.z0wdk().z0ldk(logText);
		}
		p0.z0ndk();
		// Example: an element that had a result and now passes goes from true to false, so z0qt is
		// called once more.
		if (hadResult != (p0.z0qdk() != null))
		{
			p0.z0qt();
		}
		return p0.z0qdk();
	}

	/// <summary>
	/// Prepares a table for binding or re-binding. A table that does not allow re-binding loses any
	/// snapshot and keeps its current rows. Otherwise a table without a snapshot gets one if an
	/// expanding row has an emit source or value binding, and a table with a snapshot has its rows
	/// restored from it.
	/// </summary>
	public override void z0nn(XTextTableElement p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0wsk);
		}
		if (!p0.AllowReBindingDataSource)
		{
			p0.z0gdk((string)null);
			return;
		}
		p0.FixDomState();
		if (p0.z0qsk() == null || p0.z0qsk().Length == 0)
		{
			bool hasBinding = false;
			using (var enumerator = p0.Rows.z0vsk())
			{
				while (enumerator.MoveNext())
				{
					XTextTableRowElement row = (XTextTableRowElement)enumerator.Current;
					// Only rows marked for expansion count; a binding on a plain row does not
					// cause a snapshot.
					if (!row.ExpendForDataBinding)
					{
						continue;
					}
					if ((row.EmitDataSource != null && !row.EmitDataSource.IsEmpty())
						|| (row.ValueBinding != null && !row.ValueBinding.IsEmptyBinding))
					{
						hasBinding = true;
						break;
					}
				}
			}
			if (hasBinding)
			{
				// z0ri is called before the snapshot is taken, so the saved content is the table
				// as it is after that call.
				p0.z0ri();
				SaveTableContent(p0);
			}
		}
		else
		{
			// Puts back the template rows saved at the first binding, replacing any rows an
			// earlier BindTable produced.
			RestoreTableContent(p0);
		}
	}

	/// <summary>
	/// Validates the whole document and returns all findings, sorted when there is more than one.
	/// Returns null when the options' z0kdk() count is 0, which turns validation off.
	/// </summary>
	public override ValueValidateResultList z0mn(XTextDocument p0)
	{
		DocumentOptions options = p0.Options;
		if (options.z0adk_caldavel20250110151206().z0kdk() == 0)
		{
			return null;
		}
		ValueValidateResultList results = new ValueValidateResultList();
		List<string> keywords = new List<string>();
		// Keywords from the options may be separated by ',' or '|', and those from
		// LocalExcludeKeywords only by ','. Items are trimmed and blanks dropped. Example: "foo|
		// bar,,baz" gives foo, bar and baz.
		string excludeKeywords = options.z0gdk().ExcludeKeywords;
		if (excludeKeywords != null && excludeKeywords.Length > 0)
		{
			foreach (string item in excludeKeywords.Split(',', '|'))
			{
				if (item.Trim().Length > 0)
				{
					keywords.Add(item.Trim());
				}
			}
		}
		if (p0.LocalExcludeKeywords != null && p0.LocalExcludeKeywords.Length > 0)
		{
			foreach (string item in p0.LocalExcludeKeywords.Split(','))
			{
				if (item.Trim().Length > 0)
				{
					keywords.Add(item.Trim());
				}
			}
		}
		// Keyword search only runs when z0ZzZzzaj.z0zfk(148) is true and at least one keyword
		// exists. The search is case-sensitive, ignores IDs and replaces nothing.
		if (keywords.Count > 0 && z0ZzZzzaj.z0zfk(148))
		{
			ContentSearchReplacer searcher = new ContentSearchReplacer();
			searcher.Document = p0;
			XTextElementList contentElements = p0.z0vqk().ContentElements;
			SearchReplaceCommandArgs args = new SearchReplaceCommandArgs();
			args.Backward = true;
			args.EnableReplaceString = false;
			args.IgnoreCase = false;
			args.SearchID = false;
			foreach (string keyword in keywords)
			{
				args.SearchString = keyword;
				using (var enumerator = contentElements.z0vsk())
				{
					while (enumerator.MoveNext())
					{
						XTextContentElement content = (XTextContentElement)enumerator.Current;
						int index = 0;
						while (true)
						{
							// Each occurrence is reported. After a hit at index i the search
							// resumes at i plus the keyword length, so "ab" in "abab" gives hits
							// at 0 and 2. Each result points at the first character of its hit.
							index = searcher.Search(args, content.PrivateContent, false, index);
							if (index < 0)
							{
								break;
							}
							ValueValidateResult result = new ValueValidateResult();
							result.z0zfk(content.PrivateContent[index]);
							// Kind 1 through z0ldk marks keyword hits; rule results use 0 and
							// suspicious content uses 2.
							result.z0ldk(1);
							result.ExcludeKeywordText = keyword;
							result.z0zfk(0);
							result.z0zfk(string.Format(z0ZzZzemk.z0uqk(), keyword));
							results.Add(result);
							index += keyword.Length;
						}
					}
				}
			}
		}
		XTextElementList checkBoxes = p0.GetElementsBySpecifyType<XTextCheckBoxElementBase>();
		if (checkBoxes != null && checkBoxes.z0isk() > 0)
		{
			// Required check boxes are checked once per Name. The group passes if any member of
			// GetElementsInSameGroup is checked; otherwise one result is added for it. Unnamed or
			// invisible boxes are skipped.
			List<string> handledNames = new List<string>();
			using (var enumerator = checkBoxes.z0vsk())
			{
				while (enumerator.MoveNext())
				{
					XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)enumerator.Current;
					string name = ((XTextObjectElement)checkBox).Name;
					if (!(checkBox.Requried && !string.IsNullOrEmpty(name) && !handledNames.Contains(name) && checkBox.Visible))
					{
						continue;
					}
					handledNames.Add(name);
					bool anyChecked = false;
					using (var groupEnumerator = checkBox.GetElementsInSameGroup().z0vsk())
					{
						while (groupEnumerator.MoveNext())
						{
							if (((XTextCheckBoxElementBase)groupEnumerator.Current).Checked)
							{
								anyChecked = true;
								break;
							}
						}
					}
					if (!anyChecked)
					{
						ValueValidateResult result = new ValueValidateResult();
						result.z0zfk((XTextElement)checkBox);
						result.z0zfk(0);
						result.z0zfk(string.Format(z0ZzZzemk.z0hdk(), name));
						result.z0ldk(0);
						results.Add(result);
					}
				}
			}
		}
		XTextElementList containers = p0.GetElementsBySpecifyType<XTextContainerElement>();
		if (containers.z0isk() > 0)
		{
			foreach (XTextElement element in containers.ToArray())
			{
				XTextContainerElement container = (XTextContainerElement)element;
				if (!container.EnableValueValidate)
				{
					continue;
				}
				bool hidden = false;
				// A container is skipped when it, or any ancestor below the document content
				// element, is invisible or has a DeleterIndex of 0 or more.
				for (XTextElement parent = container; parent != null && !(parent is XTextDocumentContentElement); parent = parent.Parent)
				{
					if (parent.RuntimeStyle.DeleterIndex >= 0 || !parent.Visible)
					{
						hidden = true;
						break;
					}
				}
				if (!hidden)
				{
					// Passing false lets z0bn invalidate the view of each container it changes.
					ValueValidateResult result = z0bn(container, false);
					if (result != null)
					{
						results.Add(result);
					}
				}
			}
		}
		// Suspicious-content results need both z0ZzZzxfj.z0jdk() and EnableAIForSuspiciousContent.
		// Each returned element list becomes one result of kind 2, anchored at its first element,
		// with its inner text as both the keyword text and the message.
		if (z0ZzZzxfj.z0jdk() && options.z0gdk().EnableAIForSuspiciousContent)
		{
			z0ZzZzxfj.z0ldk();
			List<XTextElementList> suspiciousList = z0ZzZzxfj.z0ldk((XTextElement)p0.z0vqk());
			if (suspiciousList != null && suspiciousList.Count > 0)
			{
				foreach (XTextElementList elements in suspiciousList)
				{
					ValueValidateResult result = new ValueValidateResult();
					result.z0ldk(2);
					result.z0zfk(elements[0]);
					result.ExcludeKeywordText = elements.GetInnerText();
					result.Title = z0ZzZzemk.z0iqk();
					result.z0zfk(1);
					result.z0zfk(result.ExcludeKeywordText);
					results.Add(result);
				}
			}
		}
		// Sorting through z0zfk() only happens with two or more results.
		if (results.Count > 1)
		{
			results.z0zfk();
		}
		return results;
	}

	/// <summary>
	/// Binds each child of a row (its cells) through z0xn and returns the summed change count.
	/// </summary>
	private int BindTableRow(XTextTableRowElement p0, z0ZzZzcaj p1)
	{
		int result = 0;
		using (var enumerator = p0.Elements.z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = enumerator.Current;
				int count = z0xn(element, p1);
				result += count;
			}
		}
		return result;
	}

	/// <summary>
	/// Binds a label's text from its node and returns 1 only when the text changed.
	/// </summary>
	private int BindLabel(XTextLabelElementBase p0, z0ZzZzcaj p1)
	{
		// Clears the bound node and its used flag first, so a label that no longer binds does not
		// keep a stale node.
		p0.DataBoundNodeValueUsed = false;
		p0.DataBoundNode = null;
		XTextDocument document = p0.OwnerDocument;
		if (!(p0.ValueBinding != null && p0.ValueBinding.z0kdk() && !p0.ValueBinding.IsEmptyBinding))
		{
			return 0;
		}
		// A binding in state 2 is not bound again, and state 1 is switched to 2 below, so such a
		// binding fills the label only once. Example: in state 1, the first call binds and sets 2,
		// and the second call returns 0 here.
		if (p0.ValueBinding.z0ddk() == 2)
		{
			return 0;
		}
		if (!IsBindingAccepted(p1, p0.ValueBinding, document))
		{
			return 0;
		}
		if (!document.BehaviorOptions.z0mdk())
		{
			return 0;
		}
		DataSourceTreeNode node = GetBindingNode(p0, p0.ValueBinding, p1, null);
		// With _ignoreWhenMissValue false, a missing node does not stop the method: the value
		// stays null and the label text is cleared.
		if (_ignoreWhenMissValue && (node == null || node.IsNullValue()))
		{
			return 0;
		}
		p0.DataBoundNode = node;
		object value = null;
		if (node != null && !node.z0gdk())
		{
			value = node.RuntimeDisplayValue;
			p0.DataBoundNodeValueUsed = true;
		}
		string text = null;
		if (value == null || DBNull.Value.Equals(value))
		{
			text = null;
		}
		else
		{
			text = Convert.ToString(value);
		}
		if (p0.ValueBinding.z0ddk() == 1)
		{
			p0.ValueBinding.z0zfk(2);
		}
		// Only a real change counts: an identical text returns 0 and skips the redraw.
		if (p0.Text == text)
		{
			return 0;
		}
		p0.Text = text;
		// The context's z0jdk() flag suppresses redraws during the walk; the same flag goes to
		// z0wn and to the row contexts in BindTable.
		if (!p1.z0jdk())
		{
			p0.InvalidateView();
		}
		return 1;
	}

	/// <summary>
	/// Binds a check box or radio box. When the context's z0sdk() flag is set, the element itself
	/// is not changed: a DetectResultForValueBindingModified is recorded on the context if the
	/// bound state differs from Checked, and 0 is returned.
	/// </summary>
	private int BindCheckBox(XTextCheckBoxElementBase p0, z0ZzZzcaj p1)
	{
		// Check box binding is off unless z0ZzZzzaj.z0zfk(188) is true.
		if (!z0ZzZzzaj.z0zfk(188))
		{
			return 0;
		}
		XDataBinding binding = p0.ValueBinding;
		if (binding == null)
		{
			return 0;
		}
		// The null check on the context comes after the binding check, so an element without a
		// binding returns 0 even when p1 is null.
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
		}
		if (!p1.z0sdk())
		{
			p0.DataBoundNodeValueUsed = false;
		}
		if (!p0.OwnerDocument.z0ddk(binding))
		{
			return 0;
		}
		if (!IsBindingAccepted(p1, binding, p0.OwnerDocument))
		{
			return 0;
		}
		if (!p1.z0sdk())
		{
			p0.ValueBinding.Handled = true;
		}
		DataSourceTreeNode node = GetBindingNode(p0, binding, p1, null);
		if (!p1.z0sdk())
		{
			p0.DataBoundNode = node;
		}
		if (_ignoreWhenMissValue && (node == null || node.IsNullValue()))
		{
			return 0;
		}
		// Value mapping: null or DBNull gives DefaultCheckedForValueBinding, and a bool is used
		// directly. With a caption, the comma-separated value is tested against the caption
		// through z0ZzZzlnj. Otherwise bool.TryParse decides, e.g. "True" checks the box and "yes"
		// falls back to DefaultCheckedForValueBinding. A node for which z0gdk() is true leaves
		// newChecked false.
		bool newChecked = false;
		if (node != null && !node.z0gdk())
		{
			if (!p1.z0sdk())
			{
				p0.DataBoundNodeValueUsed = true;
			}
			object value = node.RuntimeDisplayValue;
			if (value == null || DBNull.Value.Equals(value))
			{
				newChecked = p0.DefaultCheckedForValueBinding;
			}
			else if (value is bool)
			{
				newChecked = (bool)value;
			}
			else if (!string.IsNullOrEmpty(p0.Caption))
			{
				z0ZzZzlnj values = new z0ZzZzlnj(Convert.ToString(value), ',');
				newChecked = values.z0zfk(p0.Caption);
			}
			else
			{
				bool parsed = false;
				if (bool.TryParse(Convert.ToString(value), out parsed))
				{
					newChecked = parsed;
				}
				else
				{
					newChecked = p0.DefaultCheckedForValueBinding;
				}
			}
		}
		if (p1.z0sdk())
		{
			if (p0.Checked != newChecked)
			{
				DetectResultForValueBindingModified modified = new DetectResultForValueBindingModified(p0.ValueBinding, p0, p0.Checked.ToString(), newChecked.ToString());
				p1.z0zfk(modified);
			}
			return 0;
		}
		// The z0ksk() object gets its key field value from a second lookup with the key field
		// path, and the ContentVersion is recorded both before and after a change.
		if (p0.z0ksk() != null)
		{
			if (!p0.z0ksk().z0ldk() && !string.IsNullOrEmpty(p0.z0ksk().z0zfk()))
			{
				DataSourceTreeNode keyNode = GetBindingNode(p0, binding, p1, p0.z0ksk().z0zfk());
				if (keyNode != null)
				{
					p0.z0ksk().KeyFieldValue = Convert.ToString(keyNode.RuntimeDisplayValue);
				}
			}
			p0.z0ksk().z0zfk(p0.ContentVersion);
		}
		// State 1 becomes 2 once the box has been processed.
		if (binding.z0ddk() == 1)
		{
			binding.z0zfk(2);
		}
		if (p0.Checked == newChecked)
		{
			return 0;
		}
		p0.Checked = newChecked;
		if (p0.z0ksk() != null)
		{
			p0.z0ksk().z0zfk(p0.ContentVersion);
		}
		if (!p1.z0jdk())
		{
			p0.InvalidateView();
		}
		// A changed box is added to the context, and a content change with the DataBinding source
		// bubbles up from its parent.
		p1.z0zfk((XTextElement)p0);
		ContentChangedEventArgs args = new ContentChangedEventArgs(p0.OwnerDocument, (XTextElement)p0, ContentChangedEventSource.DataBinding);
		p0.Parent?.RaiseBubbleOnContentChanged(args);
		return 1;
	}

	/// <summary>
	/// Binds a generic container or input field. Children are bound first, and the container's own
	/// value is written only when none of them changed.
	/// </summary>
	private int BindContainer(XTextContainerElement p0, z0ZzZzcaj p1)
	{
		p0.DataBoundNodeValueUsed = false;
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
		}
		if (!p0.z0ai().z0mdk())
		{
			return 0;
		}
		// Only a container for which z0ju() is true uses its ValueBinding; otherwise the lookup
		// works with a null binding.
		XDataBinding binding = p0.z0ju() ? p0.ValueBinding : null;
		DataSourceTreeNode node = null;
		if (p0.OwnerDocument.z0ddk(binding))
		{
			node = GetBindingNode(p0, binding, p1, null);
		}
		if (!p1.z0sdk())
		{
			bool setNode = true;
			// An existing node whose DataBoundItem is the same object the context returns from
			// z0fdk() is kept rather than replaced by the new lookup.
			if (p0.z0ydk() is DataSourceTreeNode && p1.z0fdk() != null)
			{
				DataSourceTreeNode oldNode = (DataSourceTreeNode)p0.z0ydk();
				if (oldNode.DataBoundItem == p1.z0fdk())
				{
					setNode = false;
				}
			}
			if (setNode)
			{
				p0.z0ddk((object)node);
			}
		}
		int result = 0;
		XTextElementList elements = p0.Elements;
		// A context that returns an element list from z0gdk() walks that list instead of the
		// container's own children.
		if (p1.z0gdk() != null)
		{
			elements = p1.z0gdk();
		}
		using (var enumerator = elements.z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = enumerator.Current;
				int count = z0xn(element, p1);
				result += count;
			}
		}
		if (_ignoreWhenMissValue && (node == null || node.IsNullValue()))
		{
			return result;
		}
		// In detection mode empty texts count as null, so an old "" against a new null is not a
		// difference. The method returns 0 and records any difference on the context instead.
		if (p1.z0sdk())
		{
			if (node != null)
			{
				object value = node.RuntimeDisplayValue;
				if (value == null || DBNull.Value.Equals(value))
				{
					value = null;
				}
				string newText = value == null ? null : Convert.ToString(value);
				string oldText = p0.Text;
				if (string.IsNullOrEmpty(oldText))
				{
					oldText = null;
				}
				if (!string.Equals(newText, oldText))
				{
					DetectResultForValueBindingModified modified = new DetectResultForValueBindingModified(p0.ValueBinding, p0, oldText, newText);
					p1.z0zfk(modified);
				}
			}
			return 0;
		}
		// result == 0 gives nested bindings priority: a container whose children changed keeps its
		// content.
		if (result == 0 && node != null)
		{
			object value = node.RuntimeDisplayValue;
			string text = (value == null || DBNull.Value.Equals(value)) ? null : Convert.ToString(value);
			// z0wn writes the text, and the context's z0jdk() flag selects the setter used for the
			// content. The element is added to the context after the call, whatever it returns.
			if (z0wn(p0, text, p1.z0jdk()))
			{
				if (p0.DataFeedback != null && !p0.DataFeedback.z0ldk())
				{
					p0.DataFeedback.z0zfk(p0.ContentVersion);
				}
				result = 1;
				p0.DataBoundNodeValueUsed = true;
			}
			p1.z0zfk((XTextElement)p0);
		}
		// The data feedback's key field value and content version are refreshed even when the
		// container's own text was not rewritten.
		if (p0.DataFeedback != null)
		{
			if (!p0.DataFeedback.z0ldk() && !string.IsNullOrEmpty(p0.DataFeedback.z0zfk()))
			{
				DataSourceTreeNode keyNode = GetBindingNode(p0, binding, p1, p0.DataFeedback.z0zfk());
				if (keyNode != null)
				{
					p0.DataFeedback.KeyFieldValue = Convert.ToString(keyNode.RuntimeDisplayValue);
				}
			}
			p0.DataFeedback.z0zfk(p0.ContentVersion);
		}
		if (binding != null && binding.z0ddk() == 1)
		{
			binding.z0zfk(2);
		}
		// The binding is marked handled only after all of the work above.
		if (binding != null)
		{
			binding.Handled = true;
		}
		return result;
	}

	/// <summary>
	/// Collects named form values in two passes, input fields first and then checked boxes, and
	/// joins each name's values with commas in that order. Example: fields named "a" holding "x"
	/// and "y" plus a checked box "a" with caption "z" give a = "x,y,z". Unnamed elements and
	/// unchecked boxes are skipped.
	/// </summary>
	public override Hashtable z0pn(XTextDocument p0)
	{
		Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
		using (var enumerator = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clj)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextInputFieldElementBase field = (XTextInputFieldElementBase)enumerator.Current;
				string name = field.Name;
				if (string.IsNullOrEmpty(name))
				{
					continue;
				}
				if (!values.ContainsKey(name))
				{
					values[name] = new List<string>();
				}
				values[name].Add(field.Text);
			}
		}
		using (var enumerator = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cwk)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)enumerator.Current;
				if (!checkBox.Checked)
				{
					continue;
				}
				string name = ((XTextObjectElement)checkBox).Name;
				if (string.IsNullOrEmpty(name))
				{
					continue;
				}
				if (!values.ContainsKey(name))
				{
					values[name] = new List<string>();
				}
				values[name].Add(checkBox.Caption);
			}
		}
		Hashtable result = new Hashtable();
		foreach (string key in values.Keys)
		{
			List<string> list = values[key];
			StringBuilder builder = new StringBuilder();
			for (int index = 0; index < list.Count; index++)
			{
				if (builder.Length > 0)
				{
					builder.Append(',');
				}
				builder.Append(list[index]);
			}
			result[key] = builder.ToString();
		}
		return result;
	}

	/// <summary>
	/// Decides whether a binding's data source passes the context's source-name filter. Everything
	/// passes when there is no binding, the binding names no source, the context returns an object
	/// from z0fdk(), or no filter is set. Otherwise names compare case-insensitively, and a filter
	/// holding only empty names also lets everything pass. Example: filter {"Orders", ""} accepts
	/// "orders" and rejects "Items".
	/// </summary>
	private bool IsBindingAccepted(z0ZzZzcaj p0, XDataBinding p1, XTextDocument p2)
	{
		if (p1 == null)
		{
			return true;
		}
		string source = p1.z0hdk();
		if (source == null || source.Length == 0)
		{
			return true;
		}
		if (p0.z0fdk() != null)
		{
			return true;
		}
		if (p0.z0kdk() == null || p0.z0kdk().Length == 0)
		{
			return true;
		}
		bool matched = false;
		bool hasName = false;
		string[] names = p0.z0kdk();
		for (int index = 0; index < names.Length; index++)
		{
			string name = names[index];
			if (name == null || name.Length == 0)
			{
				continue;
			}
			hasName = true;
			if (string.Compare(name, source, true) == 0)
			{
				matched = true;
				break;
			}
		}
		if (hasName && !matched)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Applies a value to every element named p1 inside the container and returns whether any
	/// changed. A field takes p2 through z0ddk when its EditorTextExt differs. A check box is
	/// checked when its caption is found in p2 split on commas by z0ZzZzlnj. A radio box is checked
	/// only on an exact caption match, so "A,B" checks no radio box.
	/// </summary>
	public override bool z0on(XTextContainerElement p0, string p1, string p2)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
		}
		bool changed = false;
		XTextElementList elements = p0.GetElementsByName(p1);
		if (elements != null && elements.z0isk() > 0)
		{
			using (var enumerator = elements.z0vsk())
			{
				while (enumerator.MoveNext())
				{
					XTextElement element = enumerator.Current;
					if (element is XTextFieldElementBase)
					{
						XTextFieldElementBase field = (XTextFieldElementBase)element;
						if (field.EditorTextExt != p2)
						{
							field.z0ddk(p2);
							changed = true;
						}
					}
					else if (element is XTextCheckBoxElement)
					{
						z0ZzZzlnj values = new z0ZzZzlnj(p2, ',');
						XTextCheckBoxElement checkBox = (XTextCheckBoxElement)element;
						bool isChecked = values.z0zfk(checkBox.Caption);
						if (checkBox.Checked != isChecked)
						{
							checkBox.Checked = isChecked;
							checkBox.InvalidateView();
							changed = true;
						}
					}
					else if (element is XTextRadioBoxElement)
					{
						XTextRadioBoxElement radio = (XTextRadioBoxElement)element;
						bool isChecked = radio.Caption == p2;
						if (radio.Checked != isChecked)
						{
							radio.Checked = isChecked;
							radio.InvalidateView();
							changed = true;
						}
					}
				}
			}
		}
		if (changed)
		{
			XTextDocument document = p0.OwnerDocument;
			if (document != null)
			{
				document.z0xsk();
			}
		}
		return changed;
	}

	/// <summary>
	/// Binds only the given elements. Returns 0 at once for an empty list and throws for a null
	/// document or list.
	/// </summary>
	public override int z0in_caldavel20250110151206(XTextDocument p0, XTextElementList p1)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzllf.z0psk);
		}
		if (p1.z0isk() == 0)
		{
			return 0;
		}
		p0.z0xwk();
		// Tables anywhere inside the given elements are prepared as in z0zn. The ignore-missing
		// option is not refreshed here, and no copy-source or other document-level work runs; a
		// change is followed only by FixDomState.
		using (var enumerator = p1.GetElementsByTypeDeeply(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hok)).z0vsk())
		{
			while (enumerator.MoveNext())
			{
				XTextTableElement table = (XTextTableElement)enumerator.Current;
				z0nn(table);
			}
		}
		int bound = 0;
		if (z0ZzZzzaj.z0zfk(180))
		{
			z0ZzZzkej handler = z0ZzZzzdj.z0kdk().z0xc();
			if (handler != null)
			{
				bound = handler.z0qn(p0, p1);
				handler.Dispose();
			}
		}
		z0ZzZzcaj context = new z0ZzZzcaj();
		// The element list is handed to the context before the document is dispatched.
		context.z0zfk(p1);
		context.z0zfk(true);
		p0.z0ddk((object)null);
		int result = bound + z0xn(p0, context);
		if (result > 0)
		{
			p0.FixDomState();
		}
		return result;
	}

	/// <summary>
	/// Checks a value against a validation style and returns true when it passes; on failure the
	/// message is set on the style through z0zfk(string) and false is returned. Rules run in this
	/// order: required, allowed-value shortcut, type-specific rules, forbidden substrings. The
	/// first failure stops the check.
	/// </summary>
	internal static bool z0ldk(ValueValidateStyle p0, XTextElementList p1, object p2)
	{
		if (p0 == null)
		{
			return true;
		}
		p0.RequiredInvalidateFlag = false;
		p0.z0zfk((string)null);
		string customMessage = p0.z0edk();
		// A blank custom message counts as none, so the default texts are used.
		if (customMessage == null || customMessage.Trim().Length == 0)
		{
			customMessage = null;
		}
		bool isEmpty = false;
		// Required: fails when there are no elements or IsContentEmpty reports empty. Only this
		// failure sets RequiredInvalidateFlag.
		if (p0.z0gdk())
		{
			if (p1.z0isk() > 0)
			{
				isEmpty = IsContentEmpty(p1, p2, isEmpty);
			}
			if (p1.z0isk() == 0 || isEmpty)
			{
				p0.z0zfk(customMessage ?? z0ZzZzemk.z0eqk());
				p0.RequiredInvalidateFlag = true;
				return false;
			}
		}
		// An exact match with an item of z0mdk() passes at once and skips every later rule.
		// Example: with items "N/A,-" the text "N/A" passes even under a numeric style.
		if (!string.IsNullOrEmpty(p0.z0mdk()))
		{
			string text = Convert.ToString(p2);
			foreach (string item in p0.z0mdk().Split(','))
			{
				if (item == text)
				{
					return true;
				}
			}
		}
		ValueTypeStyle valueType = (ValueTypeStyle)p0.z0tdk();
		switch (valueType)
		{
		case ValueTypeStyle.Text:
		{
			string text = Convert.ToString(p2);
			// Length limits apply only when their z0idk() or z0jdk() flag is set and the limit is
			// positive; GetTextLength counts either characters or bytes.
			if (p0.z0idk() && p0.z0ddk() > 0 && text != null && GetTextLength(p0, text) > p0.z0ddk())
			{
				p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0qqk(), p0.z0ddk()));
				return false;
			}
			if (p0.z0jdk() && p0.z0wdk() > 0 && text != null && GetTextLength(p0, text) < p0.z0wdk())
			{
				p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0eak_caldavel20250110151206(), p0.z0wdk()));
				return false;
			}
			// Allowed values compare case-insensitively against trimmed items, so the list "Yes,
			// No" accepts "no".
			if (p0.z0odk() != null && p0.z0odk().Length > 0)
			{
				bool found = true;
				foreach (string item in p0.z0odk().Split(','))
				{
					found = false;
					if (string.Compare(text, item.Trim(), true) == 0)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0lsk(), p0.z0odk()));
					return false;
				}
			}
			break;
		}
		case ValueTypeStyle.Integer:
		case ValueTypeStyle.Numeric:
		{
			double value = z0ZzZzxij.z0ldk;
			// An empty value passes the numeric rules; emptiness is the required rule's job.
			if (p2.ToString() == string.Empty)
			{
				return true;
			}
			// Numbers pass straight through, and text must parse. Numeric text with surrounding
			// spaces fails even though double.TryParse accepts it: " 5" parses but differs from
			// its trimmed form. Integer text must parse as int, so "5.0" fails.
			if (p2 is int || p2 is float || p2 is double)
			{
				value = Convert.ToDouble(p2);
			}
			else if (valueType == ValueTypeStyle.Numeric)
			{
				bool parsed = double.TryParse(Convert.ToString(p2), out value);
				if (parsed)
				{
					parsed = p2.ToString().Trim() == p2.ToString();
				}
				if (!parsed)
				{
					p0.z0zfk(customMessage ?? z0ZzZzemk.z0ask());
					return false;
				}
			}
			else
			{
				int intValue = int.MinValue;
				if (!int.TryParse(Convert.ToString(p2), out intValue))
				{
					p0.z0zfk(customMessage ?? z0ZzZzemk.z0gqk());
					return false;
				}
				value = intValue;
			}
			// Range checks run only when the two bounds differ, and each bound is skipped when
			// z0ZzZzxij.z0zfk reports it; equal bounds turn both off.
			if (p0.z0zfk() != p0.z0hdk())
			{
				if (p0.z0idk() && !z0ZzZzxij.z0zfk(p0.z0zfk()) && value > p0.z0zfk())
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0dqk(), p0.z0zfk()));
					return false;
				}
				if (p0.z0jdk() && !z0ZzZzxij.z0zfk(p0.z0hdk()) && value < p0.z0hdk())
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0xsk(), p0.z0hdk()));
					return false;
				}
			}
			// Decimal places are counted after the first '.': "3.145" has length 5 with '.' at
			// index 1, so 5 - 1 - 1 = 3, which fails a limit of 2.
			if (p0.z0ldk())
			{
				string text = Convert.ToString(p2);
				if (text.Contains(z0ZzZzxhf.z0qdk))
				{
					int decimals = text.Length - text.IndexOf('.') - 1;
					if (decimals > p0.z0kdk())
					{
						p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0bsk(), p0.z0kdk()));
						return false;
					}
				}
			}
			// Items are single numbers or inclusive ranges "a-b". A '-' at position 0 is not a
			// range separator, so "-3" is a single value. Example: the list "1-5,10" accepts 3 and
			// 10 and rejects 7.
			if (p0.z0odk() != null && p0.z0odk().Length > 0)
			{
				bool matched = true;
				foreach (string item in p0.z0odk().Split(','))
				{
					matched = false;
					int index = item.IndexOf('-');
					if (index > 0)
					{
						double min = 0.0;
						double max = 0.0;
						if (double.TryParse(item.Substring(0, index), out min)
							&& double.TryParse(item.Substring(index + 1), out max)
							&& value >= min && value <= max)
						{
							matched = true;
							break;
						}
					}
					else
					{
						double single = z0ZzZzxij.z0ldk;
						if (double.TryParse(item, out single) && single == value)
						{
							matched = true;
							break;
						}
					}
				}
				if (!matched)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0lsk(), p0.z0odk()));
					return false;
				}
			}
			break;
		}
		case ValueTypeStyle.Date:
		{
			// Date compares only the date part of the value and of both bounds.
			DateTime date = DateTime.MinValue;
			if (Convert.ToString(p2) == string.Empty)
			{
				return true;
			}
			if (!DateTime.TryParse(Convert.ToString(p2), out date))
			{
				p0.z0zfk(customMessage ?? z0ZzZzemk.z0gwk());
				return false;
			}
			date = date.Date;
			if (p0.z0idk())
			{
				DateTime max = p0.z0sdk().Date;
				if (date > max)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0dqk(), z0ZzZzeoj.z0zfk(max)));
					return false;
				}
			}
			if (p0.z0jdk())
			{
				DateTime min = p0.z0qdk().Date;
				if (date < min)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0xsk(), z0ZzZzeoj.z0zfk(min)));
					return false;
				}
			}
			break;
		}
		case ValueTypeStyle.Time:
		{
			TimeSpan time = TimeSpan.Zero;
			if (Convert.ToString(p2) == string.Empty)
			{
				return true;
			}
			if (!TimeSpan.TryParse(Convert.ToString(p2), out time))
			{
				p0.z0zfk(customMessage ?? z0ZzZzemk.z0wwk());
				return false;
			}
			// Time bounds come from the TimeOfDay of the bound DateTime values, cut to whole
			// seconds before comparing.
			if (p0.z0idk())
			{
				TimeSpan max = p0.z0sdk().TimeOfDay;
				max = new TimeSpan(max.Hours, max.Minutes, max.Seconds);
				if (time > max)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0dqk(), max));
					return false;
				}
			}
			if (p0.z0jdk())
			{
				TimeSpan min = p0.z0qdk().TimeOfDay;
				min = new TimeSpan(min.Hours, min.Minutes, min.Seconds);
				if (time < min)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0xsk(), min));
					return false;
				}
			}
			break;
		}
		case ValueTypeStyle.RegExpress:
			if (!string.IsNullOrEmpty(p0.z0fdk()))
			{
				string text = Convert.ToString(p2);
				// Regex.IsMatch succeeds on a match anywhere in the text unless the pattern is
				// anchored.
				Regex regex = new Regex(p0.z0fdk());
				if (!regex.IsMatch(text))
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0udk(), p0.z0fdk()));
					return false;
				}
			}
			break;
		case ValueTypeStyle.DateTime:
		{
			DateTime dateTime = DateTime.MinValue;
			if (Convert.ToString(p2) == string.Empty)
			{
				return true;
			}
			if (!DateTime.TryParse(Convert.ToString(p2), out dateTime))
			{
				p0.z0zfk(customMessage ?? z0ZzZzemk.z0yqk());
				return false;
			}
			// DateTime compares full values, time of day included.
			if (p0.z0idk())
			{
				DateTime max = p0.z0sdk();
				if (dateTime > max)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0dqk(), max.ToString(z0ZzZzvdj.z0lsk)));
					return false;
				}
			}
			if (p0.z0jdk())
			{
				DateTime min = p0.z0qdk();
				if (dateTime < min)
				{
					p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0xsk(), min.ToString(z0ZzZzvdj.z0lsk)));
					return false;
				}
			}
			break;
		}
		}
		// Forbidden substrings are checked last and for every type, but early returns above, such
		// as for an empty date or number, skip them.
		if (!string.IsNullOrEmpty(p0.z0pdk()))
		{
			string foundItem = null;
			if (!NotContainsAny(Convert.ToString(p2), p0.z0pdk(), ref foundItem))
			{
				p0.z0zfk(customMessage ?? string.Format(z0ZzZzemk.z0mak(), foundItem));
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Binds a table and expands rows that carry a data binding. Each bound row starts a template
	/// group of DataSourceRowSpan rows. With ExpendForDataBinding the group is cloned once per
	/// child of the row's data node; otherwise it is bound in place with the first node. Rows
	/// without a binding are bound in place. When rows were cloned the table's rows are rebuilt
	/// from the new list; otherwise the template snapshot is restored.
	/// </summary>
	private int BindTable(XTextTableElement p0, z0ZzZzcaj p1)
	{
		XTextDocument document = p0.OwnerDocument;
		bool rowsChanged = false;
		if (!document.BehaviorOptions.z0mdk())
		{
			return 0;
		}
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
		}
		XDataBinding binding = p0.z0ju() ? p0.ValueBinding : null;
		if (!IsBindingAccepted(p1, binding, document))
		{
			return 0;
		}
		int result = 0;
		p0.UpdateCellSpanState();
		// The table's node is stored on the table through z0ddk(object) before its rows are
		// processed.
		DataSourceTreeNode tableNode = GetBindingNode(p0, binding, p1, null);
		if (document.z0ddk(binding))
		{
			tableNode = GetBindingNode(p0, binding, p1, null);
		}
		((XTextContainerElement)p0).z0ddk((object)tableNode);
		p0.FixDomState();
		XTextElementList rows = p0.Rows;
		p0.UpdateCellSpanState();
		XTextElementList newRows = new XTextElementList();
		for (int rowIndex = 0; rowIndex < rows.z0isk(); rowIndex++)
		{
			XTextTableRowElement row = (XTextTableRowElement)rows[rowIndex];
			if (row.z0ju() && document.z0ddk(row.ValueBinding))
			{
				List<XTextTableRowElement> templateRows = new List<XTextTableRowElement>();
				// The group is cut at the table end. Example: 4 rows and a span of 3 at index 2
				// give templates 2 and 3, and rowIndex jumps to 4, which ends the loop.
				for (int offset = 0; offset < row.DataSourceRowSpan; offset++)
				{
					int index = rowIndex + offset;
					if (index < rows.z0isk())
					{
						templateRows.Add((XTextTableRowElement)rows[index]);
					}
					else
					{
						break;
					}
				}
				rowIndex += row.DataSourceRowSpan - 1;
				DataSourceTreeNode rowNode = GetBindingNode(row, row.ValueBinding, p1, null);
				if (rowNode != null && !rowNode.z0gdk())
				{
					DataSourceTreeNodeList nodes = new DataSourceTreeNodeList();
					// Child nodes: in long path mode the existing z0adk() children are used. When
					// z0jdk() is true they are loaded through z0sdk() if missing, and an XmlNode
					// item loads through z0ddk(). Any other node stands as a single item.
					if (rowNode.OwnerDocument.LongPathMode)
					{
						if (rowNode.z0adk() != null && rowNode.z0adk().Count > 0)
						{
							nodes.AddRange((IEnumerable<DataSourceTreeNode>)rowNode.z0adk());
						}
					}
					else if (rowNode.z0jdk())
					{
						if (rowNode.z0adk() == null || rowNode.z0adk().Count == 0)
						{
							rowNode.z0sdk();
						}
						if (rowNode.z0adk() != null)
						{
							nodes.AddRange((IEnumerable<DataSourceTreeNode>)rowNode.z0adk());
						}
					}
					else if (rowNode.DataBoundItem is XmlNode)
					{
						if (rowNode.z0adk() == null || rowNode.z0adk().Count == 0)
						{
							rowNode.z0ddk();
						}
						if (rowNode.z0adk() != null)
						{
							nodes.AddRange((IEnumerable<DataSourceTreeNode>)rowNode.z0adk());
						}
					}
					else
					{
						nodes.Add(rowNode);
					}
					if (row.ExpendForDataBinding)
					{
						bool first = true;
						int count = 0;
						// For each data node every template row is cloned, given the table as
						// parent and the document as owner, and stamped with the node. Each clone
						// is then bound through its own context, which carries that node and the
						// parent's z0jdk() flag. result counts cloned rows, not data nodes.
						foreach (DataSourceTreeNode node in nodes)
						{
							foreach (XTextTableRowElement templateRow in templateRows)
							{
								XTextTableRowElement newRow = (XTextTableRowElement)templateRow.Clone(true);
								templateRow.SetDataBindingCreated(!first);
								newRow.Parent = p0;
								newRow.OwnerDocument = document;
								newRow.FixDomState();
								newRow.z0ddk((object)node);
								z0ZzZzcaj rowContext = new z0ZzZzcaj();
								rowContext.z0zfk((object)node);
								rowContext.z0zfk(p1.z0jdk());
								BindTableRow(newRow, rowContext);
								newRows.Add(newRow);
								rowsChanged = true;
								newRow.FixDomState();
								result++;
								count++;
							}
							first = false;
						}
						// Padding rounds the number of cloned rows up to a multiple of
						// CloneMultipleBaseForBindingDataSource, using unbound template clones.
						// Example: 7 data nodes, one template row and a base of 5 give 7 % 5 = 2,
						// so 3 empty rows are added for 10 in all. Padding rows are not counted in
						// result.
						if (row.CloneMultipleBaseForBindingDataSource > 1)
						{
							int rest = count % row.CloneMultipleBaseForBindingDataSource;
							if (rest > 0)
							{
								rest = row.CloneMultipleBaseForBindingDataSource - rest;
								for (int fillIndex = 0; fillIndex < rest; fillIndex++)
								{
									foreach (XTextTableRowElement templateRow in templateRows)
									{
										XTextTableRowElement newRow = (XTextTableRowElement)templateRow.Clone(true);
										templateRow.SetDataBindingCreated(true);
										newRow.Parent = p0;
										newRow.OwnerDocument = document;
										newRow.FixDomState();
										newRows.Add(newRow);
										rowsChanged = true;
									}
								}
							}
						}
					}
					else
					{
						// Without expansion the template rows stay in place and are bound once
						// with the first node.
						z0ZzZzcaj rowContext = new z0ZzZzcaj();
						rowContext.z0zfk((object)nodes[0]);
						rowContext.z0zfk(p1.z0jdk());
						foreach (XTextTableRowElement templateRow in templateRows)
						{
							templateRow.SetDataBindingCreated(false);
							int count = z0xn(templateRow, rowContext);
							if (count > 0)
							{
								templateRow.FixDomState();
							}
							result += count;
							newRows.Add(templateRow);
						}
					}
				}
			}
			else
			{
				// Unbound rows keep the redraw flag and source filter of the outer context.
				z0ZzZzcaj rowContext = new z0ZzZzcaj();
				rowContext.z0zfk(p1.z0jdk());
				rowContext.z0zfk(p1.z0kdk());
				int count = z0xn(row, rowContext);
				if (count > 0)
				{
					row.FixDomState();
				}
				result += count;
				newRows.Add(row);
			}
		}
		// Rows are rebuilt only when a clone was made; without clones, RestoreTableContent puts
		// back the snapshot if there is one.
		if (rowsChanged)
		{
			p0.Rows.Clear();
			// The first row with a cell holding a ValueExpression becomes the reference. In each
			// later row, a cell with an expression takes the reference row's expression at the
			// same cell index, with the reference's 1-based row number replaced by its own.
			// Example: reference at position 2 holding "B3*2"; the copy at position 5 reads
			// "B6*2".
			bool expressionRowFound = false;
			int expressionRowIndex = -1;
			using (var rowEnumerator = newRows.z0vsk())
			{
				while (rowEnumerator.MoveNext())
				{
					XTextTableRowElement newRow = (XTextTableRowElement)rowEnumerator.Current;
					int rowPosition = newRows.IndexOf(newRow);
					using (var cellEnumerator = newRow.Cells.z0vsk())
					{
						while (cellEnumerator.MoveNext())
						{
							XTextTableCellElement cell = (XTextTableCellElement)cellEnumerator.Current;
							if (cell.ValueExpression == null || cell.ValueExpression.Length == 0)
							{
								continue;
							}
							if (!expressionRowFound)
							{
								expressionRowIndex = rowPosition;
								expressionRowFound = true;
								break;
							}
							if (expressionRowIndex == -1)
							{
								continue;
							}
							XTextTableRowElement sourceRow = newRows[expressionRowIndex] as XTextTableRowElement;
							int cellIndex = newRow.Cells.IndexOf(cell);
							XTextTableCellElement sourceCell = sourceRow.Cells[cellIndex] as XTextTableCellElement;
							if (sourceCell != null && sourceCell.ValueExpression != null && sourceCell.ValueExpression.Length > 0)
							{
								string oldNumber = (expressionRowIndex + 1).ToString();
								string newNumber = (rowPosition + 1).ToString();
								cell.ValueExpression = sourceCell.ValueExpression.Replace(oldNumber, newNumber);
							}
						}
					}
				}
			}
			// Check box names are made distinct per row. The first row that uses a name keeps it,
			// and the same name in a later row gets that row's position appended, e.g. "chk" in
			// row 3 becomes "chk3".
			Dictionary<string, int> checkBoxRows = new Dictionary<string, int>();
			using (var rowEnumerator = newRows.z0vsk())
			{
				while (rowEnumerator.MoveNext())
				{
					XTextTableRowElement newRow = (XTextTableRowElement)rowEnumerator.Current;
					int rowPosition = newRows.IndexOf(newRow);
					using (var cellEnumerator = newRow.Cells.z0vsk())
					{
						while (cellEnumerator.MoveNext())
						{
							XTextTableCellElement cell = (XTextTableCellElement)cellEnumerator.Current;
							XTextElementList checkBoxes = cell.GetElementsByType(typeof(XTextCheckBoxElementBase));
							using (var checkBoxEnumerator = checkBoxes.z0vsk())
							{
								while (checkBoxEnumerator.MoveNext())
								{
									XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)checkBoxEnumerator.Current;
									string name = ((XTextObjectElement)checkBox).Name;
									if (name == null || name.Length == 0)
									{
										continue;
									}
									int ownerRow = -1;
									if (!checkBoxRows.TryGetValue(name, out ownerRow))
									{
										checkBoxRows.Add(name, rowPosition);
									}
									else if (rowPosition != ownerRow)
									{
										checkBox.Name = name + rowPosition.ToString();
									}
								}
							}
						}
					}
				}
			}
			((DCList<XTextElement>)p0.Rows).AddRange(newRows);
			// Subfield and cell span updates run after the new rows are in place.
			// DataBindingContentVersion only advances when a row was bound.
			p0.Subfield(false);
			p0.UpdateCellSpanState();
			if (!p1.z0jdk())
			{
				p0.EditorRefreshView();
			}
			if (result > 0)
			{
				p0.DataBindingContentVersion = p0.DataBindingContentVersion + 1;
			}
			p0.Modified = true;
		}
		else
		{
			RestoreTableContent(p0);
		}
		return result;
	}

	/// <summary>
	/// Same filter as IsBindingAccepted, applied to a plain source name.
	/// </summary>
	private bool IsDataSourceAccepted(z0ZzZzcaj p0, string p1)
	{
		if (p1 == null || p1.Length == 0)
		{
			return true;
		}
		if (p0.z0fdk() != null)
		{
			return true;
		}
		if (p0.z0kdk() == null || p0.z0kdk().Length == 0)
		{
			return true;
		}
		bool matched = false;
		bool hasName = false;
		string[] names = p0.z0kdk();
		for (int index = 0; index < names.Length; index++)
		{
			string name = names[index];
			if (name == null || name.Length == 0)
			{
				continue;
			}
			hasName = true;
			if (string.Compare(name, p1, true) == 0)
			{
				matched = true;
				break;
			}
		}
		if (hasName && !matched)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes display text p1 and inner value p2 into an input field. Always returns true, and
	/// raises a DataBinding content change when the text or inner value differed.
	/// </summary>
	private bool SetInputFieldValue(XTextInputFieldElementBase p0, string p1, string p2, bool p3)
	{
		XTextInputFieldElement inputField = p0 as XTextInputFieldElement;
		// When FieldSettings.z0ddk() is 2, the value is cut at its first space: "A1 B2" becomes
		// "A1". A space at index 0 is kept.
		if (inputField != null && inputField.FieldSettings != null && inputField.FieldSettings.z0ddk() == 2 && p2 != null)
		{
			if (p2.IndexOf(' ') > 0)
			{
				p2 = p2.Substring(0, p2.IndexOf(' '));
			}
		}
		string groupName = null;
		XTextContainerElement container = p0;
		// A field whose first child is a check box, and whose child count is at most the group
		// size plus one, is treated as a check box group; values then go through z0on by group
		// name.
		if (container.Elements.z0isk() > 0 && container.Elements[0] is XTextCheckBoxElementBase)
		{
			XTextCheckBoxElementBase checkBox = container.Elements[0] as XTextCheckBoxElementBase;
			XTextElementList group = checkBox.GetElementsInSameGroup();
			if (container.Elements.z0isk() <= group.z0isk() + 1)
			{
				groupName = ((XTextObjectElement)checkBox).Name;
			}
		}
		bool changed = p0.Text != p1 || p0.InnerValue != p2;
		XTextDocument document = p0.OwnerDocument;
		// An empty value clears InnerValue and shows p1, or DefaultValueForValueBinding when p1 is
		// empty.
		if (string.IsNullOrEmpty(p2))
		{
			p0.InnerValue = string.Empty;
			string text = p0.DefaultValueForValueBinding;
			p0.z0jdk((string)null);
			if (!string.IsNullOrEmpty(p1))
			{
				text = p1;
			}
			if (groupName != null && groupName.Length > 0 && p2 != null)
			{
				z0on(p0, groupName, p2);
			}
			else if (p3 || p0.Parent == null)
			{
				// The fast path (p3 set, or a field without a parent) sets the text directly and
				// resets CreatorIndex and DeleterIndex on each new element's style. Bound text is
				// therefore not marked as inserted or deleted content; elsewhere this class treats
				// a DeleterIndex of 0 or more as deleted. The other path goes through
				// SetEditorTextExt.
				p0.SetInnerTextFast(text); XTextElementList newElements = p0.Elements;
				if (newElements != null && newElements.z0isk() > 0)
				{
					using (var enumerator = newElements.z0vsk())
					{
						while (enumerator.MoveNext())
						{
							XTextElement element = enumerator.Current;
							DocumentContentStyle style = element.RuntimeStyle.CloneAsDocumentContentStyle();
							style.CreatorIndex = -1;
							style.DeleterIndex = -1;
							element.StyleIndex = document.ContentStyles.GetStyleIndex(style);
						}
					}
				}
			}
			else
			{
				p0.SetEditorTextExt(text, DomAccessFlags.None, true, true);
			}
		}
		else
		{
			p0.z0jdk((string)null);
			int index = (p1 == null || p1.Length <= 0) ? -1 : p1.IndexOf(',');
			// A p1 starting with z0ZzZzkjf.z0xsk is read as an image. The text after the first
			// comma is decoded as base64 and replaces the content only if the image has content;
			// any exception leaves the field as it was.
			if (p1 != null && p1.StartsWith(z0ZzZzkjf.z0xsk))
			{
				try
				{
					string base64 = p1.Substring(index + 1);
					XTextImageElement image = new XTextImageElement();
					image.LoadImageFromBase64String(base64, true);
					if (image.Image.HasContent)
					{
						p0.Elements.Clear();
						p0.Elements.Add(image);
					}
				}
				catch
				{
				}
			}
			else if (p3 || p0.Parent == null)
			{
				p0.SetInnerTextFast(p1); XTextElementList newElements = p0.Elements;
				if (newElements != null && newElements.z0isk() > 0)
				{
					DocumentContentStyle style = newElements[0].RuntimeStyle.CloneAsDocumentContentStyle();
					style.CreatorIndex = -1;
					style.DeleterIndex = -1;
					int styleIndex = document.ContentStyles.GetStyleIndex(style);
					using (var enumerator = newElements.z0vsk())
					{
						while (enumerator.MoveNext())
						{
							XTextElement element = enumerator.Current;
							element.StyleIndex = styleIndex;
						}
					}
				}
			}
			else
			{
				p0.SetEditorTextExt(p1, DomAccessFlags.None, true, true);
			}
			p0.InnerValue = p2;
		}
		// Version bookkeeping runs on every call, changed or not, so DataBindingContentVersion
		// always matches the field's new ContentVersion.
		p0.UpdateContentVersion(true);
		p0.DataBindingContentVersion = p0.ContentVersion;
		// Outside document loading, the field is passed to the copy source object.
		if (document != null && !document.IsLoadingDocument() && document.z0ytk() != null)
		{
			document.z0ytk().z0fx(p0);
		}
		if (changed)
		{
			ContentChangedEventArgs args = new ContentChangedEventArgs(p0.OwnerDocument, (XTextElement)p0, ContentChangedEventSource.DataBinding);
			p0.RaiseBubbleOnContentChanged(args);
			p0.InnerValue = p2;
		}
		return true;
	}

	/// <summary>
	/// Writes element values back to the data source tree and returns how many nodes or bindings
	/// were written. During the walk, elements bound to a node register a BindingTargetItem on it,
	/// and values are written per node afterwards. Containers with a binding but no usable node are
	/// written directly through z0ZzZzuej.
	/// </summary>
	public override int z0un(XTextDocument p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		p0.z0xwk();
		// Cleared at the start, then filled with each element whose value was written.
		p0.LastElementsForWriteDataSource = null;
		DataSourceTreeDocument dataSource = z0ldk(p0);
		if (dataSource == null)
		{
			return 0;
		}
		int result = 0;
		DomTreeNodeEnumerable elements = new DomTreeNodeEnumerable((XTextElement)p0, false);
		elements.z0ldk(true);
		elements.z0zfk(true);
		dataSource.z0fdk();
		List<DataSourceTreeNode> nodes = new List<DataSourceTreeNode>();
		IEnumerator enumerator = elements.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = (XTextElement)enumerator.Current;
				if (element is XTextCheckBoxElementBase)
				{
					XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)element;
					// Unchecked radio boxes contribute nothing, so only the selected radio writes
					// its caption.
					if (checkBox is XTextRadioBoxElement && !checkBox.Checked)
					{
						continue;
					}
					DataSourceTreeNode node = (DataSourceTreeNode)checkBox.DataBoundNode;
					// When the document's z0ksk() flag is set, an element without a cached node is
					// looked up now, and the write no longer needs DataBoundNodeValueUsed.
					if (p0.z0ksk() && node == null)
					{
						node = GetBoundNode(checkBox);
					}
					if ((checkBox.DataBoundNodeValueUsed || p0.z0ksk()) && node != null && !node.z0gdk() && !node.Readonly)
					{
						// The event raised through z0hi with
						// GetElementFormValueForWriteDataSourceArgs may replace the value before
						// it is registered.
						GetElementFormValueForWriteDataSourceArgs args = new GetElementFormValueForWriteDataSourceArgs(checkBox, checkBox.Caption);
						p0.z0hi(z0ZzZzvdj.z0mak, args, false);
						// A radio box claims its node exclusively, while check boxes on a shared
						// node add up.
						AddBindingTarget(node, checkBox, args.Value, checkBox is XTextRadioBoxElement, nodes);
					}
				}
				else if (element is XTextContainerElement)
				{
					XTextContainerElement container = (XTextContainerElement)element;
					DataSourceTreeNode node = (DataSourceTreeNode)container.z0ydk();
					if (p0.z0ksk() && node == null)
					{
						node = GetBoundNode(container);
					}
					bool canWrite = (container.DataBoundNodeValueUsed || p0.z0ksk()) & node != null && !node.z0gdk() && !node.Readonly;
					if (canWrite)
					{
						if (element is XTextInputFieldElement)
						{
							XTextInputFieldElement field = (XTextInputFieldElement)element;
							XDataBinding binding = field.ValueBinding;
							// Fields whose binding reports z0zfk() are not written back.
							if (binding != null && binding.z0zfk())
							{
								continue;
							}
							// InnerValue is preferred over Text. A value equal to
							// DefaultValueForValueBinding counts as no value, so an untouched
							// default is not written.
							string value = ((XTextInputFieldElementBase)field).InnerValue;
							if (string.IsNullOrEmpty(value))
							{
								value = field.Text;
							}
							if (value == field.DefaultValueForValueBinding)
							{
								value = null;
							}
							GetElementFormValueForWriteDataSourceArgs args = new GetElementFormValueForWriteDataSourceArgs(field, value);
							field.z0hi(z0ZzZzvdj.z0mak, args, false);
							value = args.Value;
							// Only when the field claims the value node are its text nodes
							// registered as well.
							if (AddBindingTarget(node, field, value, true, nodes))
							{
								if (field.DataSourceNodeForText != null)
								{
									AddBindingTarget((DataSourceTreeNode)field.DataSourceNodeForText, field, field.Text, true, nodes);
								}
								if (field.DataSourceNodeForWriteText != null)
								{
									AddBindingTarget((DataSourceTreeNode)field.DataSourceNodeForWriteText, field, field.Text, true, nodes);
								}
							}
						}
						else
						{
							string text = container.Text;
							if (text == container.DefaultValueForValueBinding)
							{
								text = null;
							}
							GetElementFormValueForWriteDataSourceArgs args = new GetElementFormValueForWriteDataSourceArgs(container, text);
							container.z0hi(z0ZzZzvdj.z0mak, args, false);
							AddBindingTarget(node, container, args.Value, true, nodes);
						}
					}
					else if (container.z0ju()
						&& container.ValueBinding != null
						&& !container.ValueBinding.IsEmptyBinding
						&& !container.ValueBinding.z0zfk())
					{
						string value = element.Text;
						if (element is XTextInputFieldElement)
						{
							XTextInputFieldElement field = (XTextInputFieldElement)element;
							value = ((XTextInputFieldElementBase)field).InnerValue;
							if (string.IsNullOrEmpty(value))
							{
								value = field.Text;
							}
							if (value == field.DefaultValueForValueBinding)
							{
								value = null;
							}
						}
						// Direct write: the parameter named by the binding's source is fetched
						// from the document's z0ddk() collection, and z0ZzZzuej.z0zfk writes the
						// value into it. Each success counts at once.
						bool written = z0ZzZzuej.z0zfk(container.ValueBinding, p0.z0ddk().GetValue(container.ValueBinding.z0hdk()), (object)value, false);
						if (written)
						{
							if (p0.LastElementsForWriteDataSource == null)
							{
								p0.LastElementsForWriteDataSource = new XTextElementList();
							}
							p0.LastElementsForWriteDataSource.Add(container);
							result++;
						}
					}
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				z0ZzZzpvg.z0zfk(disposable);
			}
		}
		if (nodes.Count <= 0)
		{
			return 0;
		}
		// One value per node. A single check box without a caption writes "True" or "False".
		// Otherwise the values of all targets are joined with commas, skipping unchecked boxes and
		// empty values. Example: boxes A, B and C on one node with A and C checked write "A,C".
		foreach (DataSourceTreeNode node in nodes)
		{
			List<BindingTargetItem> targets = (List<BindingTargetItem>)node.BindingTarget;
			StringBuilder builder = new StringBuilder();
			if (targets.Count == 1 && targets[0].Element is XTextCheckBoxElementBase)
			{
				XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)targets[0].Element;
				if (string.IsNullOrEmpty(checkBox.Caption))
				{
					builder.Append(checkBox.Checked.ToString());
				}
			}
			if (builder.Length == 0)
			{
				foreach (BindingTargetItem target in targets)
				{
					if (target.Element is XTextCheckBoxElementBase && !((XTextCheckBoxElementBase)target.Element).Checked)
					{
						continue;
					}
					if (string.IsNullOrEmpty(target.Value))
					{
						continue;
					}
					if (builder.Length > 0)
					{
						builder.Append(',');
					}
					builder.Append(target.Value);
				}
			}
			// A node counts only when its z0zfk(object) reports a write; nothing is written when
			// the joined value is empty.
			if (builder.Length > 0 && node.z0zfk((object)builder.ToString()))
			{
				result++;
				if (p0.LastElementsForWriteDataSource == null)
				{
					p0.LastElementsForWriteDataSource = new XTextElementList();
				}
				foreach (BindingTargetItem target in targets)
				{
					p0.LastElementsForWriteDataSource.Add(target.Element);
				}
			}
			// BindingTarget is cleared on every node, so a later call starts without old targets.
			node.BindingTarget = null;
		}
		return result;
	}

	/// <summary>
	/// Stores the table's current content as a base64 string of a compressed binary document, which
	/// RestoreTableContent reverses. The old snapshot is cleared before the content document is
	/// created.
	/// </summary>
	private void SaveTableContent(XTextTableElement p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzhdf.z0wsk);
		}
		p0.z0gdk((string)null);
		XTextDocument contentDocument = p0.CreateContentDocument(true);
		byte[] bytes = contentDocument.SaveToCompressBinary(null);
		p0.z0gdk(Convert.ToBase64String(bytes));
	}

	/// <summary>
	/// Returns the detected differences as text, or null when z0lb finds none.
	/// </summary>
	public override string z0yn(XTextDocument p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		DetectResultForValueBindingModifiedList list = z0lb(p0);
		if (list == null || list.Count == 0)
		{
			return null;
		}
		return list.ToString();
	}

	/// <summary>
	/// Decides whether a required value is empty; p2 is the running result, passed in and returned.
	/// With an empty value, any object or container child makes it non-empty, and a list whose
	/// elements are all logically deleted, or that has none, is empty. The second pass sets
	/// non-empty for a non-empty value or a live image, and recurses into the first live input
	/// field with children using that field's text. Example: value "" with only deleted characters
	/// returns true.
	/// </summary>
	private static bool IsContentEmpty(XTextElementList p0, object p1, bool p2)
	{
		if (p1 == null || DBNull.Value.Equals(p1) || p1.ToString().Length == 0)
		{
			bool allDeleted = true;
			if (p0 != null && p0.z0isk() > 0)
			{
				foreach (XTextElement element in p0.ToArray())
				{
					if (!element.IsLogicDeleted)
					{
						allDeleted = false;
					}
					if (element is XTextObjectElement || element is XTextContainerElement)
					{
						p2 = false;
						break;
					}
				}
			}
			if (p2 | allDeleted)
			{
				return true;
			}
		}
		foreach (XTextElement element in p0.ToArray())
		{
			if (!string.IsNullOrEmpty(Convert.ToString(p1)))
			{
				p2 = false;
				break;
			}
			if (element is XTextInputFieldElement)
			{
				XTextInputFieldElement field = element as XTextInputFieldElement;
				if (field.RuntimeStyle.DeleterIndex < 0 && field.Elements.z0isk() > 0)
				{
					p2 = IsContentEmpty(field.Elements, field.Text, p2);
					break;
				}
			}
			else if (element is XTextImageElement)
			{
				if (element.RuntimeStyle.DeleterIndex < 0)
				{
					p2 = false;
					break;
				}
			}
		}
		return p2;
	}

	/// <summary>
	/// Writes a value into a generic container, replacing an empty value with
	/// DefaultValueForValueBinding. Always returns true.
	/// </summary>
	private bool SetContainerValue(XTextContainerElement p0, string p1, bool p2)
	{
		if (string.IsNullOrEmpty(p1))
		{
			p1 = p0.DefaultValueForValueBinding;
		}
		string groupName = null;
		XTextContainerElement container = p0;
		// A container holding an input field first, with at most one other element, is looked
		// through: check box group detection and the list field case both use that inner field.
		if (p0.Elements.z0isk() > 0 && p0.Elements.z0isk() <= 2 && p0.Elements[0] is XTextInputFieldElement)
		{
			container = p0.Elements[0] as XTextContainerElement;
		}
		if (container.Elements.z0isk() > 0 && container.Elements[0] is XTextCheckBoxElementBase)
		{
			XTextCheckBoxElementBase checkBox = container.Elements[0] as XTextCheckBoxElementBase;
			XTextElementList group = checkBox.GetElementsInSameGroup();
			if (container.Elements.z0isk() <= group.z0isk() + 1)
			{
				groupName = ((XTextObjectElement)checkBox).Name;
			}
		}
		bool isListField = false;
		if (p0.Elements.z0isk() > 0 && p0.Elements.z0isk() <= 2 && p0.Elements[0] is XTextInputFieldElement)
		{
			XTextInputFieldElement field = p0.Elements[0] as XTextInputFieldElement;
			if (field.FieldSettings != null && field.FieldSettings.z0ddk() == 1)
			{
				isListField = true;
			}
		}
		int index = p1 != null ? p1.IndexOf(',') : -1;
		// Image values need a comma after the z0ZzZzkjf.z0xsk prefix. The image goes into the only
		// input field inside p0 when there is exactly one, otherwise into p0 itself, and a table
		// cell also gets a centred paragraph flag after it. Failures are swallowed.
		if (p1 != null && p1.StartsWith(z0ZzZzkjf.z0xsk) && index > 0)
		{
			try
			{
				string base64 = p1.Substring(index + 1);
				XTextImageElement image = new XTextImageElement();
				image.LoadImageFromBase64String(base64, true);
				XTextContainerElement target = p0;
				if (image.Image.HasContent)
				{
					XTextElementList fields = p0.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmj));
					if (fields != null && fields.z0isk() == 1)
					{
						target = fields[0] as XTextInputFieldElement;
					}
					target.Elements.Clear();
					target.Elements.Add(image);
					if (target is XTextTableCellElement)
					{
						XTextParagraphFlagElement flag = new XTextParagraphFlagElement();
						flag.Style.z0zfk(RenraNia.Drawing.DocumentContentAlignment.Center);
						target.Elements.Add(flag);
					}
				}
			}
			catch
			{
			}
		}
		else if (groupName != null && groupName.Length > 0 && p1 != null)
		{
			z0on(p0, groupName, p1);
		}
		else if (isListField && p1 != null)
		{
			// List fields map each comma-separated value to the list item whose z0rdk() matches,
			// collecting its z0wdk() text and its value, each joined by z0ZzZzcjf.z0vdk. The final
			// Substring drops the trailing separator, and unmatched values are dropped. Example:
			// "1,3" with items 1, 2 and 3 yields the texts and values of items 1 and 3.
			XTextInputFieldElement field = p0.Elements[0] as XTextInputFieldElement;
			ListItemCollection items = field.FieldSettings.ListSource.Items;
			string texts = string.Empty;
			string values = string.Empty;
			foreach (string value in p1.Split(','))
			{
				using (var enumerator = items.z0vsk())
				{
					while (enumerator.MoveNext())
					{
						RenraNia.Writer.Data.ListItem item = enumerator.Current;
						if (item.z0rdk() != value)
						{
							continue;
						}
						if (items.IndexOf(item) >= 0)
						{
							texts = texts + item.z0wdk() + z0ZzZzcjf.z0vdk;
							values = values + item.z0rdk() + z0ZzZzcjf.z0vdk;
						}
						break;
					}
				}
			}
			if (texts.Length > 0)
			{
				texts = texts.Substring(0, texts.Length - 1);
			}
			if (values.Length > 0)
			{
				values = values.Substring(0, values.Length - 1);
			}
			field.Text = texts;
			field.InnerValue = values;
		}
		else if (p2 || p0.Parent == null)
		{
			p0.SetInnerTextFast(p1); XTextElementList newElements = p0.Elements;
			if (newElements != null && newElements.z0isk() > 0)
			{
				using (var enumerator = newElements.z0vsk())
				{
					while (enumerator.MoveNext())
					{
						XTextElement element = enumerator.Current;
						DocumentContentStyle style = element.RuntimeStyle.CloneAsDocumentContentStyle();
						style.CreatorIndex = -1;
						style.DeleterIndex = -1;
						element.StyleIndex = p0.OwnerDocument.ContentStyles.GetStyleIndex(style);
					}
				}
			}
		}
		else
		{
			p0.SetEditorTextExt(p1, DomAccessFlags.None, true, true);
		}
		// Unlike SetInputFieldValue, no content change event is raised here.
		p0.DataBindingContentVersion = p0.ContentVersion;
		return true;
	}

	/// <summary>
	/// An empty source name means the nearest ancestor with a cached node, starting from the
	/// parent, or the document's tree when the walk reaches the document. A named source is looked
	/// up in the tree. Returns null when the behaviour options turn binding off.
	/// </summary>
	private DataSourceTreeNode GetDataSourceNode(XTextElement p0, string p1)
	{
		XTextDocument document = p0.OwnerDocument;
		if (document == null || !document.BehaviorOptions.z0mdk())
		{
			return null;
		}
		DataSourceTreeNode node = null;
		if (string.IsNullOrEmpty(p1))
		{
			for (XTextContainerElement parent = p0.Parent; parent != null; parent = parent.Parent)
			{
				if (parent.z0ydk() != null)
				{
					node = (DataSourceTreeNode)parent.z0ydk();
					break;
				}
				if ((object)parent == (object)document)
				{
					node = z0ldk(document);
					break;
				}
			}
		}
		else
		{
			node = ((DataSourceTreeNode)z0ldk(document)).z0zfk(p1, false);
		}
		return node;
	}

	/// <summary>
	/// A non-empty p3 replaces the binding's own field path; BindCheckBox and BindContainer use
	/// this to read a key field.
	/// </summary>
	private DataSourceTreeNode GetBindingNode(XTextElement p0, XDataBinding p1, z0ZzZzcaj p2, string p3 = null)
	{
		if (p1 == null)
		{
			return null;
		}
		if (!p0.OwnerDocument.z0ddk(p1))
		{
			return null;
		}
		if (string.IsNullOrEmpty(p3))
		{
			return FindDataNode(p0, p1.z0hdk(), p1.z0ldk(), p2);
		}
		return FindDataNode(p0, p1.z0hdk(), p3, p2);
	}

	/// <summary>
	/// Title order is StartBorderText, then Name, then RuntimeBackgroundText; other element types
	/// use z0mdk().
	/// </summary>
	private string GetElementTitle(XTextElement p0)
	{
		if (!(p0 is XTextInputFieldElementBase))
		{
			return p0.z0mdk();
		}
		XTextInputFieldElementBase field = (XTextInputFieldElementBase)p0;
		string title = field.StartBorderText;
		if (string.IsNullOrEmpty(title))
		{
			title = field.Name;
		}
		if (string.IsNullOrEmpty(title))
		{
			title = field.RuntimeBackgroundText;
		}
		return title;
	}

	/// <summary>
	/// Collects values by DataName from a walk over the document's elements. Containers give Text,
	/// input fields prefer a non-empty InnerValue, and checked boxes give Caption. Empty values are
	/// skipped, and values under a repeated name are joined with z0ZzZzcjf.z0vdk.
	/// </summary>
	public override Hashtable z0tn(XTextDocument p0)
	{
		Hashtable result = new Hashtable();
		DomTreeNodeEnumerable elements = new DomTreeNodeEnumerable(p0.Elements);
		elements.z0ldk(true);
		elements.z0zfk(true);
		IEnumerator enumerator = elements.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = (XTextElement)enumerator.Current;
				string value = null;
				string name = null;
				if (element is XTextContainerElement)
				{
					XTextContainerElement container = (XTextContainerElement)element;
					if (!string.IsNullOrEmpty(container.DataName))
					{
						name = container.DataName;
						value = container.Text;
						if (element is XTextInputFieldElement)
						{
							XTextInputFieldElement field = (XTextInputFieldElement)element;
							if (!string.IsNullOrEmpty(((XTextInputFieldElementBase)field).InnerValue))
							{
								value = ((XTextInputFieldElementBase)field).InnerValue;
							}
						}
					}
				}
				else if (element is XTextCheckBoxElementBase)
				{
					XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)element;
					if (checkBox.Checked && !string.IsNullOrEmpty(checkBox.DataName))
					{
						name = checkBox.DataName;
						value = checkBox.Caption;
					}
				}
				if (string.IsNullOrEmpty(value))
				{
					continue;
				}
				if (result.Contains(name))
				{
					result[name] = result[name]?.ToString() + z0ZzZzcjf.z0vdk + value;
				}
				else
				{
					result[name] = value;
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				z0ZzZzpvg.z0zfk(disposable);
			}
		}
		return result;
	}

	/// <summary>
	/// Converts a value to display text through z0iu; an empty value clears both text and value.
	/// </summary>
	private bool SetInputFieldValue(XTextInputFieldElementBase p0, string p1, bool p2)
	{
		if (string.IsNullOrEmpty(p1))
		{
			return SetInputFieldValue(p0, null, null, p2);
		}
		string text = p0.z0iu(p1, false);
		return SetInputFieldValue(p0, text, p1, p2);
	}

	/// <summary>
	/// Returns DataSourceTreeNode.EmptyNode, not null, when the source or path cannot be resolved.
	/// Null means binding is off or the source is filtered out. The path is translated by the tree
	/// document's z0ldk before the lookup.
	/// </summary>
	private DataSourceTreeNode FindDataNode(XTextElement p0, string p1, string p2, z0ZzZzcaj p3)
	{
		XTextDocument document = p0.OwnerDocument;
		if (document == null || !document.BehaviorOptions.z0mdk())
		{
			return null;
		}
		if (p3 != null && !IsDataSourceAccepted(p3, p1))
		{
			return null;
		}
		DataSourceTreeNode sourceNode = GetDataSourceNode(p0, p1);
		if (sourceNode == null || sourceNode.z0gdk())
		{
			return DataSourceTreeNode.EmptyNode;
		}
		string path = sourceNode.OwnerDocument.z0ldk(p2);
		DataSourceTreeNode node = sourceNode.z0ldk(path, true);
		if (node == null)
		{
			node = DataSourceTreeNode.EmptyNode;
		}
		return node;
	}

	/// <summary>
	/// Returns the value of the first element in document order named p1 after trimming; a null or
	/// blank name throws, and no match gives null. Input fields match by z0mdk() or Name and give
	/// Text. A check box gives the checked captions of its group joined by commas, or only the
	/// first one for the radio box style.
	/// </summary>
	public override string z0rn(XTextDocument p0, string p1)
	{
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzklf.z0jak);
		}
		p1 = p1.Trim();
		if (p1.Length == 0)
		{
			throw new ArgumentNullException(z0ZzZzklf.z0jak);
		}
		string result = null;
		DomTreeNodeEnumerable elements = new DomTreeNodeEnumerable((XTextElement)p0, false);
		IEnumerator enumerator = elements.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				XTextElement element = (XTextElement)enumerator.Current;
				if (element is XTextInputFieldElementBase)
				{
					XTextInputFieldElementBase field = (XTextInputFieldElementBase)element;
					if (((XTextElement)field).z0mdk() == p1 || field.Name == p1)
					{
						result = field.Text;
						break;
					}
				}
				else if (element is XTextCheckBoxElement)
				{
					XTextCheckBoxElement checkBox = (XTextCheckBoxElement)element;
					if (((XTextObjectElement)checkBox).Name != p1)
					{
						continue;
					}
					XTextElementList group = checkBox.GetElementsInSameGroup();
					StringBuilder builder = new StringBuilder();
					using (var groupEnumerator = group.z0vsk())
					{
						while (groupEnumerator.MoveNext())
						{
							XTextCheckBoxElement item = (XTextCheckBoxElement)groupEnumerator.Current;
							if (!item.Checked)
							{
								continue;
							}
							if (builder.Length > 0)
							{
								builder.Append(',');
							}
							builder.Append(item.Caption);
							if (checkBox.ControlStyle == CheckBoxControlStyle.RadioBox)
							{
								break;
							}
						}
					}
					result = builder.ToString();
					break;
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				z0ZzZzpvg.z0zfk(disposable);
			}
		}
		return result;
	}

	/// <summary>
	/// Serializes FormValues as indented XML with one child element per name. The order follows the
	/// Hashtable's key enumeration, not the document. The text then passes through z0ZzZzcbj.z0zfk
	/// before it is returned.
	/// </summary>
	public override string z0en(XTextDocument p0)
	{
		Hashtable values = p0.FormValues;
		StringWriter stringWriter = new StringWriter();
		XmlTextWriter writer = new XmlTextWriter((TextWriter)stringWriter);
		writer.Formatting = System.Xml.Formatting.Indented;
		writer.Indentation = 1;
		writer.IndentChar = ' ';
		writer.WriteStartDocument();
		writer.WriteStartElement(z0ZzZzrhf.z0pdk);
		IEnumerator enumerator = values.Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string name = (string)enumerator.Current;
				string value = (string)values[name];
				writer.WriteStartElement(z0ZzZzvjf.z0gak);
				writer.WriteAttributeString(z0ZzZzwjf.z0cak, name);
				writer.WriteString(value);
				writer.WriteEndElement();
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				z0ZzZzpvg.z0zfk(disposable);
			}
		}
		writer.WriteEndElement();
		writer.WriteEndDocument();
		writer.Close();
		string result = stringWriter.ToString();
		result = z0ZzZzcbj.z0zfk(result);
		return result;
	}

	private bool SetTableRowValue(XTextTableRowElement p0, string p1, bool p2)
	{
		return false;
	}

	/// <summary>
	/// Registers an element and its value on a node and lists the node once in p4. With p3 set, the
	/// element claims the node only if no target is registered yet, so of two input fields bound to
	/// one node only the first is written; with p3 false, targets add up. Read-only nodes and nodes
	/// for which z0gdk() is true refuse targets.
	/// </summary>
	private bool AddBindingTarget(DataSourceTreeNode p0, XTextElement p1, string p2, bool p3, List<DataSourceTreeNode> p4)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzbjf.z0udk);
		}
		if (p1 == null)
		{
			throw new ArgumentNullException(z0ZzZzhlf.z0udk);
		}
		if (p0.z0gdk() || p0.Readonly)
		{
			return false;
		}
		List<BindingTargetItem> targets = p0.BindingTarget as List<BindingTargetItem>;
		if (targets == null)
		{
			targets = new List<BindingTargetItem>();
			p0.BindingTarget = targets;
		}
		else if (p3 && targets.Count > 0)
		{
			return false;
		}
		BindingTargetItem item = new BindingTargetItem();
		item.Element = p1;
		item.Value = p2;
		targets.Add(item);
		if (!p4.Contains(p0))
		{
			p4.Add(p0);
		}
		return true;
	}

	/// <summary>
	/// SpecifyDataSourceTree wins, then any tree the document returns from z0iqk(). Otherwise a new
	/// tree is filled from both parameter collections, stored on the document through z0ddk(object)
	/// and returned.
	/// </summary>
	public static DataSourceTreeDocument z0ldk(XTextDocument p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzdjf.z0iak);
		}
		if (p0.SpecifyDataSourceTree is DataSourceTreeDocument)
		{
			return (DataSourceTreeDocument)p0.SpecifyDataSourceTree;
		}
		DataSourceTreeDocument dataSource = p0.z0iqk() as DataSourceTreeDocument;
		if (dataSource != null)
		{
			return dataSource;
		}
		dataSource = new DataSourceTreeDocument();
		if (p0.z0ddk() != null)
		{
			foreach (DocumentParameter parameter in p0.z0ddk())
			{
				dataSource.z0zfk(parameter.z0jdk(), parameter.Value);
			}
		}
		if (p0.z0ndk() != null)
		{
			foreach (DocumentParameter parameter in p0.z0ndk())
			{
				dataSource.z0zfk(parameter.z0jdk(), parameter.Value);
			}
		}
		p0.z0ddk((object)dataSource);
		return dataSource;
	}

	/// <summary>
	/// Binds an image under the same guards as BindLabel. Once past them it returns 1 even when the
	/// image did not change.
	/// </summary>
	private int BindImage(XTextImageElement p0, z0ZzZzcaj p1)
	{
		p0.DataBoundNodeValueUsed = false;
		p0.DataBoundNode = null;
		XTextDocument document = p0.OwnerDocument;
		if (!(p0.ValueBinding != null && p0.ValueBinding.z0kdk() && !p0.ValueBinding.IsEmptyBinding))
		{
			return 0;
		}
		if (p0.ValueBinding.z0ddk() == 2)
		{
			return 0;
		}
		if (!IsBindingAccepted(p1, p0.ValueBinding, document))
		{
			return 0;
		}
		if (!document.BehaviorOptions.z0mdk())
		{
			return 0;
		}
		DataSourceTreeNode node = GetBindingNode(p0, p0.ValueBinding, p1, null);
		if (_ignoreWhenMissValue && (node == null || node.IsNullValue()))
		{
			return 0;
		}
		p0.DataBoundNode = node;
		object value = null;
		if (node != null && !node.z0gdk())
		{
			value = node.RuntimeDisplayValue;
			p0.DataBoundNodeValueUsed = true;
		}
		if (p0.ValueBinding.z0ddk() == 1)
		{
			p0.ValueBinding.z0zfk(2);
		}
		// Value mapping: null, DBNull, empty bytes or empty text clear the image, and a
		// System.Drawing.Image or byte array is wrapped. A rooted path under 255 characters loads
		// only if the file exists; otherwise the image stays unchanged. Text with either known
		// prefix is passed on as text, and anything else is turned into bytes by z0ZzZzkbj.z0ydk.
		if (value == null || DBNull.Value.Equals(value))
		{
			p0.Image = null;
		}
		else if (value is System.Drawing.Image)
		{
			p0.Image = new RenraNia.Drawing.XImageValue((System.Drawing.Image)value);
		}
		else if (value is byte[])
		{
			byte[] bytes = (byte[])value;
			if (bytes == null || bytes.Length == 0)
			{
				p0.Image = null;
			}
			else
			{
				p0.Image = new RenraNia.Drawing.XImageValue(bytes);
			}
		}
		else
		{
			string text = Convert.ToString(value);
			if (text == null || text.Length == 0)
			{
				p0.Image = null;
			}
			else if (text.Length < 255 && System.IO.Path.IsPathRooted(text))
			{
				if (System.IO.File.Exists(text))
				{
					p0.Image = new RenraNia.Drawing.XImageValue(text);
				}
			}
			else if (text.StartsWith(z0ZzZznzg.z0fdk, StringComparison.OrdinalIgnoreCase)
				|| text.StartsWith(z0ZzZzxxg.z0osk, StringComparison.OrdinalIgnoreCase))
			{
				p0.Image = new RenraNia.Drawing.XImageValue(text);
			}
			else
			{
				byte[] bytes = z0ZzZzkbj.z0ydk(text);
				if (bytes == null || bytes.Length == 0)
				{
					p0.Image = null;
				}
				else
				{
					p0.Image = new RenraNia.Drawing.XImageValue(bytes);
				}
			}
		}
		if (!p1.z0jdk())
		{
			p0.InvalidateView();
		}
		return 1;
	}

	/// <summary>
	/// Counts characters, or bytes in the shared encoding when z0udk() is set: "ab中" is 3
	/// characters and, in UTF-8, 5 bytes.
	/// </summary>
	private static int GetTextLength(ValueValidateStyle p0, string p1)
	{
		if (string.IsNullOrEmpty(p1))
		{
			return 0;
		}
		if (p0.z0udk())
		{
			return z0ldk().GetByteCount(p1);
		}
		return p1.Length;
	}

	/// <summary>
	/// Writes a value into an element by its type; rows and tables are tested before input fields
	/// and generic containers.
	/// </summary>
	public override bool z0wn(XTextElement p0, string p1, bool p2)
	{
		if (p0 is XTextTableRowElement)
		{
			return SetTableRowValue((XTextTableRowElement)p0, p1, p2);
		}
		if (p0 is XTextTableElement)
		{
			return SetTableValue((XTextTableElement)p0, p1, p2);
		}
		if (p0 is XTextInputFieldElementBase)
		{
			return SetInputFieldValue((XTextInputFieldElementBase)p0, p1, p2);
		}
		if (p0 is XTextContainerElement)
		{
			return SetContainerValue((XTextContainerElement)p0, p1, p2);
		}
		return false;
	}

	/// <summary>
	/// One element and the value it contributes to a node during z0un, kept in the node's
	/// BindingTarget list.
	/// </summary>
	private class BindingTargetItem
	{
		public string Value = null;

		public XTextElement Element = null;
	}
}
