/*
 * Base class for command modules. CreateCommands builds command objects from the methods that
 * WriterCommandModuleDescriptor.Create finds on the subclass, binds each one to this instance
 * through a delegate, and GetCommands caches the result in _Items. A static registry,
 * _GlobalModuleTypes, records module types, and AddGlobalModules adds an instance of each
 * registered type to any module list that lacks one. The static ApplyElementPropertiesResult
 * applies an element-properties edit to the document: depending on ContentEffect it bumps content
 * versions, invalidates views and layout, and raises content-changed events, then marks the
 * document modified.
 */
namespace RenraNia.Writer.Commands
{
    using System;
    using System.Collections.Generic;
    using RenraNia.Common;
    using zzz;

    /// <summary>
    /// 一个为文档编辑器组件提供命令功能的模块对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[DCPublishAPI]
	public abstract class WriterCommandModule : IDisposable 
	{
        // 用来管理所有子类派生类型的静态数组
        private static readonly List<Type> _GlobalModuleTypes = new List<Type>();

        /// <summary>
        /// 初始化对象
        /// </summary>
        protected WriterCommandModule()
        {
        }

        /// <summary>
        /// 将类型添加给全局模块类型。
        /// </summary>
        /// <param name="t">类型</param>
        public static void AddGlobalModuleType(Type t)
        {
            if (t == null)
            {
                throw new ArgumentNullException("t");
            }
            // IsSubclassOf is false for WriterCommandModule itself, so only strict subclasses are
            // accepted. This check also keeps the cast in AddGlobalModules valid.
            if (t.IsSubclassOf(typeof(WriterCommandModule)) == false)
            {
                throw new InvalidCastException(t.FullName + " 不是 " + typeof(WriterCommandModule).Name + " 的子类。");
            }
            // Registering the same type twice does nothing, so each type appears once and
            // AddGlobalModules adds at most one instance of it per call.
            if (_GlobalModuleTypes.Contains(t) == false)
            {
                _GlobalModuleTypes.Add(t);
            }
        }

        /// <summary>
        /// 为列表补充全局模块类型中尚未包含的模块实例
        /// </summary>
        /// <param name="modules">模块列表</param>
        internal static void AddGlobalModules(List<WriterCommandModule> modules)
        {
            if (modules == null)
            {
                throw new ArgumentNullException("modules");
            }
            // Types are visited in registration order. A match needs exactly the same runtime
            // type, so for a registered type A, a list holding only a subclass B of A still gets a
            // new A instance.
            foreach (Type t in _GlobalModuleTypes)
            {
                bool exists = false;
                foreach (WriterCommandModule module in modules)
                {
                    if (module.GetType() == t)
                    {
                        exists = true;
                        break;
                    }
                }
                if (exists == false)
                {
                    // Activator.CreateInstance needs a public parameterless constructor and throws
                    // for abstract types or types without one. If it throws, the list keeps any
                    // instances already added in this call.
                    modules.Add((WriterCommandModule)Activator.CreateInstance(t));
                }
            }
        }

        // 模块中的所有命令
        private zzz.z0ZzZzstj _Items = null;

        /// <summary>
        /// 模块中的所有命令
        /// </summary>
        /// <returns>命令集合</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual zzz.z0ZzZzstj GetCommands()
        {
            // The collection is built on the first call and reused afterwards, so changes made to
            // it persist for this instance. An override of GetCommands bypasses this cache.
            if (_Items == null)
            {
                _Items = CreateCommands();
            }
            return _Items;
        }

        /// <summary>
        /// 关闭模块
        /// </summary>
        /// <param name="args">参数</param>
        [DCPublishAPI]
		public virtual void Close(WriterCommandEventArgs args)
		{
		}

        private string _Name = null;
        /// <summary>
        /// 模块的名称
        /// </summary>
        [DCPublishAPI]
		public virtual string Name
		{
			get
			{
                // A null _Name means the name is unresolved. The attribute is then looked up on
                // the runtime type, including inherited ones, and its name is cached. If there is
                // no attribute, _Name stays null and the lookup runs again on every get; setting
                // Name to null also brings the lookup back.
                if (_Name == null)
                {
                    WriterCommandDescriptionAttribute attr = (WriterCommandDescriptionAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(WriterCommandDescriptionAttribute), true);
                    if (attr != null)
                    {
                        _Name = attr.Name;
                    }
                }

				return _Name;
			}
			set
			{
				_Name = value;
			}
		}
		/// <summary>
		/// Starts as true. The setter has no side effects.
		/// </summary>
		private bool _Enabled = true;
        /// <summary>
        /// 模块是否有效
        /// </summary>
        [DCPublishAPI]
		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				_Enabled = value;
			}
		}

		/// <summary>
		/// 根据模块中标记为命令的方法创建命令集合
		/// </summary>
		/// <returns>创建后的集合</returns>
		protected zzz.z0ZzZzstj CreateCommands()
		{
			// Passing false makes an invalid type return null instead of throwing. this.GetType()
			// is always a concrete subclass of WriterCommandModule, so cm is not null here.
			zzz.WriterCommandModuleDescriptor cm = zzz.WriterCommandModuleDescriptor.Create(this.GetType(),false);
			zzz.z0ZzZzstj c2 = new zzz.z0ZzZzstj();
			// Each described method becomes one command, in the order the descriptor lists them.
			foreach (zzz.WriterCommandDescriptor cc in cm.GetCommands())
			{
				zzz.z0ZzZzdtj c3 = new zzz.z0ZzZzdtj();
				c3.FunctionID = cc.FunctionID;
				c3.Name = cc.Name;
				c3.ShortcutKey = cc.ShortcutKey;
				c3.SetToolbarImage(cc.Image);
				c3.Description = cc.Description;
				c3.Descriptor = cc;
				c3.Priority = cc.Priority;
				// The delegate is bound to this instance. CreateDelegate throws ArgumentException
				// if the method does not match the WriterCommandEventHandler signature, and that
				// aborts building the whole collection.
				c3.z0zfk = (WriterCommandEventHandler)
					Delegate.CreateDelegate(
					typeof(WriterCommandEventHandler),
					this,
					cc.Method);
				// Links the command back to the same instance its delegate is bound to.
				c3.Module = this;
				c2.z0zfk(c3);
			}
			return c2;
		}

		/// <summary>
		/// 返回该实例的字符串表示形式
		/// </summary>
		/// <returns>表示当前 Object 的 System.String</returns>
		public override string ToString()
		{
			// Name is prefixed with the constant z0ZzZztzg.z0cak. If Name is null, concatenation
			// treats it as empty, so only the constant remains.
			return z0ZzZztzg.z0cak + Name;
		}

		/// <summary>
		/// 启动模块
		/// </summary>
		/// <param name="args">参数</param>
		/// <returns>是否成功启动</returns>
		[DCPublishAPI]
		public virtual bool Start(WriterCommandEventArgs args)
		{
			// The base implementation does no work and reports success. Overrides return whether
			// start-up succeeded.
			return true;
		}

        /// <summary>
        /// 销毁模块
        /// </summary>
        [DCPublishAPI]
		public virtual void Dispose() { }

		/// <summary>
		/// 应用对元素属性的编辑结果
		/// </summary>
		/// <param name="eargs">事件参数</param>
		/// <param name="cmdArgs">命令参数</param>
		public static void ApplyElementPropertiesResult(
			ElementPropertiesEditEventArgs eargs,
			WriterCommandEventArgs cmdArgs)
		{
			if (eargs == null)
			{
				throw new ArgumentNullException("eargs");
			}
			// The None case returns before the other arguments are checked, so a null Element or
			// null cmdArgs is accepted only when the effect is None.
			if (eargs.ContentEffect == ContentEffects.None)
			{
				return;
			}
			bool noActiveElement = eargs.Element == null;
			if (noActiveElement)
			{
				throw new ArgumentNullException("ActiveElement");
			}
			if (cmdArgs == null)
			{
				throw new ArgumentNullException("cmdArgs");
			}
			// updatedElements holds the container whose content is invalidated at the end.
			// updateContents maps each affected content element to an int that is later passed to
			// z0ldk; table cells get 0, other elements get a value from z0pdk.
			Dom.XTextContainerElement updatedElements = null;

			Dictionary<Dom.XTextContentElement, int> updateContents = new Dictionary<Dom.XTextContentElement, int>();

			// The script text is refreshed only when the document has a script engine, and this
			// happens before the document's content version is updated.
			bool supportScript = eargs.Document.ScriptEngine != null;
			if (supportScript)
			{
				eargs.Document.ScriptEngine.UpdateScriptText();
			}
			eargs.Document.UpdateContentVersion();
			using (var elementEnumerator = eargs.Elements.z0vsk())
			{
				while (elementEnumerator.MoveNext())
				{
					Dom.XTextElement element = elementEnumerator.Current;
					// This test sits inside the loop, so for any Method other than Edit the
					// elements are enumerated but nothing is changed.
					if (eargs.Method == ElementPropertiesEditMethod.Edit)
					{
						switch (eargs.ContentEffect)
						{
							case ContentEffects.Content:
								#region content 类型
								element.UpdateContentVersion();
								#endregion
								break;
							case ContentEffects.Display:
								#region display类型
								element.UpdateContentVersion();
								element.InvalidateView();
								#endregion
								break;
							case ContentEffects.Layout:
								#region layout类型
								// The first Layout element picks the starting container: a table
								// row gives its parent, any other container gives itself, and any
								// other element gives its parent. Each later element is combined
								// with that container through z0ZzZzlsj.z0gdk.
								if (updatedElements == null)
								{
									bool refreshTableContent = element is Dom.XTextTableRowElement;
									if (refreshTableContent)
									{
										updatedElements = element.Parent;
									}
									else if (element is Dom.XTextContainerElement)
									{
										updatedElements = (Dom.XTextContainerElement)element;
									}
									else
									{
										updatedElements = element.Parent;
									}
								}
								else
								{
									updatedElements = z0ZzZzlsj.z0gdk(
										(Dom.XTextElement)updatedElements,
										element);
								}
								element.UpdateContentVersion();
								element.InvalidateView();
								if (element is Dom.XTextImageElement)
								{
									Dom.XTextImageElement imgElem = (Dom.XTextImageElement)element;
									z0ZzZzlsj.z0hdk(cmdArgs.z0zfk(), imgElem, imgElem.z0mdk(),
										imgElem.Parent as Dom.XTextContainerElement);
								}
								// A cell is stored with the value 0. Each of its lines gets
								// z0ldk(true), and then the cell gets z0adk and a view refresh.
								if (element is Dom.XTextTableCellElement)
								{
									Dom.XTextTableCellElement cell = (Dom.XTextTableCellElement)element;
									updateContents[cell] = 0;
									Dom.XTextContentElement cellContent = cell;
									using (var lineEnumerator = cellContent.z0sdk().z0vsk())
									{
										while (lineEnumerator.MoveNext())
										{
											lineEnumerator.Current.z0ldk(true);
										}
									}
									cell.z0adk();
									cell.EditorRefreshView();
								}
								else if (element is Dom.XTextTableRowElement)
								{
									// A row's parent is cast to a table. The table's content
									// element is stored with the z0pdk value of the table's first
									// content element.
									Dom.XTextTableElement table = (Dom.XTextTableElement)(element.Parent);
									Dom.XTextContentElement cte = table.ContentElement;
									cte.z0kdk(table.z0jdk(), table.z0jdk());
									updateContents[cte] = table.FirstContentElement.z0pdk();
								}
								else
								{
									Dom.XTextContentElement ce = element.ContentElement;
									ce.z0kdk(element.z0jdk(), element.z0jdk());
									updateContents[ce] = element.z0pdk();
								}
								#endregion
								break;
						}
					}
				}
			}
			// If the layout container is itself a content element with a stored entry, it receives
			// only z0ldk(true) here and is removed, so the loop below skips it.
			if (updatedElements != null
				&& updatedElements is Dom.XTextContentElement)
			{
				Dom.XTextContentElement content = (Dom.XTextContentElement)updatedElements;
				if (updateContents.ContainsKey(content))
				{
					content.z0ldk(true);
					updateContents.Remove(content);
				}
			}
			// Every remaining content element gets z0ldk(true) and then z0ldk with its stored int.
			foreach (Dom.XTextContentElement content in updateContents.Keys)
			{
				content.z0ldk(true);
				content.z0ldk(updateContents[content]);
			}
			// Only the Layout effect invalidates the whole container's content.
			if (eargs.ContentEffect == ContentEffects.Layout && updatedElements != null)
			{
				updatedElements.EditorInvalidateContent();
			}
			// A second pass raises one content-changed event for each edited element. Containers
			// raise it on themselves, and other elements raise it on their parent.
			if (eargs.Method == ElementPropertiesEditMethod.Edit)
			{
				using (var changedEnumerator = eargs.Elements.z0vsk())
				{
					while (changedEnumerator.MoveNext())
					{
						Dom.XTextElement element = changedEnumerator.Current;
						ContentChangedEventArgs changedArgs = new ContentChangedEventArgs();
						changedArgs.z0zfk(element.OwnerDocument);
						changedArgs.z0zfk(element);
						changedArgs.LoadingDocument = false;
						if (element is Dom.XTextContainerElement)
						{
							((Dom.XTextContainerElement)element).RaiseBubbleOnContentChanged(changedArgs);
						}
						else
						{
							element.Parent.RaiseBubbleOnContentChanged(changedArgs);
						}
					}
				}
			}
			// Expression results are refreshed for eargs.Element only when UpdateExpressionResult
			// is set and the member called on cmdArgs.z0zfk() returns a non-null object; that
			// object's z0kdk then receives the element.
			bool documentChanged = eargs.UpdateExpressionResult
				&& cmdArgs.z0zfk().z0eqk_jiejie20250110151206() != null;
			if (documentChanged)
			{
				cmdArgs.z0zfk().z0eqk_jiejie20250110151206().z0kdk(
				   eargs.Element);
			}
			// Every effect other than None ends here: the document is marked modified and its
			// content-changed notification is raised, even when Method is not Edit.
			cmdArgs.z0zfk().Modified = true;
			cmdArgs.z0zfk().OnDocumentContentChanged(); 
		}
	}//public abstract class WriterCommandModule : IDisposable 

}
