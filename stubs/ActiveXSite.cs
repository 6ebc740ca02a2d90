// Stand-in for the COM hosting that Windows gives an AxHost and Mono's AxHost lacks (GetOcx,
// AttachInterfaces, ConnectionPointCookie), and for the runtime's creation of a COM object's event
// provider. It joins the generated wrappers to the stand-in controls through their own members.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Stubs
{
    public static class ActiveXSite
    {
        private const BindingFlags NonPublicInstance = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Sets the host's ocx to the control, runs the host's CreateSink and advises the event
        /// multicaster it built on the control's connection point for the interface it implements.
        /// </summary>
        public static void Attach(AxHost host, object control)
        {
            Type type = host.GetType();
            type.GetField("ocx", NonPublicInstance).SetValue(host, control);
            type.GetMethod("CreateSink", NonPublicInstance).Invoke(host, null);
            object multicaster = type.GetField("eventMulticaster", NonPublicInstance).GetValue(host);
            Guid source = multicaster.GetType().GetInterfaces()[0].GUID;
            UCOMIConnectionPoint connectionPoint;
            ((UCOMIConnectionPointContainer)control).FindConnectionPoint(ref source, out connectionPoint);
            int cookie;
            connectionPoint.Advise(multicaster, out cookie);
        }

        /// <summary>
        /// Creates the provider that the _Event interface T names in its ComEventInterface, with
        /// the control as its connection point container, as the runtime does for `+=` on a COM object.
        /// </summary>
        public static T CreateEventProvider<T>(object container) where T : class
        {
            var events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(events.EventProvider, NonPublicInstance | BindingFlags.Public, null, new[] { container }, null);
        }
    }
}
