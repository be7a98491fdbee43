/*
 * Holds the metadata kept with one draft: file name, title, user name, save time, automatic
 * deletion time and content length. Each value is a plain get/set property over a private field,
 * with no checks. DraftFileManager.SaveDraftFile fills SavedTime and ContentLength and writes this
 * object ahead of the draft content, and LoadDraftFileInfo reads it back from that header.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace RenraNia.Writer.Controls.Web
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCDraftFileInfo
    {
        public DateTime SavedTime
        {
            get
            {
                return _SavedTime;
            }
            set
            {
                _SavedTime = value;
            }
        }

        public DateTime AutoDeleteTime
        {
            get
            {
                return _AutoDeleteTime;
            }
            set
            {
                _AutoDeleteTime = value;
            }
        }

        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// A new instance has no names, a zero length, SavedTime at DateTime.MinValue and
        /// AutoDeleteTime at DateTime.MaxValue, so a time that was never set can be told apart by
        /// these extremes.
        /// </summary>
        public DCDraftFileInfo()
        {
            _FileName = null;
            _Title = null;
            _UserName = null;
            _SavedTime = DateTime.MinValue;
            _AutoDeleteTime = DateTime.MaxValue;
            _ContentLength = 0;
        }

        private string _Title;

        private DateTime _AutoDeleteTime;

        private string _UserName;

        private string _FileName;

        private int _ContentLength;

        private DateTime _SavedTime;

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

        /// <summary>
        /// SaveDraftFile sets this to the number of characters in the content string, not the
        /// number of bytes in the file, and to 0 when the content is null.
        /// </summary>
        public int ContentLength
        {
            get
            {
                return _ContentLength;
            }
            set
            {
                _ContentLength = value;
            }
        }
    }
}
