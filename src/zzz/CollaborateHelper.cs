/*
 * Keeps linked copy-source elements of one document in step. CopyControlList walks the document
 * tree and caches every container whose CopySource has XML, and it rebuilds that cache whenever
 * the document's LayoutVersion differs from the cached one. ProcessExternalDataSourceChanged finds
 * the cached containers whose copy-source string names a changed element's ID and writes that
 * element's text or attribute into them. CollaborateViewDocument lists source-to-target pairs
 * within an element list without changing anything. Clear drops the cache, and Dispose drops both
 * the cache and the document.
 */
namespace zzz
{
	using RenraNia.Writer;
	using RenraNia.Writer.Data;
	using RenraNia.Writer.Dom;
	using RenraNia.Writer.Security;
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// 协同编辑操作助手
	/// </summary>
	[ComVisible(false)]
	internal class CollaborateHelper : ICollaborateHelper, IDisposable
	{
		/// <summary>
		/// Guards against re-entry. A call made while another call on this instance is still
		/// running returns 0 instead of updating again.
		/// </summary>
		private int recursionCounter = 0;

		private Dictionary<XTextContainerElement, CopySourceInfo> _ExternalCopyControlList = null;

		private XTextDocument _Document = null;

		/// <summary>
		/// Holds the document LayoutVersion that the cache was built for.
		/// </summary>
		private int _LayoutVersion = -1;

		/// <summary>
		/// 初始化对象
		/// </summary>
		/// <param name="document">文档对象</param>
		public CollaborateHelper(XTextDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			this._Document = document;
		}

		/// <summary>
		/// 处理外部数据源更新的内容
		/// </summary>
		/// <param name="textElement">引起外部数据源变化的内容元素</param>
		public int ProcessExternalDataSourceChanged(XTextElement textElement)
		{
			// These early returns of 0 come before the null check, so a null textElement throws
			// only when both checks pass.
			if (z0ZzZzzaj.z0zfk(183) == false)
			{
				return 0;
			}
			if (this._Document.GetDocumentBehaviorOptions().EnableCopySource == false)
			{
				return 0;
			}
			if (textElement == null)
			{
				throw new ArgumentNullException("textElement");
			}
			if (string.IsNullOrEmpty(textElement.ID))
			{
				// 需要有ID的内容才能进行协同操作
				return 0;
			}
			if (this.recursionCounter > 0)
			{
				return 0;
			}
			// The counter is incremented before the try block, so the finally block always
			// balances it.
			this.recursionCounter++;
			try
			{
				lock (this)
				{
					Dictionary<XTextContainerElement, CopySourceInfo> infoses = this.CopyControlList;
					if (infoses == null || infoses.Count == 0)
					{
						return 0;
					}
					int num = 0;

					List<XTextContainerElement> changedItems = new List<XTextContainerElement>();
					foreach (XTextContainerElement element in infoses.Keys)
					{
						// Containers for which IsInTree(textElement) is true are never updated
						// from it.
						if (element.IsInTree(textElement) == false)
						{
							CopySourceString str = new CopySourceString(element.CopySource.XML);
							str.IsExternalData = true;
							bool flag2 = str.IsSourceOf(textElement.ID);
							if (flag2)
							{
								XTextSectionElement ownerSection = textElement.OwnerSection;
								XTextSectionElement section2 = element.OwnerSection;
								bool flag3 = true;
								// A target is skipped when the two elements sit in different
								// sections and the target's own section has an element with the
								// same ID. For example, if the source has ID "x" in section A and
								// section B also contains an "x", a target in section B is not fed
								// from section A.
								bool is3 = (ownerSection != null) && (section2 != null) && (ownerSection != section2);
								if (is3)
								{
									XTextElement element2 = section2.GetElementById(textElement.ID);
									if (element2 != null)
									{
										flag3 = false;
									}
								}
								bool is4 = flag3;
								if (is4 == false)
								{
									continue;
								}
								changedItems.Add(element);
							}
						}
					}
					if (changedItems.Count > 0)
					{
						List<XTextElement> changedTextElements = new List<XTextElement>();
						foreach (XTextContainerElement element in changedItems)
						{
							// A target is skipped when any of its ancestors is already in
							// changedTextElements. Only modified targets with IgnoreChildElements
							// are added to that list, so their descendants are left as they are.
							if (changedTextElements.Count > 0)
							{
								XTextElement obj2 = element.Parent;
								bool flag4 = false;
								while (obj2 != null)
								{
									if (changedTextElements.Contains(obj2))
									{
										flag4 = true;
										break;
									}
									obj2 = obj2.Parent;
								}
								if (flag4 == true)
								{
									continue;
								}
							}
							string descPropertyName = element.CopySource.DescPropertyName;
							string sourcePropertyName = element.CopySource.SourcePropertyName;
							object newValue = null;
							// With no source property the element's text is used. Otherwise the
							// named attribute is used, and the target is skipped when that
							// attribute cannot be read.
							if (string.IsNullOrEmpty(sourcePropertyName))
							{
								newValue = textElement.Text;
							}
							else if (CopySourceExtracter.GetAttributeValue(textElement, sourcePropertyName, out newValue) == false)
							{
								continue;
							}

							bool isModified = false;
							this._Document.InvalidateCache();
							if (string.IsNullOrEmpty(descPropertyName))
							{
								// Convert.ToString turns a null value into an empty string, and
								// this branch always counts as a modification.
								element.SetStringValue(Convert.ToString(newValue));
								isModified = true;
							}
							else
							{
								isModified = CopySourceExtracter.SetAttributeValue(element, descPropertyName, newValue, false);
							}
							if (isModified)
							{
								num++;
								// Each modified target adds 1 to the returned count and raises its
								// own modified event.
								this._Document.RaiseDocumentModified();
								if (element.CopySource.IgnoreChildElements)
								{
									changedTextElements.Add(element);
									continue;
								}
							}
						}
					}
					return num;
				}
			}
			finally
			{
				this.recursionCounter--;
			}
		}

		private Dictionary<XTextContainerElement, CopySourceInfo> CopyControlList
		{
			get
			{
				// The loop runs only once and is there so that break can leave early. The cache is
				// reused while LayoutVersion is unchanged; otherwise it is cleared and built
				// again.
				do
				{
					if (this._ExternalCopyControlList != null)
					{
						if (this._Document.LayoutVersion == this._LayoutVersion)

							break;
						else
							this._ExternalCopyControlList.Clear();
					}
					this._ExternalCopyControlList = new Dictionary<XTextContainerElement, CopySourceInfo>();

					this._LayoutVersion = this._Document.LayoutVersion;
					// Elements skipped by IgnoreEmptyElement or IgnoreNonRunContent never enter
					// the cache.
					DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable(this._Document, false);
					nodes.IgnoreEmptyElement = true;
					nodes.IgnoreNonRunContent = true;
					foreach (XTextElement element in nodes)
					{
						if (element is XTextContainerElement)
						{
							XTextContainerElement control = (XTextContainerElement)element;
							bool flag = (control.CopySource != null) && (!string.IsNullOrEmpty(control.CopySource.XML));
							if (flag)
							{
								// Assignment through the indexer lets a container reached twice
								// overwrite its entry instead of throwing.
								this._ExternalCopyControlList[control] = control.CopySource;
							}
						}
					}
					break;
				} 
				while (true);
				
				return this._ExternalCopyControlList;
			}
		}

		/// <summary>
		/// 文档对象
		/// </summary>
		public XTextDocument Document
        {
			get { return _Document; }
        }

		internal XTextDocument GetDocument()
		{
			return this._Document;
		}

		public void Dispose()
		{
			if (this._ExternalCopyControlList != null)
			{
				this._ExternalCopyControlList.Clear();
				this._ExternalCopyControlList = null;
			}
			this._Document = null;
		}

		/// <summary>
		/// 执行协同编辑操作
		/// </summary>
		public List<CopyReferenceInfo> CollaborateViewDocument()
		{
			XTextElementList list = this.Document.GetElementsBySpecifyType<XTextContainerElement>();
			return CollaborateViewDocument(list);
		}
		/// <summary>
		/// 执行协同编辑操作
		/// </summary>
		public List<CopyReferenceInfo> CollaborateViewDocument(XTextElementList list)
		{
			List<CopyReferenceInfo> list2 = new List<CopyReferenceInfo>();
			// Compares every container with every other one. A target whose XML names "a" and an
			// unrelated container with ID "a" give one entry, with Source as the container and
			// Desc as the target; one target can get several entries.
			foreach (XTextContainerElement element in list.EachContainer())
			{
				if (element.CopySource != null && !string.IsNullOrEmpty(element.CopySource.XML))
				{
					CopySourceString str = new CopySourceString(element.CopySource.XML);
					str.IsExternalData = true;
					foreach (XTextContainerElement element2 in list.EachContainer())
					{
						if (!string.IsNullOrEmpty(element2.ID)
							&& ((element2 != element) 
							&& !element2.IsInTree(element)) 
							&& !element.IsInTree(element2) 
							&& str.IsSourceOf(element2.ID))
						{
							CopyReferenceInfo item = new CopyReferenceInfo();
							item.Source = element2;
							item.Desc = element;
							item.SourcePropertyName = element.CopySource.SourcePropertyName;
							item.DescPropertyName = element.CopySource.DescPropertyName;
							list2.Add(item);
						}
					}
				}
			}
			return list2;
		}

		/// <summary>
		/// 清除缓冲区内容
		/// </summary>
		public void Clear()
		{
			// Unlike Dispose, this keeps the document, so the next read of CopyControlList
			// rebuilds the cache.
			if (this._ExternalCopyControlList != null)
			{
				this._ExternalCopyControlList.Clear();
				this._ExternalCopyControlList = null;
			}
		}
	}
}
