using System;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Writing a value point into a JSON object (DocumentData.WriteXml writes one object per
    /// point). The names are those the XML form of a value point uses; a value left at its
    /// default is not written.
    /// </summary>
    public partial class ValuePoint
    {
        /// <summary>
        /// 输出JSON内容
        /// </summary>
        /// <param name="writer">JSON输出对象</param>
        internal void z0zfk(zzz.z0ZzZzvij writer)
        {
            writer.z0ldk(zzz.z0ZzZzngf.z0gdk, _ID);
            writer.z0ldk(zzz.z0ZzZztxg.z0adk, _TagValue);
            writer.z0zfk(zzz.z0ZzZzylf.z0qak, _Date);
            if (TemperatureDocument.IsNullDate(_EndTime) == false)
            {
                writer.z0zfk(zzz.z0ZzZzfgf.z0sqk, _EndTime);
            }
            if (TemperatureDocument.IsNullValue(_Value) == false)
            {
                writer.z0zfk(zzz.z0ZzZzvjf.z0gak, _Value);
            }
            if (TemperatureDocument.IsNullValue(_LanternValue) == false)
            {
                writer.z0zfk(zzz.z0ZzZzbxg.z0xdk, _LanternValue);
            }
            if (string.IsNullOrEmpty(_Text) == false)
            {
                writer.z0ldk(zzz.z0ZzZzthf.z0zsk, _Text);
            }
            if (string.IsNullOrEmpty(_Link) == false)
            {
                writer.z0ldk(zzz.z0ZzZzplf.z0psk, _Link);
                writer.z0ldk(zzz.z0ZzZztlf.z0lak, _LinkTarget);
            }
            if (string.IsNullOrEmpty(_Title) == false)
            {
                writer.z0ldk(zzz.z0ZzZzjgf.z0udk, _Title);
            }
            if (_SpecifySymbolStyle != ValuePointSymbolStyle.Default)
            {
                writer.z0zfk(zzz.z0ZzZzuff.z0fsk, typeof(ValuePointSymbolStyle), _SpecifySymbolStyle);
            }
            if (_LineStop != DCTimeLineBooleanValue.Inherit)
            {
                writer.z0zfk(zzz.z0ZzZzuff.z0vsk, typeof(DCTimeLineBooleanValue), _LineStop);
            }
            if (_Color.IsEmpty == false)
            {
                writer.z0ldk(zzz.z0ZzZzskf.z0bak, this.ColorValue);
            }
            if (this.TextColorValue != null)
            {
                writer.z0ldk(zzz.z0ZzZzkhf.z0vak, this.TextColorValue);
            }
        }
    }
}
