/*
 * Holds the inputs of a document merge as plain mutable properties with no validation. The base
 * type pairs old and new values for user ID, user name, client name, permission level and save
 * time, plus a client options string. The derived type adds old and new file names and contents, a
 * format string and two flags. Callers fill the properties before handing the object on; nothing
 * here compares or merges the two sides.
 */
namespace zzz
{
    using RenraNia.Writer.Controls.Web;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class MergeDocumentFileArgs : MergeDocumentArgs
    {
        /// <summary>
        /// Every string field starts as null, so a caller that sets only the file names leaves both
        /// contents null.
        /// </summary>
        private string _oldFileContent = null;
        private string _newFileContent = null;
        private string _newFileName = null;
        private bool _commitDocumentTraceBeforeMerging = false;
        /// <summary>
        /// The only field that starts true; CommitDocumentTraceBeforeMerging starts false.
        /// </summary>
        private bool _fileNameMode = true;
        private string _fileFormat = null;
        private string _oldFileName = null;

        public MergeDocumentFileArgs() { }

        public string NewFileContent { get { return _newFileContent; } set { _newFileContent = value; } }
        public string OldFileName { get { return _oldFileName; } set { _oldFileName = value; } }
        public bool FileNameMode { get { return _fileNameMode; } set { _fileNameMode = value; } }

        /// <summary>
        /// GetFileFormat and z0zfk both read the same field as the FileFormat property, so a value
        /// set through FileFormat is what both return.
        /// </summary>
        internal string GetFileFormat() { return _fileFormat; }
        /// <summary>The file format (GetFileFormat).</summary>
        internal string z0zfk() { return _fileFormat; }
        public bool CommitDocumentTraceBeforeMerging { get { return _commitDocumentTraceBeforeMerging; } set { _commitDocumentTraceBeforeMerging = value; } }
        public string NewFileName { get { return _newFileName; } set { _newFileName = value; } }
        public string OldFileContent { get { return _oldFileContent; } set { _oldFileContent = value; } }
        public string FileFormat { get { return _fileFormat; } set { _fileFormat = value; } }
    }
}

namespace RenraNia.Writer.Controls.Web
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MergeDocumentArgs
    {
        /// <summary>
        /// No initializers: strings start null and both permission levels start at 0, so an unset
        /// level cannot be told apart from one set to 0.
        /// </summary>
        private string _newUserID;
        private string _oldUserName;
        private string _oldUserID;
        private int _oldPermissionLevel;
        private string _clientOptions;
        private string _newUserName;
        private int _newPermissionLevel;
        private string _oldClientName;
        private string _newClientName;
        private string _newSaveTime;
        private string _oldSaveTime;

        public string OldClientName { get { return _oldClientName; } set { _oldClientName = value; } }
        public int OldPermissionLevel { get { return _oldPermissionLevel; } set { _oldPermissionLevel = value; } }
        public string NewUserID { get { return _newUserID; } set { _newUserID = value; } }
        public string OldUserName { get { return _oldUserName; } set { _oldUserName = value; } }
        public string NewClientName { get { return _newClientName; } set { _newClientName = value; } }
        public string OldSaveTime { get { return _oldSaveTime; } set { _oldSaveTime = value; } }
        public string OldUserID { get { return _oldUserID; } set { _oldUserID = value; } }
        public string NewSaveTime { get { return _newSaveTime; } set { _newSaveTime = value; } }
        public int NewPermissionLevel { get { return _newPermissionLevel; } set { _newPermissionLevel = value; } }
        public string ClientOptions { get { return _clientOptions; } set { _clientOptions = value; } }
        public string NewUserName { get { return _newUserName; } set { _newUserName = value; } }
    }
}
