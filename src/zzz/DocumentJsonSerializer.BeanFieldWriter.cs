namespace zzz
{
	/// <summary>
	/// 这是一个专门负责序列化与反序列化文件格式数据库的类。
	/// </summary>
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer">用于XML写入行为的接口</param>
		/// <param name="text">待写入的值</param>
		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextBeanFieldElement text)
		{
			RenraNia.Writer.Dom.XAttributeList list = null;
			#region 循环载入子元素列表
			RenraNia.Writer.Dom.XTextElementList elements = text.Elements;
			// The child list is written only when it has at least one item. A null list and an
			// empty list produce the same output.
			bool had_elements = elements != null && elements.z0isk() > 0;
			if (  had_elements  )
			{
				// Every z0kdk opening a list must be matched by z0fdk after its contents, or the
				// later attributes would land inside the list.
				writer.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(writer, elements);
				writer.z0fdk();
			}
			#endregion
			writer.z0ldk( 
			z0ZzZzvmk.z0cgj 
				, text.z0mdk() 
				);
			if (text.z0kdk() != 0 )
				writer.z0ldk( 
				z0ZzZzvmk.z0ptk 
					, text.z0kdk() 
					);
			// The accepted child types are written only when they are narrower than
			// ElementType.All.
			bool hasChildElementTypes = 
				text.AcceptChildElementTypes2 != 
				RenraNia.Writer.Dom.ElementType.All;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasChildElementTypes )
				writer.z0ldk( 
				z0ZzZzvmk.z0oik
					, 
					z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>
					.z0ldk( 
					text.
						AcceptChildElementTypes2 ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			if ( text.AcceptTab )
				writer.z0ldk( 
				z0ZzZzvmk.z0dyk 
					, text.AcceptTab 
					);
			#region 循环载入XML属性列表
			// 当目标对象是非空对象的时候才载入分列表内的数据
			list = text.Attributes;
			bool had_list = list != null && list.z0isk() > 0;
			if (  had_list  )
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer,list);
				writer.z0fdk();
			}
			#endregion
			bool hasAutoFixTextMode = 
				text.AutoFixTextMode != 0;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasAutoFixTextMode )
				writer.z0ldk( 
				z0ZzZzvmk.z0dxk 
					, z0ZzZzvmk.z0qdk( 
					text.AutoFixTextMode ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			bool hasAutoHideMode = 
				text.AutoHideMode != 0;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasAutoHideMode )
				writer.z0ldk( 
				z0ZzZzvmk.z0xvk
					, z0ZzZzvmk.z0qdk( 
					text.AutoHideMode ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			// The colour is compared by its 32-bit ARGB value, so any colour equal to 16777215 in
			// that form is omitted, whatever its name.
			if ( text.BackgroundTextColor.ToArgb() != 16777215 )
				writer.z0ldk( 
				z0ZzZzvmk.z0kvk 
					, text.BackgroundTextColor 
					);
			// The value 2 is left unwritten. Any other value is cast to DCBooleanValueHasDefault
			// before it is turned into text.
			if ( text.z0udk() != 2 ) 
				writer.z0ldk( 
				z0ZzZzvmk.z0eok
					, z0ZzZzvmk.z0qdk( 
					( RenraNia.Writer.DCBooleanValueHasDefault ) 
					text.z0udk() 
					)
					, z0ZzZzvij.z0ylj.z0kdk 
					);
			// A colour whose ARGB value is 0 is not written at all.
			bool noColor = 
				text.BorderColor.ToArgb() == 0;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( ! noColor )
				writer.z0ldk( 
				z0ZzZzvmk.z0tmk_caldavel20250110151206 
					, text.BorderColor 
					);
			if ( text.BringoutToSave )
				writer.z0ldk( 
				z0ZzZzvmk.z0ayk 
					, text.BringoutToSave 
					);
			if ( text.CanBeReferenced )
				writer.z0ldk( 
				z0ZzZzvmk.z0txk 
					, text.CanBeReferenced 
					);
			if ( text.z0ksk() != null )
			{
				// 载入对象属性开启标志
				writer.z0jdk(z0ZzZzvmk.z0pgj);
				z0qdk(writer, text.z0ksk());
				writer.z0hdk();// 结束属性
			}
			// As with z0udk, 2 is omitted and other values are written as ContentReadonlyState
			// text.
			if (text.z0tdk() != 2 ) 
				writer.z0ldk( 
				z0ZzZzvmk.z0rzk
					, z0ZzZzvmk.z0qdk( 
					( RenraNia.Writer.ContentReadonlyState )
                    text.z0tdk() 
					)
					, z0ZzZzvij.z0ylj.z0kdk 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0gfj 
				, text.ContentReadonlyExpression 
				);
			if ( text.CopySource != null )
			{
				// 载入对象属性开启标志
				writer.z0jdk(z0ZzZzvmk.z0ptj);
				z0qdk(writer, text.CopySource);
				writer.z0hdk();// 结束属性
			}
			if ( text.DataFeedback != null )
			{
				// 载入对象属性开启标志
				writer.z0jdk(z0ZzZzvmk.z0vwj);
				z0qdk(writer, text.DataFeedback);
				writer.z0hdk();// 结束属性
			}
			writer.z0ldk( 
			z0ZzZzvmk.z0dtk 
				, text.DataName 
				);
			writer.z0ldk( 
			z0ZzZzvmk.z0zpj 
				, text.DefaultValueForValueBinding 
				);
			// Deleteable is written only when false, so a stored value is always false and an
			// absent one means true.
			bool notDeleteable = 
				! text.Deleteable;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( notDeleteable )
				writer.z0ldk( 
				z0ZzZzvmk.z0yuj 
					, text.Deleteable 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0uck 
				, text.ElementIDForEditableDependent 
				);
			writer.z0ldk( 
			z0ZzZzvmk.z0cik 
				, text.EmitDataFieldName 
				);
			if ( text.EmitDataSource != null )
			{
				// 载入对象属性开启标志
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, text.EmitDataSource);
				writer.z0hdk();// 结束属性
			}
			// Inherit is the default and is not written.
			if ( text.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit ) 
				writer.z0ldk( 
				z0ZzZzvmk.z0itj
					, z0ZzZzvmk.z0qdk( 
					text.EnablePermission ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			if ( text.EnableValueValidate )
				writer.z0ldk( 
				z0ZzZzvmk.z0rnj 
					, text.EnableValueValidate 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0gbk 
				, text.z0cdk() 
				);
			writer.z0ldk( 
			z0ZzZzvmk.z0rtj 
				, text.z0zfk() 
				);
			if ( text.z0edk() )
				writer.z0ldk( 
				z0ZzZzvmk.z0rsj 
					, text.z0edk() 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0qmk 
				, ( ( RenraNia.Writer.Dom.XTextContainerElement ) text ).z0idk() 
				);
			#region 循环载入表达式列表
			RenraNia.Writer.Script.DomExpressionList expressions = text.Expressions;
			bool had_expressions = ( expressions != null && expressions.Count > 0 );
			if (  had_expressions  )
			{
				writer.z0kdk(z0ZzZzvmk.z0dvj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			#endregion
			if ( 
				text.HiddenPrintWhenEmpty )
				writer.z0ldk( 
				z0ZzZzvmk.z0lwj 
					, text.HiddenPrintWhenEmpty 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0xfj 
				, text.JavaScriptForClick 
				);
			writer.z0ldk( 
			z0ZzZzvmk.z0tzk 
				, text.JavaScriptForDoubleClick 
				);
			if ( text.z0idk() != 2 ) 
				writer.z0ldk( 
				z0ZzZzvmk.z0bvk
					, z0ZzZzvmk.z0qdk( 
					( RenraNia.Writer.DCBooleanValueHasDefault ) 
					text.z0idk() ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0fkj 
				, text.LimitedInputChars 
				);
			// A MaxInputLength of 0 is not stored.
			if ( text.MaxInputLength != 0 )
				writer.z0ldk( 
				z0ZzZzvmk.z0czk 
					, text.MaxInputLength 
					);
			bool hasContainerValue = 
				( ( RenraNia.Writer.Dom.XTextContainerElement ) text ).z0edk() != 0;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasContainerValue )
				writer.z0ldk( 
				z0ZzZzvmk.z0wrj 
					, ( ( RenraNia.Writer.Dom.XTextContainerElement ) text ).z0edk() 
					);
			if ( text.PrintVisibility != 0 )
				writer.z0ldk( 
				z0ZzZzvmk.z0gbj_caldavel20250110151206 
					, z0ZzZzvmk.z0qdk( 
					text.PrintVisibility ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0rbj 
				, text.PrintVisibilityExpression 
				);
			#region 循环载入表达式列表
			RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions  = text.PropertyExpressions;
			bool had_propertyExpressions  = ( propertyExpressions != null && propertyExpressions.Count > 0 );
			if (  had_propertyExpressions  )
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, propertyExpressions);
				writer.z0fdk();
			}
			#endregion
			writer.z0ldk( 
			z0ZzZzvmk.z0ksj 
				, text.ReferencedDataName 
				);
			#region 循环载入脚本对象列表
			RenraNia.Writer.Script.VBScriptItemList scriptItems = text.ScriptItems;
			bool had_scriptItems = scriptItems != null && scriptItems.Count > 0;
			if (  had_scriptItems  )
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0fdk();
			}
			#endregion
			writer.z0ldk( 
			z0ZzZzvmk.z0thj 
				, text.GetStartText() 
				);
			// A StyleIndex of -1 means no style and is not stored.
			bool hasStyleIndex = 
				text.StyleIndex != -1;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasStyleIndex )
				writer.z0ldk( 
				z0ZzZzvmk.z0agj 
					, text.StyleIndex 
					);
			if ( text.TextColor.ToArgb() != 16777215 )
				writer.z0ldk( 
				z0ZzZzvmk.z0waj 
					, text.TextColor 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0xoj 
				, text.ToolTip 
				);
			if ( text.TransparentEncryptMode != 0 )
				writer.z0ldk( 
				z0ZzZzvmk.z0yqk 
					, z0ZzZzvmk.z0qdk( 
					text.TransparentEncryptMode ),
					z0ZzZzvij.z0ylj.z0kdk 
					);
			bool hasUserFlags = text.UserFlags != 0;
			// 如果条件符合则进行数据的写入
			// 调用xml对象的方法写入xml属性
			if ( hasUserFlags )
				writer.z0ldk( 
				z0ZzZzvmk.z0dvk 
					, text.UserFlags 
					);
			if ( text.ValidateStyle != null )
			{
				// 载入对象属性开启标志
				writer.z0jdk(z0ZzZzvmk.z0xyk);
				z0qdk(writer, text.ValidateStyle);
				writer.z0hdk();// 结束属性
			}
			#region 循环载入数据绑定
			bool had_ValueBinding = text.ValueBinding != null;
			if ( had_ValueBinding )
			{
				writer.z0jdk(z0ZzZzvmk.z0luj);
				z0qdk(writer, text.ValueBinding);
				writer.z0hdk();
			}
			#endregion
			writer.z0ldk( 
			z0ZzZzvmk.z0kyj 
				, text.ValueExpression 
				);
			// Only a hidden state is written; absence stands for visible.
			if ( ! text.Visible )
				writer.z0ldk( 
				z0ZzZzvmk.z0nck 
					, text.Visible 
					);
			writer.z0ldk( 
			z0ZzZzvmk.z0unk 
				, text.VisibleExpression 
				);
		}
		/// <summary>
		/// Fills a pie chart style from the reader. Nested caption, colour theme, border, label and
		/// legend styles are read recursively into new instances.
		/// </summary>
		internal static RenraNia.Chart.
			PieDocumentStyle z0qdk(
			z0ZzZznmk reader, RenraNia.Chart
			.PieDocumentStyle chartDocument )
		{
			// 预定义好的临时变量声明
			string text;
			// Reads child nodes until a node of kind 13 is reached or the reader cannot advance.
			// The instance passed in is filled and returned, so attributes absent from the input
			// keep whatever the caller set.
			while ( reader.z0cfk() &&
                reader.z0idk() !=
				( ( z0ZzZzfsk ) 13 ))
			{
				// 进行属性循环
				if (reader.z0idk() != 
					( ( z0ZzZzfsk ) 4 ) ) 
				{
					continue ;
				}
				text = ( string ) reader.z0cdk();
				// The value follows the name node. If the reader cannot move onto it, the name is
				// dropped and the loop condition decides whether reading goes on.
				if ( ! reader.z0cfk() )
				{
					continue ;
				}
				// 进行子节点的循环
				if ( text == z0ZzZzvmk.z0ftk )
				{
					// A nested style is built only when the current node is of kind 1; otherwise
					// Caption keeps its prior value.
					if (reader.z0idk() == 
						( ( z0ZzZzfsk ) 1 )) 
						chartDocument.Caption = z0qdk( 
							reader, 
							new RenraNia.Chart.ChartCaptionStyle() );
				}
				else if ( text == z0ZzZzvmk.z0znj )
					chartDocument.ColorTheme = ( 
						RenraNia.Chart.ColorThemeType ) 
						reader.z0kdk( 
						z0ZzZzvmk.z0brk );
				else if ( text == z0ZzZzvmk.z0htk )
				{
					if (reader.z0idk() == 
						( ( z0ZzZzfsk ) 1 )) 
						chartDocument.CustomColorTheme = z0qdk( 
							reader, 
							new RenraNia.Chart.ColorTheme() );
				}
				else if ( text == z0ZzZzvmk.z0efj )
					chartDocument.DrawingStyle = ( 
						RenraNia.Chart.DrawingStyle ) 
						reader.z0kdk( 
						z0ZzZzvmk.z0vxk );
				else if ( text == z0ZzZzvmk.z0suj )
					chartDocument.EllipseStyle = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0duk )
					chartDocument.InitialAngle = reader.z0qdk();
				else if ( text == z0ZzZzvmk.z0dnj )
				{
					if (reader.z0idk() == 
						( ( z0ZzZzfsk ) 1 )) 
						chartDocument.ItemBorderStyle = z0qdk( 
							reader, 
							new RenraNia.Drawing.XPenStyle() );
				}
				else if ( text == z0ZzZzvmk.z0alj )
				{
					if (reader.z0idk() == 
						( ( z0ZzZzfsk ) 1 )) 
						chartDocument.LabelStyle = z0qdk( 
							reader, 
							new RenraNia.Chart.PieLabelStyle() );
				}
				else if ( text == z0ZzZzvmk.z0blj )
				{
					if (reader.z0idk() == 
						( ( z0ZzZzfsk ) 1 )) 
						chartDocument.LegendStyle = z0qdk( 
							reader, 
							new RenraNia.Chart.ChartLegendStyle() );
				}
				else if ( text == z0ZzZzvmk.z0lxk )
					chartDocument.PieHeight = reader.z0gdk();
				else if ( text == z0ZzZzvmk.z0svk )
					chartDocument.PieOpacity = reader.z0sdk_caldavel20250110151206();
				else if ( text == z0ZzZzvmk.z0fqj )
					chartDocument.SliceRelativeDisplacement = reader.z0qdk();
				else if ( text == z0ZzZzvmk.z0tej )
					chartDocument.Thickness = reader.z0gdk();
				else
					// 如果目标对象的属性内容不是上面定义的，那么这里提供了一个剩余属性的捕获和处理
					reader.z0kdk(
                           chartDocument,
						text );
			}
			// 常规出口
			return chartDocument ;
		}
		/// <summary>
		/// Fills sub-document settings from the reader. Both colours are parsed with the same z0tdk
		/// argument.
		/// </summary>
		internal static RenraNia.Writer.Dom.
			SubDocumentSettings z0qdk(
			z0ZzZznmk reader, 
			RenraNia.Writer.Dom.SubDocumentSettings 
			chartDocument )
		{
			// 预定义好的临时变量声明
			string text;
			while ( reader.z0cfk() &&
                reader.z0idk() !=
				( ( z0ZzZzfsk ) 13 ))
			{
				// 进行属性循环
				if (reader.z0idk() != 
					( ( z0ZzZzfsk ) 4 ) ) 
				{
					continue ;
				}
				text = ( string ) reader.z0cdk();
				if ( ! reader.z0cfk() )
				{
					continue ;
				}
				// 进行子节点的循环
				if ( text == z0ZzZzvmk.z0xck )
					chartDocument.AllowSave = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0bwj )
					chartDocument.BackColor = reader.z0kdk( z0tdk );
				else if ( text == z0ZzZzvmk.z0vyj )
					chartDocument.BorderColor = reader.z0kdk( z0tdk );
				else if ( text == z0ZzZzvmk.z0itj )
					chartDocument.EnablePermission = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0ahj )
					chartDocument.Locked = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0lgj )
					chartDocument.NewPage = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0kwj )
					chartDocument.Readonly = reader.z0edk();
				else if ( text == z0ZzZzvmk.z0umj )
					chartDocument.SubDocumentSpacing = reader.z0qdk();
				else
					// 如果目标对象的属性内容不是上面定义的，那么这里提供了一个剩余属性的捕获和处理
					reader.z0kdk(
                           chartDocument,
						text );
			}
			// 常规出口
			return chartDocument ;
		}
		/// <summary>
		/// Writes a timeline zone as attributes. Values equal to their skip values are left out,
		/// followed by the tick list.
		/// </summary>
		internal static void z0qdk(
			z0ZzZzbmk writer, 
			RenraNia.TemperatureChart.TimeLineZoneInfo chartDocument )
		{
			// Written only when false; absence stands for true.
			if ( ! chartDocument.AlignToGrid )
				writer.z0ldk( 
					z0ZzZzvmk.z0xdj
						, 
						chartDocument.AlignToGrid 
						);
			writer.z0ldk( 
				z0ZzZzvmk.z0hnj
					, 
					chartDocument.AutoTickFormatString 
					);
			if ( chartDocument.AutoTickStepSeconds !=
				0 )
				writer.z0ldk( 
					z0ZzZzvmk.z0qnk
						, 
						chartDocument.AutoTickStepSeconds 
						);
			if ( chartDocument.BackColor.ToArgb() != 
				16777215 )
				writer.z0ldk( 
					z0ZzZzvmk.z0bwj
						, 
						chartDocument.BackColor );
			// The date is compared by its Ticks count. The exact tick value 599266080000000000 is
			// treated as unset and skipped.
			if ( chartDocument.EndTime.Ticks != 
				599266080000000000L )
				writer.z0ldk( 
					z0ZzZzvmk.z0lyk
						, 
						chartDocument.EndTime );
			if ( chartDocument.GridLineColor.ToArgb() != 
				16777215 )
				writer.z0ldk( 
					z0ZzZzvmk.z0vdk
						, 
						chartDocument.GridLineColor 
						);
			if ( chartDocument.GridLineStyle != 0 ) 
				writer.z0ldk( 
					z0ZzZzvmk.z0wsk
						, 
						z0ZzZzvmk.z0qdk( 
						chartDocument.GridLineStyle ) 
						, 
						z0ZzZzvij.z0ylj.z0kdk 
						);
			writer.z0ldk( 
				z0ZzZzvmk.z0ock
					, chartDocument.Name );
			// A float of exactly 0 is omitted.
			if ( chartDocument.SpecifyTickWidth != 
				0f )
				writer.z0ldk( 
					z0ZzZzvmk.z0tdj
						, 
						chartDocument.SpecifyTickWidth 
						);
			if ( chartDocument.StartTime.Ticks != 
				599266080000000000L )
				writer.z0ldk( 
					z0ZzZzvmk.z0wwj
						, 
						chartDocument.StartTime );
			if ( chartDocument.Ticks != null
				)
			{
				RenraNia.TemperatureChart.TickInfoList ticks = 
					chartDocument.Ticks;
				int sm = 
					ticks.Count ;
				// A null or empty tick list writes no list node, so the two cannot be told apart
				// on output.
				if ( sm > 0 )
				{
					// Ticks are written as one list node holding one entry per tick. Each entry's
					// open and close calls must stay paired around the recursive write.
					writer.z0kdk( 
						z0ZzZzvmk.z0xmj );
					writer.z0jdk();
					for ( int i = 0 ; i < sm ; 
						i++ )
					{
						writer.z0ldk();
						z0qdk( 
							writer, 
							ticks[ i 
								] );
						writer.z0adk();
					}
					writer.z0ddk();
					writer.z0fdk();
				}
			}
		}
		/// <summary>
		/// Reads a property-expression entry. AllowChainReaction, Expression and Name are the
		/// recognised attributes.
		/// </summary>
		internal static RenraNia.Writer.Dom.
			PropertyExpressionInfo z0qdk(
			z0ZzZznmk reader, 
			RenraNia.Writer.Dom.PropertyExpressionInfo 
			chartDocument )
		{
			// 预定义好的临时变量声明
			string text;
			while ( reader.z0cfk() &&
                reader.z0idk() !=
				( ( z0ZzZzfsk ) 13 ))
			{
				// 进行属性循环
				if (reader.z0idk() != 
					( ( z0ZzZzfsk ) 4 ) ) 
				{
					continue ;
				}
				text = ( string ) reader.z0cdk();
				// The checks run only when the reader could move onto the value node.
				if ( reader.z0cfk() )
				{
					// 进行子节点的循环
					if ( text == z0ZzZzvmk.
						z0iek )
						chartDocument.
							AllowChainReaction = reader.z0edk();
					else if ( text == z0ZzZzvmk.
						z0vbk )
						chartDocument.
							Expression = reader.z0wdk();
					else if ( text == z0ZzZzvmk.
						z0ock )
						chartDocument.
							Name = reader.z0wdk();
					else 
						reader.z0kdk(
                           chartDocument,
						text );
				}
			}
			// 常规出口
			return chartDocument ;
		}
	}
}
