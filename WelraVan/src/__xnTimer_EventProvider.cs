using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace WelraVan
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)] 
    internal sealed class __xnTimer_EventProvider : global::WelraVan.__xnTimer_Event, IDisposable
    {
        // Constructor
        public __xnTimer_EventProvider(Object ConnectionPointContainer)
        {
            // The cast throws InvalidCastException at construction if the object does not
            // implement IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        // The Guid corresponds to the IID of the connection point interface
        // the sink is calling on.
        void Init()
        {
            // Same IID as the Guid on __xnTimer.
            Guid pIID = typeof(global::WelraVan.__xnTimer).GUID;

            // This is called lazily from the first add_, so the COM object is not asked for a
            // connection point until someone subscribes.
            m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnTimer(__xnTimer_OnTimerEventHandler NewDelegate)
        {
            // Adds and removes lock on the provider itself, so connection-point setup, Advise and
            // list updates are never interleaved between threads.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each subscribed delegate gets its own sink and cookie, so two handlers mean two
                // separate Advise connections.
                global::WelraVan.__xnTimer_SinkHelper pSinkObject = new global::WelraVan.__xnTimer_SinkHelper();

                Int32 nCookie;
                // Advise comes first; if it throws, the sink is never added to the list, so the
                // list holds only connected sinks.
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_OnTimerDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler RemoveDelegate)
        {
            lock (this)
            {
                // A null list means nothing was ever added or the last handler was removed, so
                // removal is a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnTimer_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnTimer_SinkHelper)m_aEventSinkHelpers[nIndex];

                        // Only the first sink whose delegate equals RemoveDelegate is removed; a
                        // delegate added twice needs two removals.
                        if (pSinkObject.m_OnTimerDelegate != null && pSinkObject.m_OnTimerDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
                            // nCount was taken before RemoveAt, so a value of 1 means the list is
                            // now empty and the connection point is released; a later add calls
                            // Init again.
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex += 1;
                    }
                }
            }
        }

        // We'll have one connection point per event interface that this class
        // will provide a sink for.
        IConnectionPoint m_ConnectionPoint;
		
		// We use a standard .NET ArrayList to keep track of our event sink helpers.
		ArrayList m_aEventSinkHelpers;
		
        // Used to store the IConnectionPointContainer as passed into our constructor.
		// Used later at Init() time to retrieve IConnectionPoint interfaces from the ConnectionPointContainer.
        IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Only suppresses finalization; it does not unadvise sinks or release the connection
        /// point.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
