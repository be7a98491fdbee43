using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Writer
{
    /// <summary>
    /// 用户痕迹的显示样式：how content of one permission level shows that it was inserted
    /// (underlines) or deleted (strike lines), and its background. The settings and defaults
    /// are those the option reader and writer (zzz) store.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TrackVisibleConfig : ICloneable
    {
        public TrackVisibleConfig()
        {
        }

        private bool _Enabled = true;

        [DefaultValue(true)]
        public bool Enabled
        {
            get { return this._Enabled; }
            set { this._Enabled = value; }
        }

        /// <summary>
        /// 背景色文本
        /// </summary>
        [DefaultValue(null)]
        public string BackgroundColorString { get; set; }

        [Browsable(false)]
        public Color BackgroundColor
        {
            get { return ContentStyle.StringToColor(this.BackgroundColorString, Color.Transparent); }
            set { this.BackgroundColorString = ContentStyle.ColorToString(value); }
        }

        /// <summary>
        /// 删除线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string DeleteLineColorString { get; set; }

        /// <summary>
        /// 删除线颜色，Red when not set.
        /// </summary>
        [Browsable(false)]
        public Color DeleteLineColor
        {
            get { return ContentStyle.StringToColor(this.DeleteLineColorString, Color.Red); }
            set { this.DeleteLineColorString = ContentStyle.ColorToString(value); }
        }

        private int _DeleteLineNum = 1;

        /// <summary>The number of strike lines; its name is not given by the code.</summary>
        internal int z0hdk() { return this._DeleteLineNum; }
        internal void z0zfk(int value) { this._DeleteLineNum = value; }

        /// <summary>
        /// 下划线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string UnderLineColorString { get; set; }

        [Browsable(false)]
        public Color UnderLineColor
        {
            get { return ContentStyle.StringToColor(this.UnderLineColorString, Color.Blue); }
            set { this.UnderLineColorString = ContentStyle.ColorToString(value); }
        }

        private int _UnderLineColorNum = 1;

        /// <summary>
        /// 下划线条数
        /// </summary>
        [DefaultValue(1)]
        public int UnderLineColorNum
        {
            get { return this._UnderLineColorNum; }
            set { this._UnderLineColorNum = value; }
        }

        internal int z0zfk() { return this._UnderLineColorNum; }

        public TrackVisibleConfig Clone()
        {
            return (TrackVisibleConfig)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }
}
