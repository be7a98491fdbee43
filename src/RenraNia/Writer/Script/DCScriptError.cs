/*
 * Records one script failure: its message, the method and script text involved, whether it came
 * from compiling or from something else, when the record was made, and the engine and exception
 * behind it. A companion list turns its records into text, one formatted line per error. Engine
 * and Exception are dropped by both binary and XML serialization, and Time is dropped by XML
 * serialization only.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices ;
using System.Drawing.Design ; 
using System.Security.Permissions ;

using RenraNia.Writer.Data ;
using RenraNia.Printing ;
using RenraNia.Drawing ;
using RenraNia.Common ;
using RenraNia.Writer.Dom ;
using RenraNia.Writer.Dom.Undo ;
using RenraNia.Writer.Dom.Tables ;
using RenraNia.Writer.Controls ;
using RenraNia.Writer.Utility ;
using RenraNia.DocumentParser ;
using RenraNia.Writer.Script ;

namespace RenraNia.Writer.Script
{
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.ComVisible( false )]
    public class DCScriptError
    {
        /// <summary>
        /// Set to local time when the object is constructed. After XML deserialization, Time is the
        /// moment of loading, because the property is XmlIgnore'd and the field initializer runs
        /// again. After binary deserialization, the stored value is kept.
        /// </summary>
        private DateTime _Time = DateTime.Now;
        private string _Message = null;
        private string _MethodName = null;
        private string _ScriptText = null;
        /// <summary>
        /// Defaults to Compile, so a record whose Style is never set formats as a compile error in
        /// ToString.
        /// </summary>
        private DCScriptErrorStyle _Style = DCScriptErrorStyle.Compile;
        /// <summary>
        /// Neither serializer keeps this, so the exception is lost on any round trip. Message is
        /// the part that survives.
        /// </summary>
        [NonSerialized()]
        private System.Exception m_Exception = null;
        /// <summary>
        /// This is a runtime link only, so a deserialized record has a null Engine.
        /// </summary>
        [NonSerialized()]
        private IDocumentScriptEngine _Engine = null;

        public DCScriptError()
        {
        }

        /// <summary>
        /// Time
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public DateTime Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }

        /// <summary>
        /// Engine
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public IDocumentScriptEngine Engine
        {
            get
            {
                return this._Engine;
            }
            set
            {
                this._Engine = value;
            }
        }

        /// <summary>
        /// MethodName
        /// </summary>
        public string MethodName
        {
            get
            {
                return this._MethodName;
            }
            set
            {
                this._MethodName = value;
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
            }
        }

        /// <summary>
        /// Style
        /// </summary>
        public DCScriptErrorStyle Style
        {
            get
            {
                return this._Style;
            }
            set
            {
                this._Style = value;
            }
        }

        /// <summary>
        /// ScriptText
        /// </summary>
        public string ScriptText
        {
            get
            {
                return this._ScriptText;
            }
            set
            {
                this._ScriptText = value;
            }
        }

        public override string ToString()
        {
            // Picks the format string by Style: Compile uses one, and every other style uses the
            // other. Message fills the placeholder, and a null Message is rendered as empty text
            // by string.Format.
            if (this.Style == DCScriptErrorStyle.Compile)
            {
                return string.Format(zzz.z0ZzZzxdj.z0qqk(),this.Message);
            }
            else
            {
                return string.Format(zzz.z0ZzZzxdj.z0xsk(), this.Message);
            }
        }//public override string ToString()

        /// <summary>
        /// Exception
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Exception Exception
        {
            get
            {
                return m_Exception;
            }
            set
            {
                m_Exception = value;
            }
        }

    }

    #region public class DCScriptErrorList : List<DCScriptError>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class DCScriptErrorList : List<DCScriptError>
    {
        /// <summary>
        /// An empty list gives string.Empty. Otherwise each error's text is added with AppendLine,
        /// so two errors give two lines and the last one also ends in a newline.
        /// </summary>
        public override string ToString()
        {
            if (this.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                StringBuilder buffer = new StringBuilder();
                foreach (DCScriptError error in this)
                {
                    buffer.AppendLine(error.ToString());
                }
                return buffer.ToString();
            }
        }
    }
    #endregion
}
