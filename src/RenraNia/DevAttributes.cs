using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenraNia
{
    /// <summary>
    /// This attribute is used to specify the development log of the class
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    [ComVisible(false)]
    public sealed class DevLogAttribute : Attribute
    {
        /// <summary>
        /// 需求编号
        /// </summary>
        private string _JiraID;
        /// <summary>
        /// JIRA 需求编号
        /// </summary>
        public string JiraID
        {
            // AllowMultiple is true, so one member may carry several of these; read them all, not
            // only the first.
            get { return _JiraID; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string _Author;
        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string Author
        {
            get { return _Author; }
        }

        /// <summary>
        /// 修改说明
        /// </summary>
        private string _Description;

        /// <summary>
        /// 修改说明
        /// </summary>
        public string Description
        {
            get { return _Description; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime _Time;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Time
        {
            get { return _Time; }
        }

        /// <summary>
        /// Creates a log entry.
        /// </summary>
        /// <param name="time">date of the change (yyyy-M-d)</param>
        /// <param name="author">who made it</param>
        /// <param name="jiraID">request number, may be empty</param>
        /// <param name="description">what was changed</param>
        public DevLogAttribute(string time, string author, string jiraID, string description)
        {
            DateTime.TryParse(time, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _Time);
            _Author = author;
            _JiraID = jiraID;
            _Description = description;
        }
    }

    /// <summary>
    /// This attribute is used to specify that the class use DevAPI
    /// </summary>
    [AttributeUsage( AttributeTargets.All , AllowMultiple = false)]
    [ComVisible( false )]
    public sealed class DevAPIAttribute : Attribute
    {
        private string _Name = null;
        private string _Description = null;
        private DateTime _CreationTime = DateTime.MinValue;

        public DateTime CreationTime
        {
            get 
            { 
                return _CreationTime; 
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
        }
        /// <param name="strCreationTime">日期</param>
        /// <param name="strName">名称</param>
        /// <param name="strDescription">说明</param>
        public DevAPIAttribute(string strCreationTime ,string strName , string strDescription )
        {
            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // read. Attribute constructors run when the attribute is read by reflection, so a bad
            // date fails there, not when the code is built.
            this._CreationTime = DateTime.Parse(strCreationTime);
                this._Name = strName;
                this._Description = strDescription;
        }
        /// <summary>
        /// Same date rules as the three-argument constructor; Description stays null.
        /// </summary>
        public DevAPIAttribute(string strCreationTime, string strName)
        {
            this._CreationTime = DateTime.Parse(strCreationTime);
                this._Name = strName;
        }
    }
}
