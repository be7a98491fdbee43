using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using zzz;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 文档安全选项
    /// The settings, their types and defaults are those the option readers and writers of
    /// zzz (binary, JSON) store. Settings whose names the code does not give are kept as
    /// fields reached through their accessor methods.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DocumentSecurityOptions : ICloneable
    {
        public DocumentSecurityOptions()
        {
        }

        private string _CreatorTipFormatString;
        [DefaultValue(null)]
        public string CreatorTipFormatString
        {
            get { return this._CreatorTipFormatString; }
            set { this._CreatorTipFormatString = value; }
        }

        private bool _PowerfulSignDocument = true;
        [DefaultValue(true)]
        public bool PowerfulSignDocument
        {
            get { return this._PowerfulSignDocument; }
            set { this._PowerfulSignDocument = value; }
        }

        private bool _RealDeleteOwnerContent = false;
        [DefaultValue(false)]
        public bool RealDeleteOwnerContent
        {
            get { return this._RealDeleteOwnerContent; }
            set { this._RealDeleteOwnerContent = value; }
        }

        private bool _EnableLogicDelete = false;
        [DefaultValue(false)]
        public bool EnableLogicDelete
        {
            get { return this._EnableLogicDelete; }
            set { this._EnableLogicDelete = value; }
        }
        internal bool z0jdk() { return this._EnableLogicDelete; }

        private string _DeleterTipFormatString;
        [DefaultValue(null)]
        public string DeleterTipFormatString
        {
            get { return this._DeleterTipFormatString; }
            set { this._DeleterTipFormatString = value; }
        }

        private bool _AutoEnablePermissionWhenUserLogin = true;
        [DefaultValue(true)]
        public bool AutoEnablePermissionWhenUserLogin
        {
            get { return this._AutoEnablePermissionWhenUserLogin; }
            set { this._AutoEnablePermissionWhenUserLogin = value; }
        }

        private bool _ShowPermissionTip = true;

        /// <summary>
        /// 显示权限提示
        /// </summary>
        [DefaultValue(true)]
        public bool ShowPermissionTip
        {
            get { return this._ShowPermissionTip; }
            set { this._ShowPermissionTip = value; }
        }
        internal bool z0zfk() { return this._ShowPermissionTip; }
        internal void z0ldk(bool value) { this._ShowPermissionTip = value; }

        private bool _EnablePermission = false;
        [DefaultValue(false)]
        public bool EnablePermission
        {
            get { return this._EnablePermission; }
            set { this._EnablePermission = value; }
        }
        internal bool z0hdk() { return this._EnablePermission; }

        private bool _CanModifyDeleteSameLevelContent = true;
        [DefaultValue(true)]
        public bool CanModifyDeleteSameLevelContent
        {
            get { return this._CanModifyDeleteSameLevelContent; }
            set { this._CanModifyDeleteSameLevelContent = value; }
        }
        internal bool z0ddk() { return this._CanModifyDeleteSameLevelContent; }

        private bool _ShowNewContentMarkForFirstHistory = true;
        [DefaultValue(true)]
        public bool ShowNewContentMarkForFirstHistory
        {
            get { return this._ShowNewContentMarkForFirstHistory; }
            set { this._ShowNewContentMarkForFirstHistory = value; }
        }
        internal bool z0ldk() { return this._ShowNewContentMarkForFirstHistory; }

        private string _CAServerIP;
        [DefaultValue(null)]
        public string CAServerIP
        {
            get { return this._CAServerIP; }
            set { this._CAServerIP = value; }
        }

        private bool _ShowLogicDeletedContent = false;

        /// <summary>
        /// 显示被逻辑删除的内容
        /// </summary>
        [DefaultValue(false)]
        public bool ShowLogicDeletedContent
        {
            get { return this._ShowLogicDeletedContent; }
            set { this._ShowLogicDeletedContent = value; }
        }
        internal bool z0adk() { return this._ShowLogicDeletedContent; }
        internal void z0zfk(bool value) { this._ShowLogicDeletedContent = value; }

        private bool _ShowFlagForOnlySoftwareSign = true;
        [DefaultValue(true)]
        public bool ShowFlagForOnlySoftwareSign
        {
            get { return this._ShowFlagForOnlySoftwareSign; }
            set { this._ShowFlagForOnlySoftwareSign = value; }
        }

        private bool _ShowPermissionMark = false;

        /// <summary>
        /// 显示权限标记
        /// </summary>
        [DefaultValue(false)]
        public bool ShowPermissionMark
        {
            get { return this._ShowPermissionMark; }
            set { this._ShowPermissionMark = value; }
        }
        internal bool z0gdk() { return this._ShowPermissionMark; }
        internal void z0kdk(bool value) { this._ShowPermissionMark = value; }

        private int _CAServerPort = 0;
        [DefaultValue(0)]
        public int CAServerPort
        {
            get { return this._CAServerPort; }
            set { this._CAServerPort = value; }
        }

        /// <summary>
        /// A copy with the same settings.
        /// </summary>
        public DocumentSecurityOptions Clone()
        {
            return (DocumentSecurityOptions)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        private DCCAMode _CAMode = (DCCAMode)1;

        /// <summary>
        /// 电子签名模式
        /// </summary>
        [DefaultValue((DCCAMode)1)]
        public DCCAMode CAMode
        {
            get { return this._CAMode; }
            set { this._CAMode = value; }
        }

        internal int z0kdk() { return (int)this._CAMode; }

        /// <summary>
        /// The level-0 track display style with every setting at its default, which the
        /// plug-in start-up (z0ZzZzmdj) prepares.
        /// </summary>
        public static readonly TrackVisibleConfig DefaultTrackVisibleLevel0 = new TrackVisibleConfig();

        private TrackVisibleConfig _TrackVisibleLevel0 = null;
        private TrackVisibleConfig _TrackVisibleLevel1 = null;
        private TrackVisibleConfig _TrackVisibleLevel2 = null;
        private TrackVisibleConfig _TrackVisibleLevel3 = null;

        /// <summary>
        /// 第0级用户痕迹的显示样式
        /// </summary>
        [DefaultValue(null)]
        public TrackVisibleConfig TrackVisibleLevel0
        {
            get { return this._TrackVisibleLevel0; }
            set { this._TrackVisibleLevel0 = value; }
        }

        internal TrackVisibleConfig z0sdk() { return this._TrackVisibleLevel0; }

        /// <summary>
        /// 第1级用户痕迹的显示样式
        /// </summary>
        [DefaultValue(null)]
        public TrackVisibleConfig TrackVisibleLevel1
        {
            get { return this._TrackVisibleLevel1; }
            set { this._TrackVisibleLevel1 = value; }
        }

        /// <summary>
        /// 第2级用户痕迹的显示样式
        /// </summary>
        [DefaultValue(null)]
        public TrackVisibleConfig TrackVisibleLevel2
        {
            get { return this._TrackVisibleLevel2; }
            set { this._TrackVisibleLevel2 = value; }
        }

        /// <summary>
        /// 第3级用户痕迹的显示样式
        /// </summary>
        [DefaultValue(null)]
        public TrackVisibleConfig TrackVisibleLevel3
        {
            get { return this._TrackVisibleLevel3; }
            set { this._TrackVisibleLevel3 = value; }
        }

        /// <summary>
        /// The track display style of a permission level: levels 0 to 3 have their own, a
        /// higher level uses level 3's; null below 0 or when the level has none.
        /// </summary>
        public TrackVisibleConfig GetTrackVisibleConfig(int level)
        {
            switch (level)
            {
                case 0: return this._TrackVisibleLevel0;
                case 1: return this._TrackVisibleLevel1;
                case 2: return this._TrackVisibleLevel2;
                default: return level > 3 ? this._TrackVisibleLevel3 : (level == 3 ? this._TrackVisibleLevel3 : null);
            }
        }

        /// <summary>
        /// 锁定文档. Not stored with the options.
        /// </summary>
        [DefaultValue(false)]
        public bool LockDocument { get; set; }

        /// <summary>
        /// 显示表单域. Not stored with the options.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowFormField { get; set; } = true;

        public bool GetEnablePermission() { return this.EnablePermission; }
        public void SetEnablePermission(bool value) { this.EnablePermission = value; }
        public void SetEnableLogicDelete(bool value) { this.EnableLogicDelete = value; }
        public void SetShowLogicDeletedContent(bool value) { this.ShowLogicDeletedContent = value; }
    }
}
