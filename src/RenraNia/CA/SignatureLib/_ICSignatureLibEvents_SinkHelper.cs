/*
 * Sink object for the events interface that adds no members of its own and only carries the cookie
 * returned by IConnectionPoint.Advise, which is the value needed later to Unadvise that same
 * connection.
 */
#pragma warning disable 1591

namespace RenraNia.CA.SignatureLib
{
    
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICSignatureLibEvents_SinkHelper : _ICSignatureLibEvents
    {
        
        /// <summary>
        /// This is the cookie value returned from IConnectionPoint.Advise
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        internal _ICSignatureLibEvents_SinkHelper() : 
                base()
        {
        }
    }
}

#pragma warning restore 1591
