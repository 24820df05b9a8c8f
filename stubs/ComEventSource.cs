// Stand-in for a COM object that raises the events of one source interface (__xnTimer, __xnDialogs
// or __cptTimeSurveyQty), and for the COM runtime's part in hooking a caller's handlers to it. The
// real objects are Windows COM servers that are not part of this repository, and there is no COM
// runtime here: this object serves the connection point itself and calls the sinks by DispId.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Type m_SourceInterface;
        // Keyed by cookie, and cookies only grow, so the sinks stay in the order they were advised.
        readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        int m_LastCookie;

        public ComEventSource(Type sourceInterface)
        {
            m_SourceInterface = sourceInterface;
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Connections => m_Sinks.Count;

        /// <summary>
        /// The runtime's part: builds the event provider named by T's ComEventInterface attribute on
        /// this object, as the runtime does when a handler is added through a COM object's events.
        /// </summary>
        public T Events<T>()
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>
        /// Calls the source method with this DispId on every sink, as IDispatch::Invoke would, and
        /// returns args holding what the sinks wrote to by-ref arguments.
        /// </summary>
        public object[] Raise(int dispId, params object[] args)
        {
            MethodInfo method = m_SourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
            foreach (object sink in m_Sinks.Values.ToArray())
            {
                method.Invoke(sink, args);
            }
            return args;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_SourceInterface.GUID)
            {
                throw new COMException("No connection point for this IID.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!m_SourceInterface.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement the source interface.", CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink has this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
