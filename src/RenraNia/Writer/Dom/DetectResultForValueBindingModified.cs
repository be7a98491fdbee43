/*
 * Records one value-binding difference that was found: the element, its XDataBinding, the value it
 * has now and the value it would take. Every property has only a getter that returns its field, so
 * the values come only through those fields.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using Microsoft.VisualBasic;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Valued binding changes detection results Description
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), DCPublishAPI, Guid("52097494-3A6F-46AB-8DA0-A4CE0FBBB88F"), ComDefaultInterface(typeof(IDetectResultForValueBindingModified)), ComVisible(true), ComClass("52097494-3A6F-46AB-8DA0-A4CE0FBBB88F", "04099AAE-3E03-4F64-88EA-E9F22FED98E1")]
    public partial class DetectResultForValueBindingModified : IDetectResultForValueBindingModified
    {
        /// <summary>
        /// No initializers, so each field is null until it is assigned.
        /// </summary>
        private string _CurrentValue;
        private XTextElement _Element;
        private string _NewValue;
        /// <summary>
        /// Binding gives the path and data source that the new value comes from, and the list's
        /// ToString reads both.
        /// </summary>
        private RenraNia.Writer.Data.XDataBinding _Binding;

        /// <summary>
        /// Current value/当前值
        /// </summary>
        public string CurrentValue
        {
            get
            {
                return this._CurrentValue;
            }
        }
        /// <summary>
        /// Element/元素
        /// </summary>
        public XTextElement Element
        {
            get
            {
                return this._Element;
            }
        }
        /// <summary>
        /// New value/新值
        /// </summary>
        public string NewValue
        {
            get
            {
                return this._NewValue;
            }
        }
        /// <summary>
        /// Binding/绑定信息
        /// </summary>
        public RenraNia.Writer.Data.XDataBinding Binding
        {
            get
            {
                return this._Binding;
            }
        }
    }
}
