using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
namespace RenraNia.Writer
{
	/// <summary>
	/// Content validation event parameters
	/// </summary>
	[ComVisible( true )]
    [Guid("DA9464B8-8122-4491-9A9D-BF4C848AFEC1")]
	[Microsoft.VisualBasic.ComClass("DA9464B8-8122-4491-9A9D-BF4C848AFEC1", "449CBD6E-6383-4D0B-8F5D-6FD44067E790")]
	[ClassInterface( ClassInterfaceType.None ), ComDefaultInterface( typeof( ComInterfaces.IElementValidatingEventArgs ) )]	
	public  class ElementValidatingEventArgs 
		: ElementEventArgs, ComInterfaces.IElementValidatingEventArgs
	{
        /// <summary>
        /// Key of the global event template for list filtering (a missing pool value: the field's
        /// own name).
        /// </summary>
        public const string E_ELEMENT_PICKLIST_FILTER = "E_ELEMENT_PICKLIST_FILTER";

        /// <summary>
        /// Key of the global event template for check box selection changes (a missing pool value:
        /// the field's own name).
        /// </summary>
        public const string E_CHECKBOX_SELCHANGED = "E_CHECKBOX_SELCHANGED";

		/// <summary>
		/// Whether to cancel
		/// </summary>
		public bool Cancel
		{
			get { return _cancel;}
			set { _cancel = value;}
		}
        /// <summary>
        /// Defaults to false, so validation proceeds unless a handler sets it.
        /// </summary>
        private bool _cancel = false;

        /// <summary>
        /// Initialize object
        /// </summary>
        /// <param name="element"></param>
		public ElementValidatingEventArgs(RenraNia.Writer.Dom.XTextElement element) : base( element )
		{
		}

		/// <summary>
		/// Error message
		/// </summary>
		public string Message
		{
			get { return _message ;}
			set { _message = value ;}
		}

		/// <summary>
		/// Stays null unless a handler supplies a message.
		/// </summary>
		private string _message = null ;
		/// <summary>
		/// Verification result status
		/// </summary>
		public ElementValidatingState ResultState
		{
			get { return _resultState ;}
			set { _resultState = value ;}
		}
        /// <summary>
        /// Starts at Success, so a handler that does not touch it leaves the content valid.
        /// </summary>
        private ElementValidatingState _resultState = ElementValidatingState.Success;

		/// <summary>
		/// Validation result level
		/// </summary>
		public RenraNia.Common.ValueValidateLevel ResultLevel
		{
			get { return _resultLevel;}
			set { _resultLevel = value;}
		}
        /// <summary>
        /// Starts at Error while ResultState starts at Success. A handler that reports failure gets
        /// Error level unless it lowers the level.
        /// </summary>
        private RenraNia.Common.ValueValidateLevel _resultLevel = RenraNia.Common.ValueValidateLevel.Error;
    }
}
