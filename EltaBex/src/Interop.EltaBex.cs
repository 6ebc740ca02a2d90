/*
 * Binds a COM viewer component to .NET: IWcViewer and WcViewerClass carry its properties and
 * commands by DispId, _IWcViewerEvents is the dispatch interface through which the component
 * raises events, and _IWcViewerEvents_Event presents those as ordinary .NET events. Subscribing to
 * an event on a WcViewer goes, through ComEventInterfaceAttribute, to
 * _IWcViewerEvents_EventProvider, whose add method advises a new _IWcViewerEvents_SinkHelper on
 * the component's connection point and stores the handler in it. When the component fires an
 * event, it calls the matching sink method by DispId, and the sink invokes its stored delegate if
 * one is set. The provider's sink list and connection point are the shared state. Unsubscribing or
 * finalizing the provider unadvises sinks by their cookies and finally releases the connection
 * point.
 */
namespace EltaBex
{
    /// <summary>
    /// Event sink for the viewer's _IWcViewerEvents source interface. The component calls these
    /// methods, and each one forwards to the matching delegate field. ClassInterfaceType.None means
    /// only the interface is exposed to COM, so dispatch goes by the DispIds on _IWcViewerEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWcViewerEvents_SinkHelper : _IWcViewerEvents
    {
        /// <summary>
        /// Each delegate field is public and holds at most one handler chain per event. Whatever
        /// code attaches the sink sets and clears these fields directly.
        /// </summary>
        public _IWcViewerEvents_OnHideSuperEventHandler m_OnHideSuperDelegate;

        /// <summary>
        /// The provider sets exactly one of these seven fields on each sink it creates, so on any
        /// one sink the other six stay null and their events are dropped by the null checks in the
        /// methods below.
        /// </summary>
        public _IWcViewerEvents_OnSuperModeChangedEventHandler m_OnSuperModeChangedDelegate;

        /// <summary>
        /// remove_OnRButtonDown recognizes a sink made by add_OnRButtonDown only by this field
        /// being non-null and equal to the handler, so code that assigns it directly changes what
        /// removal matches.
        /// </summary>
        public _IWcViewerEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;

        public _IWcViewerEvents_OnResizeEventHandler m_OnResizeDelegate;

        /// <summary>
        /// Holds the handler that receives image length and timestamp, in that order, as
        /// OnReceivedImage gets them from the component.
        /// </summary>
        public _IWcViewerEvents_OnReceivedImageEventHandler m_OnReceivedImageDelegate;

        public _IWcViewerEvents_OnFinishedReceivingEventHandler m_OnFinishedReceivingDelegate;

        /// <summary>
        /// Set only by add_OnConnectionStatusChanged, which writes it after Advise has already
        /// returned, so the sink is live on the connection point for a moment before its delegate
        /// is set.
        /// </summary>
        public _IWcViewerEvents_OnConnectionStatusChangedEventHandler m_OnConnectionStatusChangedDelegate;

        /// <summary>
        /// Cookie from the connection point, used to identify this sink when it is detached again.
        /// It starts at 0 in the constructor and is never set in this file.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Reached through _IWcViewerEvents with DispId 7. bHideSuper is a COM int flag and is
        /// passed straight through without being turned into a bool.
        /// </summary>
        public void OnHideSuper(int bHideSuper)
        {
            // A null delegate means no managed handler is attached. The event is then dropped
            // silently instead of throwing back into the component.
            if (m_OnHideSuperDelegate != null)
            {
                // Nothing here catches exceptions, so an exception thrown by the handler
                // propagates out of this method to the component's call.
                m_OnHideSuperDelegate(bHideSuper);
            }
        }

        /// <summary>
        /// DispId 6 on _IWcViewerEvents. bSuper arrives as an int and is not reduced to 0 or 1
        /// before the handler sees it.
        /// </summary>
        public void OnSuperModeChanged(int bSuper)
        {
            if (m_OnSuperModeChangedDelegate != null)
            {
                m_OnSuperModeChangedDelegate(bSuper);
            }
        }

        /// <summary>
        /// The only event with no arguments, so a handler learns only that it fired, with no
        /// position or state attached.
        /// </summary>
        public void OnRButtonDown()
        {
            if (m_OnRButtonDownDelegate != null)
            {
                m_OnRButtonDownDelegate();
            }
        }

        /// <summary>
        /// Takes the new width and height. They are forwarded as is, so zero or negative sizes
        /// reach the handler unfiltered.
        /// </summary>
        public void OnResize(int iNewWidth, int iNewHeight)
        {
            if (m_OnResizeDelegate != null)
            {
                m_OnResizeDelegate(iNewWidth, iNewHeight);
            }
        }

        /// <summary>
        /// Takes the image length and a timestamp. The values are passed through unchanged, with no
        /// check on range or sign.
        /// </summary>
        public void OnReceivedImage(int iImageLen, int tTimeStamp)
        {
            if (m_OnReceivedImageDelegate != null)
            {
                m_OnReceivedImageDelegate(iImageLen, tTimeStamp);
            }
        }

        /// <summary>
        /// iErrCode is forwarded raw. No meaning is attached here to zero or nonzero values; the
        /// handler must interpret it.
        /// </summary>
        public void OnFinishedReceiving(int iErrCode)
        {
            if (m_OnFinishedReceivingDelegate != null)
            {
                m_OnFinishedReceivingDelegate(iErrCode);
            }
        }

        /// <summary>
        /// iStatusCode is forwarded raw, with no mapping to an enum or range check.
        /// </summary>
        public void OnConnectionStatusChanged(int iStatusCode)
        {
            if (m_OnConnectionStatusChangedDelegate != null)
            {
                m_OnConnectionStatusChangedDelegate(iStatusCode);
            }
        }

        /// <summary>
        /// Internal constructor, so only code in this assembly can create sinks. Every delegate
        /// starts null, which means every event is ignored until a handler is assigned.
        /// </summary>
        internal _IWcViewerEvents_SinkHelper()
        {
            // The cookie stays 0 until an add_ method writes the value returned by Advise, and
            // that happens before the sink is put in the provider's list, so every listed sink
            // carries a real cookie.
            this.m_dwCookie = 0;
            this.m_OnHideSuperDelegate = null;
            this.m_OnSuperModeChangedDelegate = null;
            this.m_OnRButtonDownDelegate = null;
            this.m_OnResizeDelegate = null;
            this.m_OnReceivedImageDelegate = null;
            this.m_OnFinishedReceivingDelegate = null;
            this.m_OnConnectionStatusChangedDelegate = null;
        }
    }

    /// <summary>
    /// The handler delegates are hidden from COM and the type library. They exist only so managed
    /// callers can subscribe; the component never sees them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnConnectionStatusChangedEventHandler(int iStatusCode);

    /// <summary>
    /// Signature must match OnFinishedReceiving on _IWcViewerEvents and on the sink, since the sink
    /// passes its argument straight into this delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnFinishedReceivingEventHandler(int iErrCode);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnHideSuperEventHandler(int bHideSuper);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnRButtonDownEventHandler();

    /// <summary>
    /// Parameter order mirrors OnReceivedImage on the source interface, length first and timestamp
    /// second; the sink passes them positionally.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnReceivedImageEventHandler(int iImageLen, int tTimeStamp);

    /// <summary>
    /// Width comes before height here, matching OnResize on the source interface and on the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnResizeEventHandler(int iNewWidth, int iNewHeight);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IWcViewerEvents_OnSuperModeChangedEventHandler(int bSuper);

    /// <summary>
    /// Dual interface, so members can be called through the vtable or through IDispatch by DispId.
    /// DispIds 7 to 11 must stay in step with the component's type library. Methods must not be
    /// reordered, because the vtable layout follows the declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("9D39223D-AE8E-11D4-8FD3-00D0B7730277")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IWcViewer
    {
        /// <summary>
        /// DispIds 1 to 21 on this interface form one sequence shared by properties and methods, so
        /// a new member needs an id not yet used here and in the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int AppName
        {
            // InternalCall with no body: the runtime supplies the implementation and forwards each
            // get or set to the component object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Strings cross to COM as BSTR by default, so a null passed to the setter reaches the
        /// component as a null BSTR rather than an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string UserName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Age
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string TargetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string RoomName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Token has only a setter, so managed code can write it but cannot read it back through
        /// this interface. Server and Cobrand are declared the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string Token
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Declared void, so no receiving or paused state comes back through this signature even
        /// though the name reads as a query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void IsReceiving();

        /// <summary>
        /// Receive, Abort, IsReceiving, IsPaused and Pause all return void, so under default
        /// interop rules a failure HRESULT from the component surfaces as a COMException rather
        /// than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Receive();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Abort();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void IsPaused();

        /// <summary>
        /// bPause is a COM-style int flag, not a bool. Nonzero presumably requests a pause and zero
        /// a resume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Pause([System.Runtime.InteropServices.InAttribute] int bPause);

        /// <summary>
        /// CountryCode takes DispId 12, right after the methods, because the numbering runs on
        /// across both properties and methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string CountryCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Width and Height declare only getters, so size cannot be set through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int Width
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int Height
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int Zoom
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int ISP
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string Server
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// FrameRate and Bandwidth are single-precision floats, the only members here that are
        /// neither int nor string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        float FrameRate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        float Bandwidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Peer2Peer is a read-only int; no setter is declared, so it can only be queried.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int Peer2Peer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string Cobrand
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Coclass wrapper. The runtime creates the component from its class GUID, and
    /// ComSourceInterfaces links _IWcViewerEvents as the source of events. The doubled \0
    /// terminates the list of source interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("EltaBex._IWcViewerEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("9D39223E-AE8E-11D4-8FD3-00D0B7730277")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WcViewerClass : IWcViewer, WcViewer, _IWcViewerEvents_Event
    {
        /// <summary>
        /// The extern members keep the same DispIds as IWcViewer, so calls made on the class reach
        /// the same component methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int AppName
        {
            // The class accessors are InternalCall externs as on the interface, so WcViewerClass
            // has no managed logic and every access reaches the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string UserName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int Age
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern string TargetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern string RoomName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern string Token
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Each extern method carries the same DispId as its IWcViewer counterpart; a mismatch
        /// would send a call on the class to a different component method than the same call on the
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void IsReceiving();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Receive();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Abort();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void IsPaused();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Pause([System.Runtime.InteropServices.InAttribute] int bPause);

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern string CountryCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int Width
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int Height
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int Zoom
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int ISP
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string Server
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern float FrameRate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern float Bandwidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int Peer2Peer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern string Cobrand
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// These extern events have no managed body. The runtime uses ComEventInterfaceAttribute on
        /// _IWcViewerEvents_Event to route their add and remove to _IWcViewerEvents_EventProvider.
        /// </summary>
        public virtual extern event _IWcViewerEvents_OnConnectionStatusChangedEventHandler OnConnectionStatusChanged;

        public virtual extern event _IWcViewerEvents_OnFinishedReceivingEventHandler OnFinishedReceiving;

        public virtual extern event _IWcViewerEvents_OnReceivedImageEventHandler OnReceivedImage;

        public virtual extern event _IWcViewerEvents_OnResizeEventHandler OnResize;

        public virtual extern event _IWcViewerEvents_OnRButtonDownEventHandler OnRButtonDown;

        public virtual extern event _IWcViewerEvents_OnSuperModeChangedEventHandler OnSuperModeChanged;

        /// <summary>
        /// Each of the seven events on the class corresponds by name to one method on
        /// _IWcViewerEvents and one delegate field on the sink helper.
        /// </summary>
        public virtual extern event _IWcViewerEvents_OnHideSuperEventHandler OnHideSuper;
    }

    /// <summary>
    /// Pure dispatch interface. The component fires events by DispId through IDispatch::Invoke, not
    /// by vtable slot, so changing DispIds 1 to 7 breaks event delivery.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("9D39223F-AE8E-11D4-8FD3-00D0B7730277")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IWcViewerEvents
    {
        /// <summary>
        /// _IWcViewerEvents_SinkHelper implements these seven methods, so each DispId here lands on
        /// the sink method of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnConnectionStatusChanged(int iStatusCode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnFinishedReceiving(int iErrCode);

        /// <summary>
        /// Dispatch arguments are matched by position, so swapping iImageLen and tTimeStamp in this
        /// declaration would swap them in every handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnReceivedImage(int iImageLen, int tTimeStamp);

        /// <summary>
        /// Same positional rule as OnReceivedImage: width first, height second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnResize(int iNewWidth, int iNewHeight);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnRButtonDown();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnSuperModeChanged(int bSuper);

        /// <summary>
        /// DispId 7 is reused here for OnHideSuper. This does not clash with IsReceiving, because
        /// the two belong to different interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnHideSuper(int bHideSuper);
    }

    /// <summary>
    /// Shares its GUID with IWcViewer, so casting the component to WcViewer asks for the same
    /// interface. CoClassAttribute lets code write new WcViewer() and get a WcViewerClass instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("9D39223D-AE8E-11D4-8FD3-00D0B7730277")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(WcViewerClass))]
    public interface WcViewer : IWcViewer, _IWcViewerEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterfaceAttribute names the source interface and the provider type. The runtime
    /// creates _IWcViewerEvents_EventProvider, passing the component object to its constructor as
    /// the connection point container.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IWcViewerEvents), typeof(_IWcViewerEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IWcViewerEvents_Event
    {
        /// <summary>
        /// Event names match the _IWcViewerEvents method names, and each event's delegate type
        /// matches that method's parameters.
        /// </summary>
        event _IWcViewerEvents_OnConnectionStatusChangedEventHandler OnConnectionStatusChanged;

        event _IWcViewerEvents_OnFinishedReceivingEventHandler OnFinishedReceiving;

        event _IWcViewerEvents_OnReceivedImageEventHandler OnReceivedImage;

        event _IWcViewerEvents_OnResizeEventHandler OnResize;

        event _IWcViewerEvents_OnRButtonDownEventHandler OnRButtonDown;

        event _IWcViewerEvents_OnSuperModeChangedEventHandler OnSuperModeChanged;

        event _IWcViewerEvents_OnHideSuperEventHandler OnHideSuper;
    }

    internal sealed partial class _IWcViewerEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events exist only through _IWcViewerEvents_Event. Each
        /// accessor forwards to the public add_ or remove_ method, which takes the lock and talks
        /// to the connection point.
        /// </summary>
        event _IWcViewerEvents_OnConnectionStatusChangedEventHandler _IWcViewerEvents_Event.OnConnectionStatusChanged
        {
            // Every += creates and advises a new sink, even for a handler that is already
            // subscribed, so the same handler can then run twice per event.
            add { add_OnConnectionStatusChanged(value); }
            // A handler that was never added finds no matching sink, and the call returns without
            // change.
            remove { remove_OnConnectionStatusChanged(value); }
        }

        event _IWcViewerEvents_OnFinishedReceivingEventHandler _IWcViewerEvents_Event.OnFinishedReceiving
        {
            // Adding creates an advised sink whose only non-null delegate is the finished
            // receiving handler.
            add { add_OnFinishedReceiving(value); }
            remove { remove_OnFinishedReceiving(value); }
        }

        event _IWcViewerEvents_OnReceivedImageEventHandler _IWcViewerEvents_Event.OnReceivedImage
        {
            add { add_OnReceivedImage(value); }
            // Removal walks the shared sink list and takes out only the first sink whose received
            // image delegate equals this handler.
            remove { remove_OnReceivedImage(value); }
        }

        event _IWcViewerEvents_OnResizeEventHandler _IWcViewerEvents_Event.OnResize
        {
            add { add_OnResize(value); }
            // If this removes the last sink of any kind, the connection point is released and the
            // next add looks it up again.
            remove { remove_OnResize(value); }
        }

        event _IWcViewerEvents_OnRButtonDownEventHandler _IWcViewerEvents_Event.OnRButtonDown
        {
            add { add_OnRButtonDown(value); }
            remove { remove_OnRButtonDown(value); }
        }

        event _IWcViewerEvents_OnSuperModeChangedEventHandler _IWcViewerEvents_Event.OnSuperModeChanged
        {
            add { add_OnSuperModeChanged(value); }
            remove { remove_OnSuperModeChanged(value); }
        }

        event _IWcViewerEvents_OnHideSuperEventHandler _IWcViewerEvents_Event.OnHideSuper
        {
            add { add_OnHideSuper(value); }
            remove { remove_OnHideSuper(value); }
        }

        /// <summary>
        /// Dispose reaches this through Finalize: every listed sink is unadvised and the
        /// connection point released. A finalizer must not throw, so failures are swallowed.
        /// </summary>
        ~_IWcViewerEvents_EventProvider()
        {
            // Locks the same object as the add_ and remove_ methods, so no subscription can change
            // the sink list or connection point while they are walked here.
            lock (this)
            {
                // An exception from Unadvise or from the release ends the work at that point, and
                // control goes to the empty catch.
                try
                {
                    // A null connection point means no sink is advised, and the sink list is null
                    // in that same state, so this check keeps foreach off a null list.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IWcViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
                            // Each sink is unadvised with the cookie Advise returned when that
                            // sink was added.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // The connection point is released only after the loop, since every
                        // Unadvise call above goes through it.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
