/*
 * Describes one header label, which is a title, a separator character and a value text drawn at a
 * set position. RefreshLayout measures the title with its separator, then the display text, and
 * sets Width and Height from them. Draw then uses those measured sizes with Left and Top, so
 * layout must run before drawing. The display text starts from Value and, once a document is
 * attached through z0zfk, goes through two document lookups keyed by ParameterName. Position and
 * size are XmlIgnore, while the descriptive fields are XML attributes that WriteTo also writes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization ; 
namespace RenraNia.TemperatureChart
{
	/// <summary>
	/// 标题标签信息类
	/// </summary>
	[System.Serializable()]
	[RenraNia.Common.DCPublishAPI()]
	public partial class HeaderLabelInfo
	{
		private 
		
		float left ;
		
		/// <summary>
		/// Left position
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]			
		[System.ComponentModel.Browsable( false )]			
		public float Left
		{
			get
			{
				return left ;
			}
			set
			{
				left = value ;
			}
		}

		private
		
		string title ;
		
		/// <summary>
		/// Title character
		/// </summary>
		[System.ComponentModel.DefaultValue( "" )]
		[System.Xml.Serialization.XmlAttribute()]
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "Title" )]
		public string Title
		{
			get
			{
				return title ;
			}
			set
			{
				title = value ;
			}
		}
		
		/// <summary>
		/// Holds the measured size of the display text, set by RefreshLayout. Draw uses its width
		/// for the value box when the text contains the searched string.
		/// </summary>
		private 
		
		System.Drawing.SizeF valueSize ;
		


		private
		
		string dataSourceName ;
		
		/// <summary>
		/// Data source name
		/// </summary>
		[System.ComponentModel.DefaultValue( null)]			
		[System.Xml.Serialization.XmlAttribute()]
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "DataSourceName" )]
		public string DataSourceName
		{
			get
			{
				return dataSourceName ;
			}
			set
			{
				dataSourceName = value ;
			}
		}

		private
		
		int groupIndex ;
		
		/// <summary>
		/// 分组索引
		/// </summary>
		[System.ComponentModel.DefaultValue( 0 )]
		[System.Xml.Serialization.XmlAttribute()]
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "GroupIndex" )]
		public int GroupIndex
		{
			get
			{
				return groupIndex ;
			}
			set
			{
				groupIndex = value ;
			}
		}
		/// <summary>
		/// Starts as "" to match the DefaultValue, so an omitted attribute reads back the same.
		/// </summary>
		private 
		
		string valueText = "" ;
		
		/// <summary>
		/// 数值文本
		/// </summary>
		[System.ComponentModel.DefaultValue( "" )]
		[System.Xml.Serialization.XmlAttribute()]
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "Value" )]
		public string Value
		{
			get
			{
				return valueText ;
			}
			set
			{
				valueText = value ;
			}
		}
		/// <summary>
		/// Writes the field directly, with the same effect as the Value setter.
		/// </summary>
		internal void SetValue( string text )
		{
			valueText = text ; 
		}

		private
		
		float height ;
		
		/// <summary>
		/// 高度
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		[System.Xml.Serialization.XmlIgnore()]
		public  float Height
		{
			get
			{
				return height ;
			}
			set
			{
				height = value ;
			}
		}
		internal float GetHeight()
		{
			return height ;
		}

		internal float GetLeft()
		{
			return left ;
		}
		
		private 
		
		bool valueUnderline ; 
		/// <summary>
		/// 是否给数值绘制下划线
		/// </summary>
		[System.ComponentModel.DefaultValue( false )]
		[System.Xml.Serialization.XmlAttribute()]
		public bool ValueUnderline
		{
			get
			{
				return valueUnderline ;
			}
			set
			{
				valueUnderline = value ;
			}
		}

		private
		
		float width ;
		
		/// <summary>
		/// Width
		/// </summary>
		[System.ComponentModel.Browsable( false )]			
		[System.Xml.Serialization.XmlIgnore()]
		public  float Width
		{
			get
			{
				return width ;
			}
			set
			{
				width = value ;
			}
		}

		/// <summary>
		/// Holds the measured size of the title plus separator, set by RefreshLayout. Draw uses its
		/// width both as the title box width and as the offset where the value starts.
		/// </summary>
		private 
		
		System.Drawing.SizeF titleSize  ;
		/// <summary>
		/// 绘制标签对象
		/// </summary>
		/// <param name="g">Graphics</param>
		/// <param name="font">Font</param>
		/// <param name="color">Text color</param>
		/// <param name="mode">Draw mode</param>
		internal void Draw( RenraNia.Drawing.DCGraphics g , RenraNia.Drawing.XFontValue font , System.Drawing.Color color , string mode )
		{
			// The using block disposes the format when Draw ends, after the alignment changes made
			// for the value.
			using( zzz.z0ZzZzqvj format = zzz.z0ZzZzqvj.z0idk.z0kdk() )
			{
				// When mode equals z0ZzZzckf.z0vsk, only the title and separator are drawn. Any
				// other mode, null included, draws the value as well.
				if( mode == zzz.z0ZzZzckf.z0vsk )
				{
					g.DrawString( this.GetTitle() + this.GetSeperatorChar() , font , color , new System.Drawing.RectangleF( 
						this.GetLeft() , this.GetTop() , this.titleSize.Width , this.GetHeight() ) , format ) ;
				}
				else
				{
					// The title and separator as in the title-only mode; the value is drawn after them.
					g.DrawString( this.GetTitle() + this.GetSeperatorChar() ,
						font , color , new System.Drawing.RectangleF( 
						this.GetLeft() , this.GetTop() , this.titleSize.Width , this.GetHeight() ) , format ) ;
					// The format is changed only after the title is drawn, so that the title uses the
					// original alignment. The value uses near alignment, no wrapping and the
					// document's line alignment.
					format.z0zfk_caldavel20250110151206( System.Drawing.StringAlignment.Near ) ;
					format.z0ldk( this.GetDocument().Config.HeaderLabelLineAlignment );
					format.z0zfk_caldavel20250110151206( StringFormatFlags.NoWrap ) ;
					// Either way the value starts just after the title width: a value with a match
					// after its first character gets its measured width, any other the rest of the
					// label's width.
					if( this.GetDisplayText().IndexOf( zzz.z0ZzZzhlf.z0edk )
						> 0 )
					{
						// With Left 10 and a title width of 40, the value box starts at x = 50 and
						// is valueSize.Width wide.
						g.DrawString( this.GetDisplayText() , font , color , new System.Drawing.RectangleF( 
							this.GetLeft() + this.titleSize.Width , this.GetTop() , this.valueSize.Width , this.GetHeight() ) , format ) ;
					}
					else
					{
						// Because RefreshLayout sets Width to the title width plus the value
						// width, this width equals valueSize.Width unless Width was changed after
						// layout.
						g.DrawString( this.GetDisplayText() ,
							font , color , new System.Drawing.RectangleF( 
							this.GetLeft() + this.titleSize.Width , this.GetTop() , this.GetWidth() - this.titleSize.Width , this.GetHeight() ) , format ) ;
					}
				}
				// This is true only when the static flag z0ZzZzrrk.z0kdk is set and the display
				// text ends with '.'. Each GetDisplayText call repeats the document lookups.
				bool bl1 = zzz.z0ZzZzrrk.z0kdk
					&& this.GetDisplayText() != null 
					&& this.GetDisplayText().Length > 0 
					&& this.GetDisplayText()[ this.GetDisplayText().Length - 1 ] == '.' ;
				if( bl1 )
				{
					// Measures the text from z0ZzZzxhf.z0qdk so its width can size a box at the
					// right end of the label.
					SizeF s1 = g.MeasureString( zzz.z0ZzZzxhf.z0qdk , font.Value , 10000 , format.z0jdk() ) ;
					// The box is right-aligned to the label at x = Left + Width - s1.Width. Its
					// height is the document's HeaderLabelMaxHeight, not the label height.
					System.Drawing.RectangleF r1 = new RectangleF(
						this.GetLeft() + this.GetWidth() - s1.Width , this.GetTop() ,
						s1.Width , this.GetDocument().z0ssk().HeaderLabelMaxHeight ) ;
					// The box is filled with white first, and then the text is drawn in white
					// inside it.
					g.FillRectangle( System.Drawing.Color.White , r1 ) ;
					g.DrawString( zzz.z0ZzZzhzg.z0ssk , font , System.Drawing.Color.White , r1 , format ) ;
				}
			}
		}



		/// <summary>
		/// Calculate layout informations
		/// </summary>
		/// <param name="g">Graphics</param>
		/// <param name="font">Font</param>
		internal void RefreshLayout( RenraNia.Drawing.DCGraphics g , RenraNia.Drawing.XFontValue font )
		{
			// String concatenation with a char turns "Temp" into "Temp:", and a null title gives
			// just ":".
			string s1 = this.GetTitle() + this.GetSeperatorChar() ;
			// A maximum width of 10000 stops wrapping for any normal label, so the size is that of
			// a single line.
			this.titleSize = g.MeasureString( s1 , font , 10000 , zzz.z0ZzZzqvj.z0idk ) ;
			this.valueSize = g.MeasureString( this.GetDisplayText() , font , 10000 , zzz.z0ZzZzqvj.z0idk ) ;

			// A title 40 wide and a value 25 wide give a Width of 65.
			this.Width = this.titleSize.Width + this.valueSize.Width ;
			// The height is at least the document's HeaderLabelMaxHeight: with a maximum of 20 and
			// text heights of 14 and 16, it is 20. This needs a document attached through z0zfk.
			this.Height = Math.Max( 
				this.GetDocument().z0ssk().HeaderLabelMaxHeight , 
				Math.Max( titleSize.Height , valueSize.Height ) );
		}
		
		/// <summary>
		/// Defaults to ':' to match the DefaultValue attribute.
		/// </summary>
		private
		
		char seperatorChar = ':' ;
		/// <summary>
		/// 标题值分割符
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DefaultValue( ':' )]
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "SeperatorChar" )]
		public char SeperatorChar
		{
			get
			{
				return seperatorChar ;
			}
			set
			{
				seperatorChar = value ;
			}
		}


		internal float GetWidth()
		{
			return width ;
		}


		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>Copied object</returns>
		public HeaderLabelInfo Clone()
		{
			// MemberwiseClone makes a shallow copy, so the copy shares the document reference,
			// while the SizeF and number fields are copied by value.
			return ( HeaderLabelInfo ) this.MemberwiseClone() ;
		}

		private
		
		float top ;

		/// <summary>
		/// Top position
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable( false )]
		public float Top
		{
			get
			{
				return top ;
			}
			set
			{
				top = value ;
			}
		}

		internal float GetTop()
		{
			return top ;
		}

		private 
		
		string parameterName ;
		
		/// <summary>
		/// 参数名称
		/// </summary>
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "ParameterName" )]
		[System.ComponentModel.DefaultValue( null )]
		[System.Xml.Serialization.XmlAttribute()]
		public string ParameterName
		{
			get
			{
				return parameterName ;
			}
			set
			{
				parameterName = value ;
			}
		}
		private 
		
		string valueFieldName ; 
		/// <summary>
		/// Value field name
		/// </summary>
		[RenraNia.Common.DCDisplayName( typeof( HeaderLabelInfo ) , "ValueFieldName" )]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DefaultValue( null )]			
		public string ValueFieldName
		{
			get
			{
				return valueFieldName ;
			}
			set
			{
				valueFieldName = value ;
			}
		}

		[System.Runtime.CompilerServices.SpecialName()]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public void z0zfk( TemperatureDocument document )
		{
			// Attaches the owning document, which GetDisplayText, RefreshLayout and Draw read.
			this.document = document ; 
		}
		/// <summary>
		/// NonSerialized keeps the owning document out of binary serialization.
		/// </summary>
		[NonSerialized()]
		private TemperatureDocument document ;
		
		internal TemperatureDocument GetDocument()
		{
			return this.document ;
		}
		[System.Runtime.CompilerServices.SpecialName()]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public TemperatureDocument z0adk()
		{
			return this.document ; 
		}
		/// <summary>
		/// Writes the title, parameter name, raw Value (not the display text), group index,
		/// separator as a one-character string and the underline flag. Position, size,
		/// DataSourceName and ValueFieldName are not written.
		/// </summary>
		internal void WriteTo( zzz.z0ZzZzvij writer )
		{

			writer.z0ldk( zzz.z0ZzZzjgf.z0udk , this.GetTitle() ) ;
			writer.z0ldk( zzz.z0ZzZzlgf.z0vdk , this.ParameterName ) ;
			writer.z0ldk( zzz.z0ZzZzvjf.z0gak , this.Value ) ;
			writer.z0zfk( zzz.z0ZzZzbff.z0ldk , this.GroupIndex ) ; 
			writer.z0ldk( zzz.z0ZzZzrgf.z0fdk , this.GetSeperatorChar().ToString() ) ;
			writer.z0zfk( zzz.z0ZzZzclf.z0wqk , this.ValueUnderline ) ; 


		}

		internal string GetValueFieldName()
		{
			return valueFieldName  ; 
		}

		internal string GetTitle()
		{
			return title ;
		}

		/// <summary>
		/// 获得显示字符
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		internal string GetDisplayText()
		{
			// Starts from the raw Value, which is returned unchanged when no document is attached.
			string s1 = this.Value ;
			if( this.GetDocument() != null )
			{
				// The document's z0jsk() object maps ParameterName and the current text first.
				// Then z0kdk processes that result, so the order of the two calls decides what the
				// second one sees.
				s1 = this.GetDocument().z0jsk().z0zfk( this.ParameterName , s1 ) ;
				s1 = this.GetDocument().z0kdk( s1 ) ; 
			}
			return s1 ; 
		}

		public override string ToString()
		{
			// Joins the title, a fixed string and the runtime type name.
			return this.GetTitle() + zzz.z0ZzZzjzg.z0usk + this.GetType().Name ;
		}

		internal char GetSeperatorChar()
		{
			return seperatorChar ;
		}
	}
}
