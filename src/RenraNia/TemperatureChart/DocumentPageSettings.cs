/*
 * Holds a document's page layout in hundredths of an inch: paper name and size, four margins and
 * orientation, plus auto-fit and raw-kind values. z0zfk copies these values onto a
 * System.Drawing.Printing.PageSettings and z0ldk reads them back from one. WriteTo sends them
 * through a writer in millimetres, and z0fdk gives the page rectangle for the current orientation.
 * The internal Get methods read the fields directly rather than through the properties.
 */
namespace RenraNia.TemperatureChart
{

	/// <summary>
	/// Document page setting
	/// </summary>
	[System.Serializable]
	[System.ComponentModel.TypeConverter( typeof( RenraNia.Common.TypeConverterSupportProperties))]
	public partial class DocumentPageSettings
	{
		/// <summary>
		/// Starts from the values the DefaultValue attributes name (A4 portrait, one-inch margins),
		/// so a value equal to its default, which XML serialization leaves out, reads back the same.
		/// </summary>
		public DocumentPageSettings()
		{
			// The chained assignment gives every margin 100 hundredths, one inch each.
			topMargin = bottomMargin = leftMargin = rightMargin = 100 ;
			paperSizeName = "A4" ;
			// 827 x 1169 hundredths of an inch is 210.06 x 296.93 mm after ToMillimeterText's
			// rounding.
			paperWidth = 827 ;
			paperHeight = 1169 ;
		}

		

		private 
		
		int topMargin ;
		
		/// <summary>
		/// Top margin,the unit is 1/100 inch
		/// </summary>
		[System.ComponentModel.DefaultValue( 100 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "TopMargin" )]
		public int TopMargin
		{
			get
			{
				return topMargin ;
			}
			set
			{
				topMargin = value ;
			}
		}
		private
		
		bool landscape ;
		
		/// <summary>
		/// Paper direction
		/// </summary>
		[System.ComponentModel.DefaultValue( false )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "Landscape" )]
		public bool Landscape
		{
			get
			{
				return landscape ;
			}
			set
			{
				landscape = value ;
			}
		}
		/// <summary>
		/// XmlIgnore makes XmlSerializer skip this value, so it is not kept in XML output and stays
		/// 0 unless set in code.
		/// </summary>
		private 
		
		int rawKind ;
		
		
		/// <summary>
		/// Raw kind
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DefaultValue( 0 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "RawKind" )]
		public int RawKind
		{
			get
			{
				return rawKind ;
			}
			set
			{
				rawKind = value ;
			}
		}

		private
		
		int rightMargin ;
		

		/// <summary>
		/// Right margin,the unit is 1/100 inch
		/// </summary>
		[System.ComponentModel.DefaultValue( 100 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "RightMargin" )]
		public int RightMargin
		{
			get
			{
				return rightMargin ;
			}
			set
			{
				rightMargin = value ;
			}
		}

		private 
		
		string paperSizeName ;
		

		/// <summary>   
		/// 纸张名字
		/// </summary>
		[System.ComponentModel.DefaultValue( "A4" )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "PaperSizeName" )]
		public string PaperSizeName
		{
			get
			{
				return paperSizeName ;
			}
			set
			{
				paperSizeName = value ;
			}
		}

		private
		
		bool autoFitPageSize  = false ;
		
		/// <summary>
		/// Auto fit page size
		/// </summary>
		[System.ComponentModel.DefaultValue( false )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "AutoFitPageSize" )]
		public bool AutoFitPageSize
		{
			get
			{
				return autoFitPageSize ;
			}
			set
			{
				autoFitPageSize = value ;
			}
		}
		
		internal bool GetLandscape()
		{
			return landscape ;
		}







		internal int GetPaperHeight()
		{
			return paperHeight ;
		}

		internal int GetRightMargin()
		{
			return rightMargin ;
		}

		internal int GetPaperWidth()
		{
			return paperWidth ;
		}

		internal int GetTopMargin()
		{
			return topMargin ;
		}

		/// <summary>
		/// Writes left, right, a fixed entry, the landscape flag, then top, bottom, paper name,
		/// height and width. Every length goes through ToMillimeterText, so the output is in
		/// millimetres while this object keeps hundredths of an inch.
		/// </summary>
		internal void WriteTo( zzz.z0ZzZzvij writer )
		{
			writer.z0ldk( zzz.z0ZzZzklf.z0esk , ToMillimeterText( this.LeftMargin ) ) ;
			writer.z0ldk( zzz.z0ZzZzchf.z0ydk , ToMillimeterText( this.RightMargin ) ) ;
			writer.z0ldk( zzz.z0ZzZzikf.z0tdk , zzz.z0ZzZzwjf.z0dsk ) ;
			writer.z0zfk( zzz.z0ZzZzkff.z0kak , this.Landscape ) ;
			writer.z0ldk( zzz.z0ZzZzpff.z0jsk , ToMillimeterText( this.TopMargin ) ) ;
			writer.z0ldk( zzz.z0ZzZzijf.z0vdk , ToMillimeterText( this.BottomMargin ) ) ;
			writer.z0ldk( zzz.z0ZzZzzlf.z0zsk , this.GetPaperSizeName() ) ;
			writer.z0ldk( zzz.z0ZzZzjzg.z0fak , ToMillimeterText( this.GetPaperHeight() ) );
			writer.z0ldk( zzz.z0ZzZzjkf.z0jdk , ToMillimeterText( this.GetPaperWidth() ) );
		}

		internal int GetLeftMargin()
		{
			return leftMargin ;
		}

		internal int GetBottomMargin()
		{
			return bottomMargin ;
		}
		private string ToMillimeterText( int hundredthsInch )
		{
			// 100 hundredths is 1.0 inch, or 25.4 mm, and 827 gives 210.058, which rounds to
			// 210.06.
			double mm = ((double) hundredthsInch) / 100 * 25.4 ;
			mm = System.Math.Round( mm , 2 ) ;
			// ToString with no arguments uses the current culture's number format, so the decimal
			// separator follows the culture.
			return mm.ToString() ;
		}
		
		internal string GetPaperSizeName()
		{
			return paperSizeName ;
		}

		private
		
		int bottomMargin ;
		
		/// <summary>
		/// Bottom margin,the unit is 1/100 inch
		/// </summary>
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "BottomMargin" )]
		[System.ComponentModel.DefaultValue( 100 )]			
		public int BottomMargin
		{
			get
			{
				return bottomMargin ;
			}
			set
			{
				bottomMargin = value ;
			}
		}
		/// <summary>
		/// Apply setting to page setting
		/// </summary>
		/// <param name="pageSettings">Page setting to fill</param>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public void z0zfk( System.Drawing.Printing.PageSettings pageSettings )
		{
			// A null target leaves everything unchanged.
			if( pageSettings == null )
			{
				return ;
			}
			// PaperSize and Margins also use hundredths of an inch, so the stored numbers pass
			// through without conversion.
			pageSettings.PaperSize = new System.Drawing.Printing.PaperSize( this.GetPaperSizeName() , this.GetPaperWidth() , this.GetPaperHeight() ) ;
			pageSettings.Landscape = this.GetLandscape() ;
			// The Margins constructor takes its values in the order left, right, top, bottom.
			pageSettings.Margins = new System.Drawing.Printing.Margins( this.GetLeftMargin() , this.GetRightMargin() , this.GetTopMargin() , this.GetBottomMargin() ) ; 			
		}
		/// <summary>
		/// Populate setting from page setting
		/// </summary>
		/// <param name="pageSettings">Page setting to read</param>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public void z0ldk( System.Drawing.Printing.PageSettings pageSettings )
		{
			// A null source leaves this object unchanged.
			if( pageSettings == null )
			{
				return ;
			}
			this.PaperSizeName = pageSettings.PaperSize.PaperName ;
			this.PaperWidth = pageSettings.PaperSize.Width ;
			this.PaperHeight = pageSettings.PaperSize.Height ;
			this.LeftMargin = pageSettings.Margins.Left ;
			this.TopMargin = pageSettings.Margins.Top ;
			this.RightMargin = pageSettings.Margins.Right ;
			this.BottomMargin = pageSettings.Margins.Bottom ; 
			// The width and height are stored as the PaperSize reports them, without being swapped
			// for landscape.
			this.Landscape = pageSettings.Landscape ; 
		}

		private
		
		int paperWidth ;
		
		/// <summary>
		/// Paper width,the unit is 1/100 inch
		/// </summary>
		[System.ComponentModel.DefaultValue( 827 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "PaperWidth" )]
		public int PaperWidth
		{
			get
			{
				return paperWidth ;
			}
			set
			{
				paperWidth = value ;
			}
		}
		private
		
		int paperHeight ;
		/// <summary>
		/// Paper height,the unit is 1/100 inch
		/// </summary>
		[System.ComponentModel.DefaultValue( 1169 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "PaperHeight" )]
		public int PaperHeight
		{
			get
			{
				return paperHeight ;
			}
			set
			{
				paperHeight = value ;
			}
		}
		private 
		
		int leftMargin ;
		/// <summary>
		/// Left margin,the unit is 1/100 inch
		/// </summary>
		[System.ComponentModel.DefaultValue( 100 )]
		[RenraNia.Common.DCDisplayName( typeof( DocumentPageSettings ) , "LeftMargin" )]
		public int LeftMargin
		{
			get
			{
				return leftMargin ;
			}
			set
			{
				leftMargin = value ;
			}
		}
		/// <summary>
		/// 获得页面大小
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public System.Drawing.Rectangle z0fdk()
		{
			// In landscape the sides swap, so the defaults 827 x 1169 give a 1169 x 827 rectangle
			// at the origin.
			if( this.GetLandscape() )
			{
				return new System.Drawing.Rectangle( 0 , 0 , this.GetPaperHeight() , this.GetPaperWidth() ) ;
			}
			else
			{
				return new System.Drawing.Rectangle( 0 , 0 , this.GetPaperWidth() , this.GetPaperHeight() ) ;
			}
		}

	}
}
