/*
 * Wraps a COM object that implements IConnectionPointContainer so the events interface can be
 * found on it. The constructor only stores the cast container. Init looks up the connection point
 * for the events interface and creates the list for connected sinks. Until Init runs,
 * m_ConnectionPoint and m_aEventSinkHelpers both stay null. Dispose does nothing, so nothing held
 * here is released through it.
 */
#pragma warning disable 1591

namespace RenraNia.CA.SignatureLib
{
    
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    internal  sealed class _ICSignatureLibEvents_EventProvider : _ICSignatureLibEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Reference to the IConnectionPointContainer that contains the connection
        /// point object we represent.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Collection of the sinks currently connected to this source.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The connection point that represents the source interface.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Initialize an EventProvider to handle a Source object. The event provider
        /// can use the provided IConnectionPointContainer to find the specific
        /// IConnectionPoint object that represents the source interface. Once
        /// the corresponding IConnectionPoint object is found the event provider can
        /// use it to manage connections and send events.
        /// </summary>
        private void Init()
        {
            // Locate the IConnectionPoint requested.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pt = null;
            // The Guid(byte[]) constructor throws unless the array is exactly 16 bytes long, so
            // this buffer size must stay at 16.
            byte[] guidBytes = new byte[16];
            global::zzz.z0ZzZzpvg.z0zfk(guidBytes, global::zzz.z0ZzZznvg.z0zfk(global::zzz.z0ZzZzmvg.z0pxk), global::zzz.z0ZzZzmvg.z0jek);
            global::System.Guid tempGuid = new global::System.Guid(guidBytes);
            // COM interop turns a failed lookup into an exception, so if the container does not
            // expose this interface ID neither field below is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out pt);
            this.m_ConnectionPoint = pt;
            // Keep a collection of the sinks currently connected to this source.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public _ICSignatureLibEvents_EventProvider(object obj1) : 
                base()
        {
            // The cast throws InvalidCastException for an object that is not an
            // IConnectionPointContainer, but a null obj1 passes here and only fails once Init
            // calls through the field.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj1));
        }
        
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
        }
    }
}

#pragma warning restore 1591
