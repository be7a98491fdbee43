/*
 * Holds a single alert message text for COM and .NET callers.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer;
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Common;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object through ISystemAlertInfo.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F282869A-E275-4B5B-9440-2F0B8DFAD6DE")]
    [ComDefaultInterface(typeof(ISystemAlertInfo))]
    [Microsoft.VisualBasic.ComClass("F282869A-E275-4B5B-9440-2F0B8DFAD6DE", "AE1A9ED0-0194-4A97-A116-5A4A508995DD")]
    public class SystemAlertInfo : ISystemAlertInfo
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        private string m_Message = null;
        /// <summary>
        /// Message starts null and is filled only through its setter.
        /// </summary>
        public SystemAlertInfo()
        {
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                // Any string is stored unchanged, with no validation.
                m_Message = value;
            }
        }
    }
}
