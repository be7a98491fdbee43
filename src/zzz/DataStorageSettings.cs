/*
 * Holds configuration values with default fields and get/set method pairs: data keep days defaults
 * to 0, auth keep days to 5, and the DES key and file name id default to null. Nothing here reads
 * or checks the values; each setter overwrites its field and each getter returns the field
 * unchanged.
 */
using System.Web;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataStorageSettings
    {
        public DataStorageSettings()
        {
        }
        /// <summary>
        /// Defaults to 5 for a new instance until SetAuthKeepDays replaces it.
        /// </summary>
        private int _authKeepDays = 5;
        [System.Runtime.CompilerServices.SpecialName]
        public void SetDesKey(string value)
        {
            _desKey = value;
        }
        /// <summary>
        /// Returns the same field as GetFileNameId but is visible only inside the assembly.
        /// </summary>
        internal string GetFileNameIdInternal()
        {
            return _fileNameId;
        }
        /// <summary>
        /// Defaults to 0 until SetDataKeepDays replaces it.
        /// </summary>
        private int _dataKeepDays = 0;
#pragma warning disable 414
        /// <summary>
        /// Stays null until SetFileNameId is called, so callers of either getter must handle null.
        /// </summary>
        private string _fileNameId = null;
        [System.Runtime.CompilerServices.SpecialName]
        public void SetFileNameId(string value)
        {
            _fileNameId = value;
        }
        private string _desKey = null;
        [System.Runtime.CompilerServices.SpecialName]
        public int GetDataKeepDays()
        {
            return _dataKeepDays;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetDataKeepDays(int value)
        {
            _dataKeepDays = value;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int GetAuthKeepDays()
        {
            return _authKeepDays;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void SetAuthKeepDays(int value)
        {
            _authKeepDays = value;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public string GetDesKey()
        {
            return _desKey;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public string GetFileNameId()
        {
            return _fileNameId;
        }
    }
}
