using System;
using System.Xml.Serialization ;
using RenraNia.Common;
namespace zzz
{ 
	/// <summary>
	/// 数值点附加信息对象
	/// </summary>
	internal class ValuePointAdditionalInfo
	{
		/// <summary>
		/// 线条颜色
		/// </summary>
		public System.Drawing.Color LineColor ;
		/// <summary>
		/// 注释时间时间线条样式
		/// </summary>
		public int LineStyle ;
		/// <summary>
		/// 时间数据
		/// </summary>
		public DateTime Time ; 
		/// <summary>
		/// 数值文本
		/// </summary>
		public float Value ;
		/// <summary>
		/// 注释区域
		/// </summary>
		public RenraNia.TemperatureChart.TimeLineZoneInfo Zone ;
		/// <summary>
		/// 是否禁用数据点提示
		/// </summary>
		public int DisableTooltip ;
		/// <summary>
		/// 空缺数据对应的折线图高度
		/// </summary>
		public float BlankValueHeight ;

		/// <summary>
		/// 获得时间和备注信息
		/// </summary>
		/// <returns>Time and remark text</returns>
		public override string ToString()
		{
			// KeyTime is formatted with a fixed format string and joined to Remark by a fixed
			// separator. A null Remark adds nothing. Time, Value and the other fields are not
			// included.
			return KeyTime.ToString( zzz.z0ZzZzqgf.z0fak ) + 
				zzz.z0ZzZzxjf.z0qsk + this.Remark ;  
		}
		/// <summary>
		/// 备注内容
		/// </summary>
		public string Remark ;
		/// <summary>
		/// 是否绘制数值
		/// </summary>
		public bool DrawValue ;
		/// <summary>
		/// 值点对应的关键时间点
		/// </summary>
		public DateTime KeyTime ; 
	}//end class
}//end Namespace zzz
