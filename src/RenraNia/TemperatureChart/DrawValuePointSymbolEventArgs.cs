namespace RenraNia.TemperatureChart
{
	/// <summary>
	/// 绘制数据坐标点的事件参数
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public class DrawValuePointSymbolEventArgs
	{

		/// <summary>
		/// A new instance has no graphics, document or value point, and an empty ReferRect. Every
		/// drawing call below does nothing until Graphic is set.
		/// </summary>
		public DrawValuePointSymbolEventArgs()
		{
			this._valuePoint = null ;
			this._Document = null ;
			this._ReferRect = new System.Drawing.RectangleF();
			_graphic = null ; 
		}


		/// <summary>
		/// Only internal code can assign this. Public handlers can draw only through the wrapper
		/// methods below.
		/// </summary>
		private RenraNia.Drawing.DCGraphics _graphic = null ; 
		/// <summary>
		/// Returns the same field as the Graphic property.
		/// </summary>
		internal RenraNia.Drawing.DCGraphics GetGraphic()
		{
			return _graphic ;
		}
		internal RenraNia.Drawing.DCGraphics Graphic
		{
			get
			{
				return _graphic ;
			}
			set
			{
				_graphic = value ;
			}
		}


		/// <summary>
		/// RectangleF is a struct, so the getter returns a copy. Changing fields on that copy does
		/// not change the stored rectangle; assign a whole new value instead.
		/// </summary>
		private System.Drawing.RectangleF _ReferRect ;
		/// <summary>
		/// 参考矩形范围
		/// </summary>
		public System.Drawing.RectangleF ReferRect
		{
			get
			{
				return _ReferRect ;
			}
			set
			{
				_ReferRect = value ;
			}
		}
		

		private ValuePoint _valuePoint ; 
		/// <summary>
		/// Value point
		/// </summary>
		public ValuePoint valuePoint
		{
			get
			{
				return _valuePoint ;
			}
			set
			{
				_valuePoint = value ;
			}
		}

		/// <summary>
		/// May be null if the owning code never assigns it.
		/// </summary>
		private TemperatureDocument _Document ;
		/// <summary>
		/// Relatived organizer component
		/// </summary>
		public TemperatureDocument Document
		{
			get
			{
				return _Document ;
			}
			set
			{
				_Document = value ;
			}
		}
		#region Draw Method

		/// <summary>
		/// Draw line
		/// </summary>
		/// <param name="c">Line color</param>
		/// <param name="lineWidth">Line width</param>
		/// <param name="lineStyle">Line style</param>
		/// <param name="pt1">Begin point</param>
		/// <param name="pt2">End point</param>
		public void DrawLine( System.Drawing.Color c , float lineWidth , System.Drawing.Drawing2D.DashStyle lineStyle , System.Drawing.PointF pt1 , System.Drawing.PointF pt2 )
		{
			// Each drawing method checks for a graphics object and silently skips drawing when
			// there is none. No exception is raised.
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawLine( c , lineWidth , lineStyle , pt1 , pt2 ) ;
			}
		}
		/// <summary>
		/// Draw lines
		/// </summary>
		public void DrawLines( System.Drawing.Color lineColor , float lineWidth , System.Drawing.Drawing2D.DashStyle lineStyle , System.Drawing.PointF [] points )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawLines( lineColor , lineWidth , lineStyle , points ) ;
			}
		}
		/// <summary>
		/// Draw polygon
		/// </summary>
		/// <param name="c">Line color</param>
		/// <param name="lineWidth">Line width</param>
		/// <param name="lineStyle">Line style</param>
		public void DrawPolygon( System.Drawing.Color c , float lineWidth , System.Drawing.Drawing2D.DashStyle lineStyle , System.Drawing.PointF [] ps )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawPolygon( c , lineWidth , lineStyle , ps ) ;
			}
		}

		/// <summary>
		/// Draw rectangle
		/// </summary>
		/// <param name="pen">Line pen</param>
		/// <param name="rect">Rectangle</param>
		public void DrawRectangle( System.Drawing.Pen pen , System.Drawing.RectangleF rect )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().z0zfk( pen , rect ) ;
			}
		}

		/// <summary>
		/// Draw image
		/// </summary>
		/// <param name="img">Image object</param>
		/// <param name="x">Left</param>
		/// <param name="y">Top</param>
		/// <param name="width">Width</param>
		/// <param name="height">Height</param>
		public void DrawImage( System.Drawing.Image img , float x , float y , float width , float height )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawImage( img , x , y , width , height ) ;
			}
		}
		/// <summary>
		/// Draw pie
		/// </summary>
		public void DrawPie( System.Drawing.Pen p , System.Drawing.Rectangle rect , float startAngle ,float sweepAngle )
		{
			// This takes an integer Rectangle, unlike the other methods, which use float
			// coordinates.
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawPie( p , rect , startAngle , sweepAngle ) ;
			}
		}
		/// <summary>
		/// Draw text
		/// </summary>
		/// <param name="s">Text</param>
		/// <param name="font">Font</param>
		/// <param name="brush">Font brush</param>
		/// <param name="x">left</param>
		/// <param name="y">Top</param>
		/// <param name="format">String format</param>
		public void DrawString( 
			string s , System.Drawing.Font font , 
			System.Drawing.Brush brush , 
			float x , float y , 
			System.Drawing.StringFormat format )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawString( s , font , brush , x , y , format ); ; 
			}
		}

		/// <summary>
		/// Fill rectanlge
		/// </summary>
		/// <param name="brush">Brush object</param>
		/// <param name="rect">Rectangle</param>
		public void FillRectangle( System.Drawing.Brush brush, System.Drawing.RectangleF rect )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().z0zfk( brush , rect ) ;
			}
		}
		/// <summary>
		/// Fill polygon
		/// </summary>
		public void FillPolygon( System.Drawing.Brush brush , System.Drawing.PointF [] points )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().FillPolygon( brush , points ) ; 
			}
		}
		/// <summary>
		/// Fill path
		/// </summary>
		public void FillPath( System.Drawing.Brush brush , System.Drawing.Drawing2D.GraphicsPath path )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().FillPath( brush , path );
			}
		}
		/// <summary>
		/// 绘制路径
		/// </summary>
		/// <param name="lineColor">线条颜色</param>
		/// <param name="lineWidth">线条宽度</param>
		/// <param name="lineStyle">线条样式</param>
		/// <param name="path">路径对象</param>
		public void DrawPath( System.Drawing.Color lineColor ,
			float lineWidth ,
			System.Drawing.Drawing2D.DashStyle lineStyle , 
			System.Drawing.Drawing2D.GraphicsPath path )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().DrawPath( lineColor , lineWidth , lineStyle , path ) ;
			}
		}


		#endregion
		/// <summary>
		/// Fill circle
		/// </summary>
		/// <param name="brush">Brush object</param>
		/// <param name="rect">Rectangular</param>
		public void FillEllipse( System.Drawing.Brush brush , System.Drawing.RectangleF rect )
		{
			if( this.GetGraphic() != null )
			{
				// The ellipse is inscribed in rect, so the rectangle's size sets both diameters.
				this.GetGraphic().FillEllipse( brush , rect ) ;
			}
		}
		/// <summary>
		/// Fill pie
		/// </summary>
		public void FillPie( System.Drawing.Brush b , 
			float x ,
			float y , 
			float width,
			float height ,
			float startAngle , 
			float sweepAngle )
		{
			if( this.GetGraphic() != null )
			{
				this.GetGraphic().FillPie( b , x , y , width , height , startAngle , sweepAngle ) ;
			}
		}
		 
	}
}
