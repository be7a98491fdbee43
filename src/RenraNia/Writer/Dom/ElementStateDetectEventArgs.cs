/*
 * A mutable set of inputs and outcomes for checking an element's state. The target element, a
 * content switch, access flags, a protected reason and a nesting marker all sit in public
 * properties. Each property has a fixed starting value: Result, SetMessage and
 * ResetLastContentProtectedInfo start true, the other flags start false, and references start
 * null. ParentArgs can point at another instance, and Clone gives a shallow copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    [ComVisible(false)]
    public class ElementStateDetectEventArgs
    {
        private String _Message = null;
        public String Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private Boolean _ForContent = false;
        public Boolean ForContent
        {
            get { return _ForContent; }
            set { _ForContent = value; }
        }

        private XTextElement _Element = null;
        public XTextElement Element
        {
            get { return _Element; }
            set { _Element = value; }
        }

        private Boolean _ResetLastContentProtectedInfo = true;
        public Boolean ResetLastContentProtectedInfo
        {
            get { return _ResetLastContentProtectedInfo; }
            set { _ResetLastContentProtectedInfo = value; }
        }

        private Boolean _SetMessage = true;
        public Boolean SetMessage
        {
            get { return _SetMessage; }
            set { _SetMessage = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ElementStateDetectEventArgs Clone()
        {
            // MemberwiseClone makes a shallow copy: the clone shares the same Element and
            // ParentArgs objects, while the Boolean, flag and reason values are copied.
            return (ElementStateDetectEventArgs)MemberwiseClone();
        }

        private DomAccessFlags _Flags = DomAccessFlags.None;
        public DomAccessFlags Flags
        {
            get { return _Flags; }
            set { _Flags = value; }
        }

        /// <summary>
        /// Result starts true, so a new instance reports a positive outcome until something sets it
        /// to false.
        /// </summary>
        private Boolean _Result = true;
        public Boolean Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private zzz.z0ZzZzaqj _ProtectedReason = zzz.z0ZzZzaqj.z0ogj;
        public zzz.z0ZzZzaqj ProtectedReason
        {
            get { return _ProtectedReason; }
            set { _ProtectedReason = value; }
        }

        private Boolean _InnerDetecting = false;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Boolean InnerDetecting
        {
            get { return _InnerDetecting; }
            set { _InnerDetecting = value; }
        }

        /// <summary>
        /// Links to another instance of this type, which allows a chain of args; Clone copies this
        /// reference rather than the parent object.
        /// </summary>
        private ElementStateDetectEventArgs _ParentArgs = null;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ElementStateDetectEventArgs ParentArgs
        {
            get { return _ParentArgs; }
            set { _ParentArgs = value; }
        }
    }
}
