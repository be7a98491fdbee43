/*
 * Turns a knowledge-base entry into document elements to insert, and offers the related lookups.
 * CreateElements reads the entry's Style and builds one of these for leaf entries only: a dropdown
 * or typed input field, a run of check or radio boxes, or the body content of a loaded template.
 * At the end it puts the list into args.Result and sets Handled. Template bytes come from
 * GetDocumentContent, which defers to the library's LoadEntryTemplateContentHandler when one is
 * set and otherwise reads a URL through WriterControl.ReadFileContent. GetSubEntries walks the
 * entry tree, and XTextElementListHandler is a base whose members do nothing until overridden.
 */
namespace RenraNia.Writer.Data
{
	/// <summary>
	/// 处理文档元素列表的对象
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class XTextElementListHandler : System.IDisposable
	{
		/// <summary>
		/// 初始化对象
		/// </summary>
		public XTextElementListHandler()
		{
		}

		/// <summary>
		/// 处理文档元素列表
		/// </summary>
		/// <param name="document">文档对象</param>
		/// <param name="elements">元素列表</param>
		/// <returns>处理结果</returns>
		public virtual int HandleElements(RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Dom.XTextElementList elements)
		{
			// The base implementation does no work and reports 0; subclasses override
			// HandleElements and Dispose to act on a list.
			return 0;
		}

		/// <summary>
		/// 销毁对象
		/// </summary>
		public virtual void Dispose()
		{
		}
	}

	/// <summary>
	/// 默认知识库服务提供者
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DefaultKBProvider : IKBProvider
	{
		/// <summary>
		/// 由文档行为触发的创建指定知识库条目的文档元素
		/// </summary>
		/// <param name="args"></param>
		public virtual void CreateElements(CreateElementsByKBEntryEventArgs args)
		{
			// 获取知识库服务
			RenraNia.Writer.Data.KBLibrary kl = args.Host.Services.GetService(typeof(RenraNia.Writer.Data.KBLibrary)) as RenraNia.Writer.Data.KBLibrary;
			// Collects the output. It stays empty for entries with sub-entries, for unmatched
			// styles and when a template load fails, and the empty list is still handed back as
			// the result.
			RenraNia.Writer.Dom.XTextElementList eles = new RenraNia.Writer.Dom.XTextElementList();
			// 是否是终端条目
			bool IsLeaf = args.Entry.SubEntries == null || args.Entry.SubEntries.Count == 0;
			if (IsLeaf)
			{
				if (args.Entry.Style == KBEntryStyle.List
					|| args.Entry.Style == KBEntryStyle.ListSQL
					|| args.Entry.Style == KBEntryStyle.MultiList)
				{
					//  创建输入域
					RenraNia.Writer.Dom.XTextInputFieldElement field = new RenraNia.Writer.Dom.XTextInputFieldElement();
					field.Text = args.Entry.Text;
					field.ID = args.Entry.ID;
					field.ToolTip = args.Entry.Text;
					if (args.Entry.BindingPath != null && args.Entry.DataSource != null)
					{
						field.ValueBinding = new XDataBinding();
						field.ValueBinding.BindingPath = args.Entry.BindingPath;
						field.ValueBinding.DataSource = args.Entry.DataSource;
					}
					// FieldName falls back from Name to ID to Text. For example, with Name "" and
					// ID "f1" it is "f1"; with both empty and Text "Pain" it is "Pain".
					if (!string.IsNullOrEmpty(args.Entry.Name))
					{
						field.FieldName = args.Entry.Name;
					}
					else if (!string.IsNullOrEmpty(field.ID))
					{
						field.FieldName = field.ID;
					}
					else
					{
						field.FieldName = args.Entry.Text;
					}
					field.FieldSettings = new RenraNia.Writer.Dom.InputFieldSettings();
					field.FieldSettings.ListSource = new ListSourceInfo();
					field.FieldSettings.EditStyle = RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList;
					bool multiChoice = args.Entry.Style == KBEntryStyle.MultiList;
					if (multiChoice)
					{
						field.FieldSettings.MultiSelect = true;
					}
					// The list source is named by the entry ID, or by its Value when the ID is
					// empty.
					string sourceName = args.Entry.ID;
					if (string.IsNullOrEmpty(sourceName))
					{
						sourceName = args.Entry.Value;
					}
					field.FieldSettings.ListSource.SourceName = sourceName;
					if (args.Entry.ListItems != null && args.Entry.ListItems.Count > 0)
					{
						// CopyListItems chooses between storing a Clone() in Items and setting the
						// entry's own list as RuntimeItems.
						if (args.Entry.CopyListItems)
						{
							field.FieldSettings.ListSource.Items = args.Entry.ListItems.Clone();
						}
						else
						{
							field.FieldSettings.ListSource.RuntimeItems = args.Entry.ListItems;
						}
					}
					// The style index comes from a clone of the current content style, so the
					// field and its leading text share one style.
					RenraNia.Writer.Dom.DocumentContentStyle ds = args.Document.CurrentStyleInfo.Content.Clone();
					field.StyleIndex = args.Document.ContentStyles.GetStyleIndex(ds);
					if (!string.IsNullOrEmpty(args.Entry.Text))
					{
						// 列表项中不包含条目文本时才添加文本
						bool addText = true;
						// For example, entry text "pain" and item text "chest pain": IndexOf finds
						// it, addText becomes false, and only the field is added.
						if (args.Entry.ListItems != null)
						{
							foreach (ListItem li in args.Entry.ListItems)
							{
								if (li.Text != null && li.Text.IndexOf(args.Entry.Text) >= 0)
								{
									addText = false;
									break;
								}
							}
						}
						if (addText)
						{
							// 添加文本
							eles.AddRange(args.Document.CreateTextElements(args.Entry.Text, field.StyleIndex));
						}
					}
					// The field is added after any leading text, so the text comes before it in
					// the result.
					eles.Add(field);
				}
				else if (args.Entry.Style == KBEntryStyle.CheckBoxList
					|| args.Entry.Style == KBEntryStyle.RadioList)
				{
					if (args.Entry.ListItems != null && args.Entry.ListItems.Count > 0)
					{
						RenraNia.Writer.Dom.DocumentContentStyle ds = args.Document.CurrentStyleInfo.Content.Clone();
						int styleIndex = args.Document.ContentStyles.GetStyleIndex(ds);
						// Starts at -1 so the first increment inside the loop gives 0.
						int itemIndex = -1;
						// Every box made for this entry gets the same name: Name, or ID when Name
						// is empty.
						string elementName = args.Entry.Name;
						if (string.IsNullOrEmpty(elementName))
						{
							elementName = args.Entry.ID;
						}
						string showText;
						foreach (ListItem li in args.Entry.ListItems)
						{
							itemIndex++;
							// CheckValue comes from Toolstip, falling back to Text, and the shown
							// text comes from Value, falling back to that. For example, Value "",
							// Toolstip "" and Text "Yes" give "Yes" for both.
							string toolTipText = li.Toolstip;
							if (string.IsNullOrEmpty(toolTipText))
							{
								toolTipText = li.Text;
							}
							showText = li.Value;
							bool valueIsNull = string.IsNullOrEmpty(showText);
							if (valueIsNull)
							{
								showText = toolTipText;
							}
							if (args.Entry.Style == KBEntryStyle.CheckBoxList)
							{
								RenraNia.Writer.Dom.XTextCheckBoxElement chk = args.Document.CreateElementByType(typeof(RenraNia.Writer.Dom.XTextCheckBoxElement)) as RenraNia.Writer.Dom.XTextCheckBoxElement;
								chk.Name = elementName;
								chk.CheckValue = toolTipText;
								chk.Text = showText;
								chk.StyleIndex = styleIndex;
								// The third item gets an ID of the element type followed by "_rb2".
								// Numbering restarts at 0 on each call.
								chk.ID = chk.GetElementType() + "_rb" + itemIndex.ToString();
								eles.Add(chk);
							}
							else
							{
								RenraNia.Writer.Dom.XTextRadioBoxElement rb = args.Document.CreateElementByType(typeof(RenraNia.Writer.Dom.XTextRadioBoxElement)) as RenraNia.Writer.Dom.XTextRadioBoxElement;
								rb.Name = elementName;
								rb.CheckValue = toolTipText;
								rb.Text = showText;
								rb.StyleIndex = styleIndex;
								// Radio boxes use the same ID scheme as check boxes, so the first
								// gets the element type plus "_rb0".
								rb.ID = rb.GetElementType() + "_rb" + itemIndex.ToString();
								eles.Add(rb);
							}
						}
					}
				}
				else if (args.Entry.Style == KBEntryStyle.InputField
					|| args.Entry.Style == KBEntryStyle.DateTimeField
					|| args.Entry.Style == KBEntryStyle.NumberField)
				{
					//  创建输入域
					RenraNia.Writer.Dom.XTextInputFieldElement field = new RenraNia.Writer.Dom.XTextInputFieldElement();
					field.Text = args.Entry.Text;
					field.ID = args.Entry.ID;
					if (args.Entry.BindingPath != null && args.Entry.DataSource != null)
					{
						field.ValueBinding = new XDataBinding();
						field.ValueBinding.BindingPath = args.Entry.BindingPath;
						field.ValueBinding.DataSource = args.Entry.DataSource;
					}
					if (!string.IsNullOrEmpty(args.Entry.Name))
					{
						field.FieldName = args.Entry.Name;
					}
					else if (!string.IsNullOrEmpty(field.ID))
					{
						field.FieldName = field.ID;
					}
					else
					{
						field.FieldName = args.Entry.Text;
					}
					field.FieldSettings = new RenraNia.Writer.Dom.InputFieldSettings();
					// The plain InputField style keeps whatever EditStyle a new InputFieldSettings
					// has.
					if (args.Entry.Style == KBEntryStyle.DateTimeField)
					{
						field.FieldSettings.EditStyle = RenraNia.Writer.Dom.InputFieldEditStyle.DateTime;
					}
					else if (args.Entry.Style == KBEntryStyle.NumberField)
					{
						field.FieldSettings.EditStyle = RenraNia.Writer.Dom.InputFieldEditStyle.Numeric;
					}
					RenraNia.Writer.Dom.DocumentContentStyle ds = args.Document.CurrentStyleInfo.Content.Clone();
					field.StyleIndex = args.Document.ContentStyles.GetStyleIndex(ds);
					if (!string.IsNullOrEmpty(args.Entry.Value))
					{
						// A non-empty Value becomes both the shown inner text and the stored
						// InnerValue.
						field.SetInnerTextFast(args.Entry.Value);
						field.InnerValue = args.Entry.Value;
					}
					// 添加文本
					if (!string.IsNullOrEmpty(args.Entry.Text))
					{
						eles.AddRange(args.Document.CreateTextElements(args.Entry.Text, field.StyleIndex));
					}
					eles.Add(field);
				}
				else if (args.Entry.Style == KBEntryStyle.Template)
				{
					// 加载模板文档内容
					try
					{
						// The template location is the entry Value, or its ID when Value is empty.
						// The format starts as the library's TemplateFileFormat and can be
						// replaced through the ref argument.
						string sourceURL = args.Entry.Value;
						if (string.IsNullOrEmpty(sourceURL))
						{
							sourceURL = args.Entry.ID;
						}
						string format = kl.TemplateFileFormat;
						System.Byte[] bs = GetDocumentContent(
							args,
							args.Host,
							sourceURL,
							ref format,
							kl.TemplateFileSystemName,
							kl.TemplateFileSystem,
							args.Entry);
						if (bs != null && bs.Length > 0)
						{
							// When no format comes back, the constant zzz.z0ZzZzhzg.z0wsk is
							// passed to Load.
							if (format == null)
							{
								format = zzz.z0ZzZzhzg.z0wsk;
							}
							// The template is parsed into a clone of the host document rather than
							// into the host itself.
							RenraNia.Writer.Dom.XTextDocument doc = args.Document.Clone(false) as RenraNia.Writer.Dom.XTextDocument;
							System.IO.MemoryStream ms = new System.IO.MemoryStream(bs);
							doc.Load(ms, format);
							if (args.Host.Debuger != null)
							{
								args.Host.Debuger.DebugLoadFileComplete((int)ms.Length);
							}
							ms.Close();
							// Aligns the default content style between the host and the loaded
							// document, then ResetCache so later style lookups reflect it.
							RenraNia.Common.XDependencyObject.CopyValues(
								args.Document.ContentStyles.Default,
								doc.ContentStyles.Default);
							doc.ContentStyles.ResetCache();
							doc.CommitUserTrace();
							// Only bodies with more than one element are imported, and a trailing
							// paragraph flag is dropped. For example, [text, text, flag] imports
							// the two text elements.
							if (doc.Body.Elements.Count > 1)
							{
								RenraNia.Writer.Dom.XTextElementList list = new RenraNia.Writer.Dom.XTextElementList();
								list.AddRange(doc.Body.Elements);
								RenraNia.Writer.WriterUtils.FixElementsForImport(list);
								if (list.LastElement is RenraNia.Writer.Dom.XTextParagraphFlagElement)
								{
									list.RemoveAt(list.Count - 1);
								}
								if (list.Count > 0)
								{
									args.Document.ImportElements(list);
									eles.AddRange(list);
								}
							}
						}
					}
					catch (System.Exception ext)
					{
						// A failure while loading or importing is only written to the debugger,
						// when there is one; the result keeps whatever eles already holds.
						if (args.Host.Debuger != null)
						{
							args.Host.Debuger.WriteLine(ext.Message);
						}
					}
				}
			}
			// Handled is set even when the list is empty.
			args.Result = eles;
			args.Handled = true;
		}

		/// <summary>
		/// 获得指定知识条目的子条目集合
		/// </summary>
		/// <param name="host">宿主对象</param>
		/// <param name="root">指定的知识条目，如果此参数为空，获取顶级条目集合</param>
		/// <returns>知识条目集合</returns>
		public virtual KBEntryList GetSubEntries(
			WriterAppHost host,
			KBEntry root)
		{
			// A null root returns the library service's top-level KBEntries, or null when no
			// library service is registered. Otherwise it returns root.SubEntries, which may
			// itself be null.
			if (root == null)
			{
				RenraNia.Writer.Data.KBLibrary kb = host.Services.GetService(typeof(RenraNia.Writer.Data.KBLibrary)) as RenraNia.Writer.Data.KBLibrary;
				if (kb != null)
				{
					return kb.KBEntries;
				}
				return null;
			}
			else
			{
				return root.SubEntries;
			}
		}

		/// <summary>
		/// 加载指定知识条目的内容
		/// </summary>
		/// <param name="args">参数</param>
		/// <param name="host">宿主对象</param>
		/// <param name="sourceURL">文档存储位置</param>
		/// <param name="format">文档格式，不确定格式则传入null</param>
		/// <param name="baseURL">默认的基础URL</param>
		/// <param name="baseFileSystem">默认的文件系统</param>
		/// <param name="entry">知识条目</param>
		/// <returns>加载的文档二进制内容</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Byte[] GetDocumentContent(
			CreateElementsByKBEntryEventArgs args,
			RenraNia.Writer.WriterAppHost host,
			System.String sourceURL,
			ref System.String format,
			System.String baseURL,
			IFileSystem baseFileSystem,
			RenraNia.Writer.Data.KBEntry entry)
		{
			// 获取知识库服务
			RenraNia.Writer.Data.KBLibrary kl = host.Services.GetService(typeof(RenraNia.Writer.Data.KBLibrary)) as RenraNia.Writer.Data.KBLibrary;
			// A registered handler decides alone. If it reports Result true, its Format and
			// Content are returned; if false, null is returned and format is left unchanged.
			if (kl != null && kl.LoadEntryTemplateContentHandler != null)
			{
				KBEntryLoadTemplateContentEventArgs e2 = new KBEntryLoadTemplateContentEventArgs(kl, entry);
				e2.Format = format;
				kl.LoadEntryTemplateContentHandler(this, e2);
				if (e2.Result)
				{
					format = e2.Format;
					return e2.Content;
				}
				return null;
			}
			else
			{
				string url = sourceURL;
				// For example, format string "tpl/{0}.xml" with sourceURL "abc" gives
				// "tpl/abc.xml" before the base URL is combined. Without a format string,
				// sourceURL is used as it is.
				if (!string.IsNullOrEmpty(kl.TemplateSourceFormatString))
				{
					url = string.Format(kl.TemplateSourceFormatString, sourceURL);
					// 解析基础URL
					url = kl.CombinRumtimeBaseURL(url);
				}
				WriterReadFileContentEventArgs wrfea = new WriterReadFileContentEventArgs(args.WriterControl, args.Document, args.Element,
					url, baseURL);
				// The read uses the library's file system and TemplateFileFormat, not the incoming
				// format value, and whatever wrfea.Format holds after the read is passed back.
				wrfea.FileSystem = kl.TemplateFileSystem;
				wrfea.Format = kl.TemplateFileFormat;
				System.Byte[] bs = RenraNia.Writer.Controls.WriterControl.ReadFileContent(args.WriterControl, wrfea);
				format = wrfea.Format;
				return bs;
			}
		}
	}
}
