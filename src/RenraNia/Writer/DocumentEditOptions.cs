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

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档编辑选项
    /// The settings, their types and defaults are those the option readers and writers of
    /// zzz (binary, JSON) store. Settings whose names the code does not give are kept as
    /// fields reached through their accessor methods.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class DocumentEditOptions : ICloneable
    {
        public DocumentEditOptions()
        {
        }

        private bool _EnableUndo = true;
        /// <summary>
        /// 是否记录撤销信息: with false the document logs no undo steps, whatever the behaviour
        /// options say.
        /// </summary>
        [DefaultValue(true)]
        public bool EnableUndo
        {
            get { return this._EnableUndo; }
            set { this._EnableUndo = value; }
        }

        private bool _AcceptsReturn = true;
        /// <summary>
        /// 是否接受回车键
        /// </summary>
        [DefaultValue(true)]
        public bool AcceptsReturn
        {
            get { return this._AcceptsReturn; }
            set { this._AcceptsReturn = value; }
        }

        private bool _CopyWithoutInputFieldStructure = false;
        [DefaultValue(false)]
        public bool CopyWithoutInputFieldStructure
        {
            get { return this._CopyWithoutInputFieldStructure; }
            set { this._CopyWithoutInputFieldStructure = value; }
        }

        private bool _CloneWithoutLogicDeletedContent = false;
        [DefaultValue(false)]
        public bool CloneWithoutLogicDeletedContent
        {
            get { return this._CloneWithoutLogicDeletedContent; }
            set { this._CloneWithoutLogicDeletedContent = value; }
        }

        private bool _KeepTableWidthWhenInsertDeleteColumn = true;
        [DefaultValue(true)]
        public bool KeepTableWidthWhenInsertDeleteColumn
        {
            get { return this._KeepTableWidthWhenInsertDeleteColumn; }
            set { this._KeepTableWidthWhenInsertDeleteColumn = value; }
        }

        private bool _CloneWithoutElementBorderStyle = true;
        [DefaultValue(true)]
        public bool CloneWithoutElementBorderStyle
        {
            get { return this._CloneWithoutElementBorderStyle; }
            set { this._CloneWithoutElementBorderStyle = value; }
        }

        private bool _CopyInTextFormatOnly = false;
        [DefaultValue(false)]
        public bool CopyInTextFormatOnly
        {
            get { return this._CopyInTextFormatOnly; }
            set { this._CopyInTextFormatOnly = value; }
        }

        private bool _FixSizeWhenInsertImage = true;
        [DefaultValue(true)]
        public bool FixSizeWhenInsertImage
        {
            get { return this._FixSizeWhenInsertImage; }
            set { this._FixSizeWhenInsertImage = value; }
        }

        private bool _FixWidthWhenInsertTable = true;
        [DefaultValue(true)]
        public bool FixWidthWhenInsertTable
        {
            get { return this._FixWidthWhenInsertTable; }
            set { this._FixWidthWhenInsertTable = value; }
        }

        private string _GridLinePreviewText;
        [DefaultValue(null)]
        public string GridLinePreviewText
        {
            get { return this._GridLinePreviewText; }
            set { this._GridLinePreviewText = value; }
        }

        private DocumentValueValidateMode _ValueValidateMode = (DocumentValueValidateMode)2;
        [DefaultValue((DocumentValueValidateMode)2)]
        public DocumentValueValidateMode ValueValidateMode
        {
            get { return this._ValueValidateMode; }
            set { this._ValueValidateMode = value; }
        }
        internal DocumentValueValidateMode z0kdk() { return this._ValueValidateMode; }

        private bool _TabKeyToFirstLineIndent = true;
        [DefaultValue(true)]
        public bool TabKeyToFirstLineIndent
        {
            get { return this._TabKeyToFirstLineIndent; }
            set { this._TabKeyToFirstLineIndent = value; }
        }

        private bool _ClearFieldValueWhenCopy = false;
        [DefaultValue(false)]
        public bool ClearFieldValueWhenCopy
        {
            get { return this._ClearFieldValueWhenCopy; }
            set { this._ClearFieldValueWhenCopy = value; }
        }

        private bool _AutoInsertTableRowWhenMoveToNextCell = true;
        [DefaultValue(true)]
        public bool AutoInsertTableRowWhenMoveToNextCell
        {
            get { return this._AutoInsertTableRowWhenMoveToNextCell; }
            set { this._AutoInsertTableRowWhenMoveToNextCell = value; }
        }

        /// <summary>
        /// A copy with the same settings.
        /// </summary>
        public DocumentEditOptions Clone()
        {
            return (DocumentEditOptions)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }
}
