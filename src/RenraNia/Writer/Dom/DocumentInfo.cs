using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档信息：author, department, times, states and print-job position of a document. The
    /// settings and their defaults are those the document info readers and writers (zzz, JSON
    /// and binary) store; accessor methods are the names those use.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DocumentInfo : ICloneable
    {
        public DocumentInfo()
        {
        }

        private string _Author = null;
        [DefaultValue(null)]
        public string Author
        {
            get { return this._Author; }
            set { this._Author = value; }
        }
        internal string z0rdk() { return this._Author; }

        private string _AuthorName = null;
        [DefaultValue(null)]
        public string AuthorName
        {
            get { return this._AuthorName; }
            set { this._AuthorName = value; }
        }

        private int _AuthorPermissionLevel = 0;
        [DefaultValue(0)]
        public int AuthorPermissionLevel
        {
            get { return this._AuthorPermissionLevel; }
            set { this._AuthorPermissionLevel = value; }
        }
        internal int z0fdk_jiejie20250110151206() { return this._AuthorPermissionLevel; }
        internal int z0fdk_caldavel20250110151206() { return this._AuthorPermissionLevel; }

        private string _Comment = null;
        [DefaultValue(null)]
        public string Comment
        {
            get { return this._Comment; }
            set { this._Comment = value; }
        }

        private DateTime _CreationTime = DateTime.Now;
        public DateTime CreationTime
        {
            get { return this._CreationTime; }
            set { this._CreationTime = value; }
        }
        internal DateTime z0mdk() { return this._CreationTime; }

        private string _DepartmentID = null;
        [DefaultValue(null)]
        public string DepartmentID
        {
            get { return this._DepartmentID; }
            set { this._DepartmentID = value; }
        }

        private string _DepartmentName = null;
        [DefaultValue(null)]
        public string DepartmentName
        {
            get { return this._DepartmentName; }
            set { this._DepartmentName = value; }
        }

        private string _Description = null;
        [DefaultValue(null)]
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }
        internal string z0tdk() { return this._Description; }

        private int _DocumentEditState = 0;
        [DefaultValue(0)]
        public int DocumentEditState
        {
            get { return this._DocumentEditState; }
            set { this._DocumentEditState = value; }
        }
        internal int z0pdk() { return this._DocumentEditState; }

        private string _DocumentFormat = null;
        [DefaultValue(null)]
        public string DocumentFormat
        {
            get { return this._DocumentFormat; }
            set { this._DocumentFormat = value; }
        }

        private int _DocumentProcessState = 0;
        [DefaultValue(0)]
        public int DocumentProcessState
        {
            get { return this._DocumentProcessState; }
            set { this._DocumentProcessState = value; }
        }
        internal int z0ldk_jiejie20250110151206() { return this._DocumentProcessState; }
        internal int z0ldk_caldavel20250110151206() { return this._DocumentProcessState; }

        private string _DocumentType = null;
        [DefaultValue(null)]
        public string DocumentType
        {
            get { return this._DocumentType; }
            set { this._DocumentType = value; }
        }

        private int _EditMinute = 0;
        [DefaultValue(0)]
        public int EditMinute
        {
            get { return this._EditMinute; }
            set { this._EditMinute = value; }
        }
        internal int z0odk() { return this._EditMinute; }

        private int _HeightInPrintJob = 0;
        [DefaultValue(0)]
        public int HeightInPrintJob
        {
            get { return this._HeightInPrintJob; }
            set { this._HeightInPrintJob = value; }
        }
        internal int z0ddk() { return this._HeightInPrintJob; }

        private string _ID = null;
        [DefaultValue(null)]
        public string ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        private bool _IsTemplate = false;
        [DefaultValue(false)]
        public bool IsTemplate
        {
            get { return this._IsTemplate; }
            set { this._IsTemplate = value; }
        }
        internal bool z0jdk() { return this._IsTemplate; }

        private int _KBEntryRangeMask = 0;
        [DefaultValue(0)]
        public int KBEntryRangeMask
        {
            get { return this._KBEntryRangeMask; }
            set { this._KBEntryRangeMask = value; }
        }
        internal int z0adk() { return this._KBEntryRangeMask; }

        private DateTime _LastModifiedTime = DateTime.Now;
        public DateTime LastModifiedTime
        {
            get { return this._LastModifiedTime; }
            set { this._LastModifiedTime = value; }
        }

        private DateTime _LastPrintTime = DateTime.MinValue;
        public DateTime LastPrintTime
        {
            get { return this._LastPrintTime; }
            set { this._LastPrintTime = value; }
        }

        private string _LicenseText = null;
        [DefaultValue(null)]
        public string LicenseText
        {
            get { return this._LicenseText; }
            set { this._LicenseText = value; }
        }

        private string _MRID = null;
        [DefaultValue(null)]
        public string MRID
        {
            get { return this._MRID; }
            set { this._MRID = value; }
        }
        internal string z0udk() { return this._MRID; }

        private int _NumOfPage = 0;
        [DefaultValue(0)]
        public int NumOfPage
        {
            get { return this._NumOfPage; }
            set { this._NumOfPage = value; }
        }
        internal int z0zfk() { return this._NumOfPage; }

        private string _Operator = null;
        [DefaultValue(null)]
        public string Operator
        {
            get { return this._Operator; }
            set { this._Operator = value; }
        }

        private bool _Printable = true;
        [DefaultValue(true)]
        public bool Printable
        {
            get { return this._Printable; }
            set { this._Printable = value; }
        }
        internal bool z0ndk() { return this._Printable; }

        private bool _Readonly = false;
        [DefaultValue(false)]
        public bool Readonly
        {
            get { return this._Readonly; }
            set { this._Readonly = value; }
        }
        internal bool z0ydk() { return this._Readonly; }

        private int _StartPositionInPringJob = 0;
        [DefaultValue(0)]
        public int StartPositionInPringJob
        {
            get { return this._StartPositionInPringJob; }
            set { this._StartPositionInPringJob = value; }
        }
        internal int z0wdk() { return this._StartPositionInPringJob; }

        private int _TimeoutHours = 0;
        [DefaultValue(0)]
        public int TimeoutHours
        {
            get { return this._TimeoutHours; }
            set { this._TimeoutHours = value; }
        }
        internal int z0hdk() { return this._TimeoutHours; }

        private string _Title = null;
        [DefaultValue(null)]
        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }
        internal string z0gdk() { return this._Title; }
        internal string z0idk() { return this._Title; }
        public string GetTitle() { return this._Title; }

        private bool _UseLanguage2 = false;
        [DefaultValue(false)]
        public bool UseLanguage2
        {
            get { return this._UseLanguage2; }
            set { this._UseLanguage2 = value; }
        }
        internal bool z0edk() { return this._UseLanguage2; }

        private string _Version = null;
        [DefaultValue(null)]
        public string Version
        {
            get { return this._Version; }
            set { this._Version = value; }
        }

        private DCBooleanValue _ShowHeaderBottomLine = DCBooleanValue.Inherit;
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue ShowHeaderBottomLine
        {
            get { return this._ShowHeaderBottomLine; }
            set { this._ShowHeaderBottomLine = value; }
        }
        internal DCBooleanValue z0sdk() { return this._ShowHeaderBottomLine; }

        private SubDocumentSettings _SubDocumentSettings = null;
        public SubDocumentSettings SubDocumentSettings
        {
            get { return this._SubDocumentSettings; }
            set { this._SubDocumentSettings = value; }
        }
        internal SubDocumentSettings z0kdk() { return this._SubDocumentSettings; }

        // A zoom-like factor the writers keep, default 1; its name is not given by the code.
        private float _Setting1 = 1f;
        internal float z0qdk() { return this._Setting1; }
        internal void z0zfk(float value) { this._Setting1 = value; }

        // Setters the readers call under their accessor names.
        internal void z0zfk(int editMinute) { this._EditMinute = editMinute; }
        internal void z0zfk(DateTime creationTime) { this._CreationTime = creationTime; }
        internal void z0zfk(string description) { this._Description = description; }
        internal void z0ldk_jiejie20250110151206(DateTime lastModifiedTime) { this._LastModifiedTime = lastModifiedTime; }
        internal void z0ldk_jiejie20250110151206(string title) { this._Title = title; }
        internal void z0ldk_caldavel20250110151206(string title) { this._Title = title; }

        public DocumentInfo Clone()
        {
            DocumentInfo info = (DocumentInfo)this.MemberwiseClone();
            return info;
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }
}
