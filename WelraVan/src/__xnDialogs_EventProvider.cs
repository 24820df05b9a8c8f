using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace WelraVan
{
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)] 
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    internal sealed class __xnDialogs_EventProvider : global::WelraVan.__xnDialogs_Event, IDisposable
    {
        // Constructor
        public __xnDialogs_EventProvider(Object ConnectionPointContainer)
        {
            // The cast throws at construction if the object is not an IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        // The Guid corresponds to the IID of the connection point interface
        // the sink is calling on.
        void Init()
        {
            // Same IID as __xnDialogs; all seven events share this one connection point.
            Guid pIID = typeof(global::WelraVan.__xnDialogs).GUID;

            m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every add_ on this provider advises a fresh sink with just one delegate set, so the COM
        /// source calls every sink for every event and the other sinks ignore it.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler NewDelegate)
        {
            lock (this)
            {
                // The first add of any of the seven events creates the shared connection point and
                // list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                // If Advise throws, the sink is dropped and the list is left unchanged.
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_WMCommandDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        // The match checks only the WMCommand delegate, so a sink made for another
                        // event is never removed here.
                        if (pSinkObject.m_WMCommandDelegate != null && pSinkObject.m_WMCommandDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
                            // nCount is the size before removal; when it was 1 the shared list is
                            // empty, so the connection point is released for every event, and the
                            // next add of any event calls Init again.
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
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_InitDialogDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        // Matching uses delegate equality: same method and same target.
                        if (pSinkObject.m_InitDialogDelegate != null && pSinkObject.m_InitDialogDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        public void add_FileChange(__xnDialogs_FileChangeEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_FileChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        if (pSinkObject.m_FileChangeDelegate != null && pSinkObject.m_FileChangeDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_FolderChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        if (pSinkObject.m_FolderChangeDelegate != null && pSinkObject.m_FolderChangeDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_DialogOKDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        if (pSinkObject.m_DialogOKDelegate != null && pSinkObject.m_DialogOKDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_TypeChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        if (pSinkObject.m_TypeChangeDelegate != null && pSinkObject.m_TypeChangeDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::WelraVan.__xnDialogs_SinkHelper pSinkObject = new global::WelraVan.__xnDialogs_SinkHelper();

                Int32 nCookie;
                m_ConnectionPoint.Advise(pSinkObject, out nCookie);
                pSinkObject.m_dwCookie = nCookie;
                pSinkObject.m_DialogCloseDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(pSinkObject);
            }
        }
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler RemoveDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    global::WelraVan.__xnDialogs_SinkHelper pSinkObject;

                    Int32 nIndex = 0;
                    Int32 nCount = m_aEventSinkHelpers.Count;

                    while (nIndex < nCount)
                    {
                        pSinkObject = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[nIndex];

                        if (pSinkObject.m_DialogCloseDelegate != null && pSinkObject.m_DialogCloseDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkObject.m_dwCookie);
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
        /// Finalization is suppressed only; connected sinks stay advised until their handlers are
        /// removed.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
