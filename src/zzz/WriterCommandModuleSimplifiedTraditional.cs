/*
 * Provides editor commands that convert Chinese text in a document between simplified and
 * traditional forms, plus commands that show the about dialog and set a debug level. The three
 * conversion commands enable themselves whenever a document is loaded and, on invoke, pass a mode
 * to one shared routine: 0 to traditional, 1 to simplified, 2 to swap. That routine first walks
 * the DOM to collect convertible elements, pruning any subtree that may not be modified. It then
 * converts character values directly and the text properties of fields, labels, check boxes and
 * images through reflection, recording undo steps. Finally it raises content-changed events on the
 * affected containers and stores the count of changed elements as the command result.
 */
namespace zzz
{
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using RenraNia.WinForms;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Design;

    /// <summary>
    /// 简体繁体相互转换命令模块
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[WriterCommandDescription("Core")]
    [ComVisible(false)]
    public sealed class WriterCommandModuleSimplifiedTraditional : WriterCommandModule
    {
		/// <summary>
		/// 简体繁体相互交换
		/// </summary>
		[WriterCommandDescription("SimplifiedSwapTraditional" , ReturnValueType = typeof(int))]
		protected void SimplifiedSwapTraditional( object sender , WriterCommandEventArgs args )
		{
			// QueryState only reports whether a document exists, while Invoke converts with mode
			// 2, so each character is swapped to its other form.
			switch( args.Mode )
			{
				case WriterCommandEventMode.QueryState :
					args.Enabled = args.Document != null;
					break;
				case WriterCommandEventMode.Invoke :
					ConvertChinese( args , 2 );
					break;
			}
		}
		
		/// <summary>
		/// 简体转繁体
		/// </summary>
		[WriterCommandDescription("SimplifiedToTraditional" , ReturnValueType = typeof(int))]
		protected void SimplifiedToTraditional( object sender , WriterCommandEventArgs args )
		{
			switch( args.Mode )
			{
				case WriterCommandEventMode.QueryState :
					args.Enabled = args.Document != null;
					break;
				case WriterCommandEventMode.Invoke :
					ConvertChinese( args , 0 );
					break;
			}
		}
		
		/// <summary>
		/// 繁体转简体
		/// </summary>
		[WriterCommandDescription("TraditionalToSimplified" , ReturnValueType = typeof(int))]
		protected void TraditionalToSimplified( object sender , WriterCommandEventArgs args )
		{
			switch( args.Mode )
			{
				case WriterCommandEventMode.QueryState :
					args.Enabled = args.Document != null;
					break;
				case WriterCommandEventMode.Invoke :
					ConvertChinese( args , 1 );
					break;
			}
		}
		/// <summary>
		/// 简体繁体转换
		/// </summary>
		/// <param name="args">命令执行环境对象</param>
		/// <param name="mode">指示转换方式,
		/// 0,简体转繁体
		/// 1,繁体转简体
		/// 2,简体繁体相互交换
		/// </param>
		private void ConvertChinese( 
            WriterCommandEventArgs args, 
            int mode )
		{
			// 收集可以修改的元素
			IDocumentControler v_dc 
				= args.DocumentControler;
            XTextElementList v_elements = new XTextElementList();
            // The enumeration stays in step with CancelChild below, which lets the loop skip
            // everything under the current element.
            DomTreeNodeEnumerable v_enum = new DomTreeNodeEnumerable( args.Document, false ){ BackwardDOM = false , ChildWorkMode = false };
            bool v_canModify;
            foreach (XTextElement v_element in v_enum)
			{
				// An element counts as editable only if the controller allows it with Common
				// access and, for containers, no handler cancels the bubbling ContentChanging
				// event.
				v_canModify = v_dc.CanModify( 
					v_element, 
					DomAccessFlags.Common);
				
				// 可以修改字符
				if( v_canModify )
				{
					if( v_element is XTextContainerElement )
					{
						ContentChangingEventArgs v_changing
							= new ContentChangingEventArgs();
						v_changing.Document = args.Document;
						v_changing.Element = v_element;
						((XTextContainerElement)v_element).RaiseBubbleOnContentChanging(
							v_changing);
						if( v_changing.Cancel )
						{
							v_canModify = false;
						}
					}
				}
				
				// Pruning here keeps every element inside a locked or vetoed container out of the
				// collection, even if that element would pass on its own.
				if( v_canModify == false )
				{
					// 跳过该DOM树以下的元素
					v_enum.CancelChild();
				}
				else
				{
					// Only these five kinds are collected; other editable elements, such as plain
					// containers, are walked through but not converted themselves.
					if(    (v_element is XTextCharElement)
						|| (v_element is XTextInputFieldElement)
						|| (v_element is XTextLabelElement)
						|| (v_element is XTextCheckBoxElementBase)
						|| (v_element is XTextImageElement) )
					{
						v_elements.Add( v_element );
					}
				}
			}
			v_enum.Dispose();
			// With nothing collected the method returns before any undo logging begins.
			if( v_elements.Count == 0 )
			{
				return;
			}

            // logUndo exists only when BeginLogUndo returns true; every later EndLogUndo call is
            // guarded on it so begin and end stay paired.
            SetCharValueUndoList logUndo = null;
			if( args.Document.BeginLogUndo( ))
			{
                logUndo = new SetCharValueUndoList();
			}
			int v_result = 0;

			// Changed containers are gathered without duplicates so each gets one event; ten
			// changed characters in one paragraph give a single event for that paragraph.
			XTextElementList changedParents 
				= new XTextElementList();
            foreach (XTextElement v_element in v_elements)
			{
				// 文本元素
                if (v_element is XTextCharElement)
				{
					XTextCharElement v_textElement 
						= (XTextCharElement)v_element;
					// A mode outside 0 to 2 leaves the character unchanged, so it is neither
					// logged nor counted.
					char v_cr = v_textElement.CharValue;
					// 转换
					if( mode == 0 )
					{
						v_cr = SimplifiedTraditionalConverter.ToTraditional( 
							v_cr );
					}
					else if( mode == 1 )
					{
						v_cr = SimplifiedTraditionalConverter.ToSimplified( 
							v_cr );
					}
					else if( mode == 2 )
					{
						v_cr = SimplifiedTraditionalConverter.Swap(
							v_cr );
					}
					// 值发生了变化
					// 在变化前，记录设置字符值的日志
					if( v_cr != v_textElement.CharValue )
					{
						// Old and new values are logged before assigning so that undo can restore
						// the original character.
						if( logUndo != null )
						{
							logUndo.AddItem(
								v_textElement , 
								v_textElement.CharValue , 
								v_cr , 
								false );
						}
						
						v_textElement.CharValue = v_cr;
						v_result ++;
						if( ! changedParents.Contains( v_textElement.Parent ))
							changedParents.Add( v_textElement.Parent );
					}
					
				}// 文本字符
				else if( v_element is XTextInputFieldElement )
				{
					// An input field adds itself, not its parent, so its change event starts at
					// the field; a property missing on the runtime type throws and stops the
					// conversion partway.
					if( ConvertProperties( 
                        args.Document, 
						v_element, 
						new string[]{"ShowText" , "Value" , "Data" , "EditText" , "ShadowValue"} , 
						mode ))
					{
						// v_result counts elements, not properties: a field whose three properties
						// all change still adds 1.
						v_result ++;
						if( ! changedParents.Contains( v_element ))
							changedParents.Add( v_element );
					}
				}// 输入域
				else if( v_element is XTextLabelElement )
				{
					if( ConvertProperties( 
                        args.Document, 
						v_element, 
						new string[]{"Text"} , 
						mode ))
					{
						v_result ++;
						if( ! changedParents.Contains( v_element.Parent ))
							changedParents.Add( v_element.Parent );
					}
				}// 标签
				else if( v_element is XTextCheckBoxElementBase )
				{
					if( ConvertProperties( 
                        args.Document, 
						v_element, 
						new string[]{"CheckedText" , "EditText"} , 
						mode ))
					{
						v_result ++;
						if( ! changedParents.Contains( v_element.Parent ))
							changedParents.Add( v_element.Parent );
					}
				}// 复选框
				else if( v_element is XTextImageElement )
				{
					if( ConvertProperties( 
                        args.Document, 
						v_element, 
						new string[]{"Text" , "AlternateImageText"} , 
						mode ))
					{
						v_result ++;
						if( ! changedParents.Contains( v_element.Parent ))
							changedParents.Add( v_element.Parent );
					}
				}
			}//foreach
		
			// 如果发生了修改
			if( v_result > 0 )
			{
				if( logUndo != null )
				{
					// Property changes go straight to the document's UndoList, so logUndo can be
					// empty even when v_result is positive; an empty list is not added.
					if( logUndo.Count > 0 )
					{
						args.Document.AddUndo( logUndo );
					}
					args.Document.EndLogUndo();
				}
				args.Document.Modified = true;
				// 产生内容发生变化的事件
				if( changedParents.Count > 0 )
				{
					// 具有指定的元素发生了变化
					// 产生文档结构元素内容变化事件
					foreach (XTextContainerElement v_parent in changedParents )
					{
						// A null entry, such as an element without a parent, is skipped.
						if( v_parent != null )
						{
                            ContentChangedEventArgs e = new ContentChangedEventArgs();
							e.Document = args.Document;
							e.Element = v_parent;
							e.LoadingDocument = false;
                            v_parent.RaiseBubbleOnContentChanged(e);
						}//if
					}//foreach
				}//if
				// After the per-container events, one document-level notification follows, then a
				// full UI state refresh and a repaint.
				args.Document.OnDocumentContentChanged();
				// 刷新视图
				args.RefreshLevel 
					= UIStateRefreshLevel.All;
				args.EditorControl.Invalidate();
			}//if
			else if( logUndo != null )
			{
				// When nothing changed, the open undo session is still closed so BeginLogUndo
				// stays balanced.
				args.Document.EndLogUndo();
			}
			
			// 设置返回值
			args.Result = v_result ;
		}
        /// <summary>
        /// 简体繁体单词替换
        /// </summary>
        /// <param name="document">文档对象</param>
        /// <param name="element">要处理的对象</param>
        /// <param name="propertyNames">要转换的属性名称</param>
        /// <param name="mode">转换方式</param>
        /// <returns>是否发生了修改</returns>
        private bool ConvertProperties(
            XTextDocument document, 
            object element,
            string[] propertyNames,
            int mode)
        {
            bool isChanged = false;
            foreach (string name in propertyNames)
            {
                // The property is looked up by name as a public instance property of the element's
                // runtime type, so a subclass may supply it.
                PropertyInfo pi 
                    = element.GetType().GetProperty(
                        name, BindingFlags.Instance | BindingFlags.Public);
                if (pi == null)
                    throw new ArgumentException(
                        "Invalid xml" + name);
                // The value is cast to string, so each named property must hold a string.
                string v_srcStr 
                    = (string)pi.GetValue( element , System.Type.EmptyTypes );
                string v_newStr = ConvertString( v_srcStr , mode );
                // Only differing values are logged and written back, so the same form in and out
                // leaves the element untouched.
                if (v_srcStr != v_newStr)
                {
                    // Undo for properties is recorded only when the document can log undo at this
                    // moment.
                    if (document.CanLogUndo)
                    {
                        document.UndoList.AddProperty(
                            name,
                            v_srcStr,
                            v_newStr,
                            element);
                    }
					pi.SetValue( 
						element , 
						v_newStr , 
						System.Type.EmptyTypes );
                    isChanged = true;
                }
            }
            return isChanged;
        }
        /// <summary>
        /// 转换字符串
        /// </summary>
        /// <param name="text">原始字符串</param>
        /// <param name="mode">转换方式</param>
        /// <returns>转换后的字符串</returns>
        private string ConvertString(
            string text, 
            int mode)
        {
            // Modes follow ConvertChinese; any other value returns the input unchanged.
            if( mode == 0 )
            {
				return SimplifiedTraditionalConverter.ToTraditional(text);
            }
            else if( mode == 1 )
            {
				return SimplifiedTraditionalConverter.ToSimplified( text);
            }
			else if( mode == 2)
			{
				return SimplifiedTraditionalConverter.Swap( text );
			}
			else
			{
                return text;
            }
        }
        /// <summary>
        /// Register
        /// </summary>
		[WriterCommandDescription( "Register" , ReturnValueType = typeof(string ))]
		protected void Register( object sender , WriterCommandEventArgs args )
		{
			// Always enabled; the dialog appears only when ShowUI is set, using the static form
			// when no writer control is attached.
			switch( args.Mode )
			{
				case WriterCommandEventMode.QueryState :
					args.Enabled = true;
					break;
				case WriterCommandEventMode.Invoke :
					// 显示注册信息提示窗口
					if( args.ShowUI )
					{
		                if (args.WriterControl == null)
		                    WriterControl.StaticShowAboutDialog();
		                else
		                    args.WriterControl.ShowAboutDialog();
					}// if( args.ShowUI )
					break;
			}// args.Mode
		}
		
		/// <summary>
		/// 测试函数
		/// </summary>
		[WriterCommandDescription( "CRDebug" )]
		protected void CRDebug( object sender , WriterCommandEventArgs args )
		{
			// Every mode except Invoke returns at once, so QueryState leaves the enabled state
			// untouched.
			if( args.Mode != WriterCommandEventMode.Invoke )
				return ;
			string v_value 
				= RenraNia.WinForms.DCUIHelper.InputBox(
				null ,
				"Enter a int value to set DebugMode" ,
				null );
			// A null or empty answer, as when the input box is dismissed, leaves DebugLevel
			// unchanged.
			if( v_value != null && v_value.Length > 0 )
			{
				int v_int = 0;
				// The TryParse result is ignored: text such as "abc" leaves v_int at 0, which is
				// then assigned.
				int.TryParse( v_value , out v_int );
				XTextDocument.DebugLevel = v_int ;
			}
		}
    }
}
