/*
 * Holds a single localization setting, whether whitespace width uses the older calculation, and
 * exposes it to COM through ILocalConfig and to cloning through ICloneable. The public property
 * and both internal setters write the same field, so any of them can change the setting a later
 * reader sees.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    #region LocalConfig

    /// <summary>
    /// 全局本地化环境配置
    /// </summary>
    [ComClass( "00012345-6789-ABCD-EF01-23456789009F" ,
        "BE183319-C54A-4B39-97C4-2D38075CBF77" )]
    [Guid( "00012345-6789-ABCD-EF01-23456789009F" )]
    [System.Runtime.InteropServices.ClassInterface( ClassInterfaceType.None )]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute( typeof( RenraNia.ComInterfaces.ILocalConfig ) )]
    [ComVisible( true )]
    [RenraNia.Common.DCPublishAPI()] 
    [Serializable()]
    public class LocalConfig : RenraNia.ComInterfaces.ILocalConfig , ICloneable 
    {
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns>克隆出来的对象</returns>
        public LocalConfig Clone()
        {
            // MemberwiseClone gives a shallow copy, and the only field is a bool, so the copy's
            // setting can change without touching the original.
            return ( LocalConfig ) this.MemberwiseClone();
        }

        #region ICloneable 成员

        object ICloneable.Clone()
        {
            // Makes the same shallow copy as the public Clone, returned as object for ICloneable
            // callers.
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// 计算空白字符宽度时是否使用旧的宽度计算方式
        /// </summary>
        [DefaultValue(false)]
        public bool OldWhitespaceWidth
        {
            get
            {
                return this._OldWhitespaceWidth;
            }
            set
            {
                this._OldWhitespaceWidth = value;
            }
        }
        /// <summary>
        /// False unless set, which matches the DefaultValue(false) on the property.
        /// </summary>
        private bool _OldWhitespaceWidth = false;
        internal void SetOldWhitespaceWidth( bool value )
        {
            this._OldWhitespaceWidth = value;
        }

        /// <summary>
        /// Sets OldWhitespaceWidth (SetOldWhitespaceWidth under the name the document reader uses).
        /// </summary>
        internal void z0zfk( bool value )
        {
            this._OldWhitespaceWidth = value;
        }
    }

    #endregion // LocalConfig
}
