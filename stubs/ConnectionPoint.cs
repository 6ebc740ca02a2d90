// Stand-in for a COM control's connection point and its container (IConnectionPointContainer,
// IConnectionPoint) for one source interface T: there is no COM on this machine. Raise is how a
// stand-in control fires an event to every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs
{
    public class ConnectionPoint<T> : UCOMIConnectionPointContainer, UCOMIConnectionPoint where T : class
    {
        private readonly Dictionary<int, T> sinks = new Dictionary<int, T>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(T).GUID)
            {
                // CONNECT_E_NOCONNECTION, as a COM control answers for an interface it does not source.
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (T)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        /// <summary>Runs the action on every advised sink, as the control does to fire an event.</summary>
        public void Raise(Action<T> action)
        {
            foreach (T sink in new List<T>(sinks.Values))
            {
                action(sink);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotSupportedException(); }

        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
