/*
 * Holds the question and answer of a check on whether an element may be inserted into a container
 * at an index. Element, ElementType, Container and Index are read-only here and expose their
 * fields, while Flags, Result, Message and SetMessage can be both read and written by whoever
 * handles the check.
 */
using RenraNia.Common;
using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The same GUID is given to both Guid and the first argument of ComClass, so COM sees one
    /// class identity; ComDefaultInterface names the interface COM clients get by default.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C26BF7C1-77E3-49B2-94E7-1FD7843FE6CE")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass("C26BF7C1-77E3-49B2-94E7-1FD7843FE6CE", "516F05E8-587A-41B4-8DB4-E219BDE0228C")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.ICanInsertElementEventArgs))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [DCPublishAPI]
    public class CanInsertElementEventArgs :RenraNia.ComInterfaces.ICanInsertElementEventArgs
    {

        /// <summary>
        /// Result starts as false, so unless a handler sets it the answer read back is false.
        /// </summary>
        private bool _Result = false;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        private string _Message = null;

        System.Type _ElementType = null;
        /// <summary>
        /// No initializer, so Flags holds the enum's zero value until it is assigned.
        /// </summary>
        DomAccessFlags _Flags;
        XTextContainerElement _Container = null;
        /// <summary>
        /// Index starts at 0 and ElementType, Container and Element start as null.
        /// </summary>
        int _Index = 0;
        XTextElement _Element = null;
        [DCPublishAPI]
        public XTextElement Element
        {
            get { return _Element; }
        }
        [DCPublishAPI]
        public XTextContainerElement Container
        {
            get { return _Container; }
        }

        [DCPublishAPI]
        public DomAccessFlags Flags
        {
            get { return _Flags; }
            set { _Flags = value; }
        }
        [DCPublishAPI]
        public int Index
        {
            get { return _Index; }
        }

        [DCPublishAPI]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// SetMessage starts false and is a separate flag from Message.
        /// </summary>
        private bool _SetMessage = false;
        [DCPublishAPI]
        public bool SetMessage
        {
            get { return _SetMessage; }
            set { _SetMessage = value; }
        }

        [DCPublishAPI]
        public System.Type ElementType
        {
            get { return _ElementType; }
        }
    }
}
