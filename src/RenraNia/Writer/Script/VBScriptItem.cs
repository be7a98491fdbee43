/*
 * Holds one named piece of script code and the name of the method to call in it. Setting the code
 * normalizes it and forgets the method name, so the method name must be assigned after the code.
 * Instances can be serialized and shallow-copied.
 */
using System;
using System.ComponentModel;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 脚本项目
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class VBScriptItem
    {
        private string _ScriptMethodName = null;
        private string _Name = null;
        private string _ScriptText = null;

        public VBScriptItem()
        {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public VBScriptItem z0zfk()
        {
            // MemberwiseClone copies the three string references. Strings are immutable, so
            // changing the copy's properties leaves the original untouched.
            return (VBScriptItem)this.MemberwiseClone();
        }

        /// <summary>
        /// 脚本方法名称
        /// </summary>
        [zzz.z0ZzZzgmj( zzz.z0ZzZzfmj.String )]
        public string ScriptMethodName
        {
            get
            {
                return this._ScriptMethodName;
            }
            set
            {
                this._ScriptMethodName = value;
            }
        }

        /// <summary>
        /// Internal read of the same field as Name, with no extra logic.
        /// </summary>
        internal string z0ldk()
        {
            return this._Name;
        }

        /// <summary>
        /// Internal read of the same field as ScriptText, returning the already trimmed or null
        /// value.
        /// </summary>
        internal string z0kdk()
        {
            return this._ScriptText;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue( null )]
        [zzz.z0ZzZzgmj( zzz.z0ZzZzfmj.String )]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// 脚本代码文本
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [zzz.z0ZzZzgmj( zzz.z0ZzZzfmj.Text )]
        [DefaultValue( null )]
        public string ScriptText
        {
            get
            {
                return this._ScriptText;
            }
            set
            {
                this._ScriptText = value;
                // Trims surrounding whitespace and turns an all-blank result into null: "  Sub A
                // " is stored as "Sub A" and "   " as null. A null value stays null.
                if (this._ScriptText != null)
                {
                    this._ScriptText = this._ScriptText.Trim();
                    if (this._ScriptText.Length == 0)
                    {
                        this._ScriptText = null;
                    }
                }
                // Cleared on every assignment, even when the text is unchanged. ScriptMethodName
                // must therefore be set after ScriptText, or it ends up null.
                this._ScriptMethodName = null;
            }
        }
    }
}
