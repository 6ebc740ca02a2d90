/*
 * Hosts a COM ActiveX viewer control inside a Windows Forms AxHost so .NET code can read and set
 * its properties, call its methods and receive its events. AxHost calls AttachInterfaces to put
 * the control's IWcViewer interface into ocx. It then calls CreateSink, which builds an
 * AxWcViewerEventMulticaster and connects it to the control's _IWcViewerEvents connection point;
 * DetachSink later disconnects it. Every property and method checks ocx first and throws
 * InvalidActiveXStateException while it is null, so they work only once the control exists.
 * Callbacks from the control enter the multicaster, which packs their arguments into event objects
 * and calls AxWcViewer's internal Raise methods to invoke the stored handler delegates.
 */
namespace AxEltaBex {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class id in ClsidAttribute and the string passed to the base constructor are the same
    /// value, and AxHost uses it to create the underlying control, so the two must stay identical.
    /// DefaultEvent makes OnConnectionStatusChanged the event a designer wires up when the control
    /// is double-clicked.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{9d39223e-ae8e-11d4-8fd3-00d0b7730277}")]
    [DefaultEvent("OnConnectionStatusChanged")]
    public class AxWcViewer : AxHost {
        /// <summary>
        /// Interface pointer to the live control, assigned in AttachInterfaces. It stays null
        /// before the control is created, or if the cast there fails, and that null is what every
        /// member's guard tests.
        /// </summary>
        private EltaBex.IWcViewer ocx;
        /// <summary>
        /// Sink object the control calls back into. Holding it in a field keeps it reachable for as
        /// long as the connection point refers to it.
        /// </summary>
        private AxWcViewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration handle returned when the sink is connected; DetachSink uses it to
        /// disconnect the sink again.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// One delegate list per event. The event accessors combine and remove handlers here, and
        /// the matching Raise method invokes them; each field is null while no handler is attached.
        /// </summary>
        private _IWcViewerEvents_OnHideSuperEventHandler onHideSuperHandlers;
        private _IWcViewerEvents_OnSuperModeChangedEventHandler onSuperModeChangedHandlers;
        private System.EventHandler onRButtonDownHandlers;
        private _IWcViewerEvents_OnResizeEventHandler onResizeHandlers;
        private _IWcViewerEvents_OnReceivedImageEventHandler onReceivedImageHandlers;
        private _IWcViewerEvents_OnFinishedReceivingEventHandler onFinishedReceivingHandlers;
        private _IWcViewerEvents_OnConnectionStatusChangedEventHandler onConnectionStatusChangedHandlers;

        /// <summary>
        /// Hands the class id to AxHost, which uses it to create the ActiveX control later, when
        /// the host needs it.
        /// </summary>
        public AxWcViewer() : 
                base("9d39223e-ae8e-11d4-8fd3-00d0b7730277") {
        }
        /// <summary>
        ///COM Wrapper for WcViewer.AppName property.
        /// </summary>
        [DispIdAttribute(1)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int AppName {
            // This null test repeats in every accessor and method: ocx is null until the control
            // has been created and attached. The exception names the member and whether it was a
            // get, set or call. The Hidden serialization attribute keeps the designer from writing
            // these values into form code, so they must be set at run time.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          // Reads through to the control on each access; nothing is cached in the wrapper.
          return this.ocx.AppName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes straight to the control; no checking or conversion of the value happens
                // here.
                this.ocx.AppName = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.UserName property.
        /// </summary>
        [DispIdAttribute(2)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string UserName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          // Returns whatever string the control reports, unchanged.
          return this.ocx.UserName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Age property.
        /// </summary>
        [DispIdAttribute(3)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int Age {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Age", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.Age;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Age", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The int is passed to the control as given; the wrapper applies no range limits.
                this.ocx.Age = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.TargetName property.
        /// </summary>
        [DispIdAttribute(4)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string TargetName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TargetName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.TargetName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TargetName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TargetName = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.RoomName property.
        /// </summary>
        [DispIdAttribute(5)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string RoomName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RoomName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.RoomName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RoomName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RoomName = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Token property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispIdAttribute(6)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Token {
            // Token has only a setter, so it can be written but not read back through this
            // wrapper. Browsable(false) also hides it from the property grid.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Token", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Token = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.CountryCode property.
        /// </summary>
        [DispIdAttribute(12)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string CountryCode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountryCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.CountryCode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CountryCode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CountryCode = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.CtlWidth property.
        /// </summary>
        [DispIdAttribute(13)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          // CtlWidth is read-only and reads the control's Width member, not a member of the same
          // name.
          return this.ocx.Width;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.CtlHeight property.
        /// </summary>
        [DispIdAttribute(14)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          // CtlHeight likewise reads the control's Height member and has no setter.
          return this.ocx.Height;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Zoom property.
        /// </summary>
        [DispIdAttribute(15)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int Zoom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.Zoom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The zoom value goes to the control as given; any limits are up to the control.
                this.ocx.Zoom = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.ISP property.
        /// </summary>
        [DispIdAttribute(16)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int ISP {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ISP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.ISP;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ISP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ISP = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Server property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispIdAttribute(17)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Server {
            // Server is write-only and hidden from the property grid, like Token and Cobrand.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Server", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Server = value;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.FrameRate property.
        /// </summary>
        [DispIdAttribute(18)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual float FrameRate {
            // FrameRate is read-only and returned as the float the control reports.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.FrameRate;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Bandwidth property.
        /// </summary>
        [DispIdAttribute(19)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual float Bandwidth {
            // Bandwidth is a read-only float taken directly from the control.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Bandwidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.Bandwidth;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Peer2Peer property.
        /// </summary>
        [DispIdAttribute(20)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int Peer2Peer {
            // Peer2Peer is a read-only int; the wrapper does not turn it into a bool.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Peer2Peer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
          return this.ocx.Peer2Peer;
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Cobrand property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispIdAttribute(21)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Cobrand {
            // Cobrand is write-only; assigning it forwards the string to the control.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Cobrand", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Cobrand = value;
            }
        }
        
        /// <summary>
        /// Custom event accessors keep the handlers in a private field so the Raise methods can
        /// invoke them. MethodImplOptions.Synchronized locks on the instance, so add and remove
        /// calls made at the same moment cannot lose a handler while the delegate is being
        /// recombined. Delegate.Combine with a null list returns just the new handler, and removing
        /// the last handler leaves null again.
        /// </summary>
        public event _IWcViewerEvents_OnHideSuperEventHandler OnHideSuper {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onHideSuperHandlers = (_IWcViewerEvents_OnHideSuperEventHandler)System.Delegate.Combine(onHideSuperHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onHideSuperHandlers = (_IWcViewerEvents_OnHideSuperEventHandler)System.Delegate.Remove(onHideSuperHandlers, value);
            }
        }
        
        public event _IWcViewerEvents_OnSuperModeChangedEventHandler OnSuperModeChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onSuperModeChangedHandlers = (_IWcViewerEvents_OnSuperModeChangedEventHandler)System.Delegate.Combine(onSuperModeChangedHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onSuperModeChangedHandlers = (_IWcViewerEvents_OnSuperModeChangedEventHandler)System.Delegate.Remove(onSuperModeChangedHandlers, value);
            }
        }
        
        /// <summary>
        /// Uses plain EventHandler because the control's callback carries no arguments.
        /// </summary>
        public event System.EventHandler OnRButtonDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onRButtonDownHandlers = (System.EventHandler)System.Delegate.Combine(onRButtonDownHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onRButtonDownHandlers = (System.EventHandler)System.Delegate.Remove(onRButtonDownHandlers, value);
            }
        }
        
        /// <summary>
        /// Handlers receive an event object built from the new width and height passed to the
        /// multicaster.
        /// </summary>
        public event _IWcViewerEvents_OnResizeEventHandler OnResize {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onResizeHandlers = (_IWcViewerEvents_OnResizeEventHandler)System.Delegate.Combine(onResizeHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onResizeHandlers = (_IWcViewerEvents_OnResizeEventHandler)System.Delegate.Remove(onResizeHandlers, value);
            }
        }
        
        /// <summary>
        /// Handlers receive the image length and timestamp the control reported.
        /// </summary>
        public event _IWcViewerEvents_OnReceivedImageEventHandler OnReceivedImage {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onReceivedImageHandlers = (_IWcViewerEvents_OnReceivedImageEventHandler)System.Delegate.Combine(onReceivedImageHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onReceivedImageHandlers = (_IWcViewerEvents_OnReceivedImageEventHandler)System.Delegate.Remove(onReceivedImageHandlers, value);
            }
        }
        
        public event _IWcViewerEvents_OnFinishedReceivingEventHandler OnFinishedReceiving {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onFinishedReceivingHandlers = (_IWcViewerEvents_OnFinishedReceivingEventHandler)System.Delegate.Combine(onFinishedReceivingHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onFinishedReceivingHandlers = (_IWcViewerEvents_OnFinishedReceivingEventHandler)System.Delegate.Remove(onFinishedReceivingHandlers, value);
            }
        }
        
        /// <summary>
        /// This is the designer's default event, named in the DefaultEvent attribute above.
        /// </summary>
        public event _IWcViewerEvents_OnConnectionStatusChangedEventHandler OnConnectionStatusChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { 
                onConnectionStatusChangedHandlers = (_IWcViewerEvents_OnConnectionStatusChangedEventHandler)System.Delegate.Combine(onConnectionStatusChangedHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onConnectionStatusChangedHandlers = (_IWcViewerEvents_OnConnectionStatusChangedEventHandler)System.Delegate.Remove(onConnectionStatusChangedHandlers, value);
            }
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Pause method.
        /// </summary>
        public virtual void Pause(int bPause) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
      // The int flag goes to the control unchanged.
      this.ocx.Pause(bPause);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.IsPaused method.
        /// </summary>
        public virtual void IsPaused() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsPaused", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
      this.ocx.IsPaused();
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Abort method.
        /// </summary>
        public virtual void Abort() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Abort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
      // Forwards the call only; any result of stopping comes back through the control's events,
      // such as OnFinishedReceiving, if the control raises them.
      this.ocx.Abort();
        }
        /// <summary>
        ///COM Wrapper for WcViewer.Receive method.
        /// </summary>
        public virtual void Receive() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Receive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
      // Forwards the call. Progress then arrives through OnReceivedImage and OnFinishedReceiving,
      // but only if CreateSink connected the sink.
      this.ocx.Receive();
        }
        /// <summary>
        ///COM Wrapper for WcViewer.IsReceiving method.
        /// </summary>
        public virtual void IsReceiving() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsReceiving", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
      this.ocx.IsReceiving();
        }
        /// <summary>
        ///Create a connection to the sink interfaces.
        /// </summary>
        protected override void CreateSink() {
            // AxHost calls this once the control exists. It relies on ocx already being set,
            // because the cookie is created on it. If anything throws, the exception is dropped;
            // the control still works through ocx, but none of its events reach the handlers.
            try {
                // The multicaster is given this instance, so its callbacks can reach the private
                // handler lists through the internal Raise methods.
                this.eventMulticaster = new AxWcViewerEventMulticaster(this);
                // ConnectionPointCookie registers the multicaster with the control for the
                // _IWcViewerEvents interface. From then on, the control calls the multicaster's
                // methods directly whenever it fires an event.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(EltaBex._IWcViewerEvents));
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        ///Detaches the connection to the sink interfaces.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Unregisters the sink so the control stops calling into the multicaster. Any
                // exception is dropped, so teardown continues even when no connection was ever
                // made.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        ///Retrieves the object's interfaces from the control.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the control's COM object, and the cast asks it for IWcViewer. If
                // that throws, the exception is dropped and ocx keeps its null value, so every
                // member then throws InvalidActiveXStateException.
                this.ocx = ((EltaBex.IWcViewer)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// Called only by the multicaster, with this control as sender. The null test skips the
        /// call when no handler is attached.
        /// </summary>
        internal void RaiseOnOnHideSuper(object sender, _IWcViewerEvents_OnHideSuperEvent e) {
            if ((this.onHideSuperHandlers != null)) {
                this.onHideSuperHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for OnSuperModeChanged: forwards the sender and event object unchanged to
        /// every attached handler.
        /// </summary>
        internal void RaiseOnOnSuperModeChanged(object sender, _IWcViewerEvents_OnSuperModeChangedEvent e) {
            if ((this.onSuperModeChangedHandlers != null)) {
                this.onSuperModeChangedHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnRButtonDown handlers with the empty EventArgs the multicaster created.
        /// </summary>
        internal void RaiseOnOnRButtonDown(object sender, System.EventArgs e) {
            if ((this.onRButtonDownHandlers != null)) {
                this.onRButtonDownHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the resize event object through unchanged; its width and height come straight
        /// from the control.
        /// </summary>
        internal void RaiseOnOnResize(object sender, _IWcViewerEvents_OnResizeEvent e) {
            if ((this.onResizeHandlers != null)) {
                this.onResizeHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Delivers the received-image event to every attached handler, in the order they were
        /// added.
        /// </summary>
        internal void RaiseOnOnReceivedImage(object sender, _IWcViewerEvents_OnReceivedImageEvent e) {
            if ((this.onReceivedImageHandlers != null)) {
                this.onReceivedImageHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Delivers the finish event carrying the control's error code.
        /// </summary>
        internal void RaiseOnOnFinishedReceiving(object sender, _IWcViewerEvents_OnFinishedReceivingEvent e) {
            if ((this.onFinishedReceivingHandlers != null)) {
                this.onFinishedReceivingHandlers(sender, e);
            }
        }
        
        /// <summary>
        /// Delivers the status-change event; with no handler attached, the callback has no effect.
        /// </summary>
        internal void RaiseOnOnConnectionStatusChanged(object sender, _IWcViewerEvents_OnConnectionStatusChangedEvent e) {
            if ((this.onConnectionStatusChangedHandlers != null)) {
                this.onConnectionStatusChangedHandlers(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Implements the control's event interface. Each callback wraps its arguments in an event
    /// object and forwards it to the parent with the parent as sender, so handlers see the hosting
    /// AxWcViewer rather than this sink object.
    /// </summary>
    public class AxWcViewerEventMulticaster : EltaBex._IWcViewerEvents {
        private AxWcViewer parent;
        
        /// <summary>
        ///AxWcViewerEventMulticaster constructor.
        /// </summary>
        public AxWcViewerEventMulticaster(AxWcViewer parent) {
            // The parent is the only target of every callback that follows.
            this.parent = parent;
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnHideSuper event.
        /// </summary>
        public virtual void OnHideSuper(int bHideSuper) {
            // The int flag is copied into the event object as is; no conversion to bool happens
            // here.
            _IWcViewerEvents_OnHideSuperEvent e = new _IWcViewerEvents_OnHideSuperEvent(bHideSuper);
            this.parent.RaiseOnOnHideSuper(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnSuperModeChanged event.
        /// </summary>
        public virtual void OnSuperModeChanged(int bSuper) {
            // The mode value is passed through unchanged, so handlers see the same int the control
            // sent.
            _IWcViewerEvents_OnSuperModeChangedEvent e = new _IWcViewerEvents_OnSuperModeChangedEvent(bSuper);
            this.parent.RaiseOnOnSuperModeChanged(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnRButtonDown event.
        /// </summary>
        public virtual void OnRButtonDown() {
            // The control sends no data with this callback, so a fresh empty EventArgs stands in
            // for the arguments.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnRButtonDown(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnResize event.
        /// </summary>
        public virtual void OnResize(int iNewWidth, int iNewHeight) {
            // Width and height go into the event object unchanged; for example, a callback with
            // 320 and 240 gives handlers those same two values.
            _IWcViewerEvents_OnResizeEvent e = new _IWcViewerEvents_OnResizeEvent(iNewWidth, iNewHeight);
            this.parent.RaiseOnOnResize(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnReceivedImage event.
        /// </summary>
        public virtual void OnReceivedImage(int iImageLen, int tTimeStamp) {
            // Image length and timestamp are both ints, copied as received; the wrapper gives them
            // no unit or meaning.
            _IWcViewerEvents_OnReceivedImageEvent e = new _IWcViewerEvents_OnReceivedImageEvent(iImageLen, tTimeStamp);
            this.parent.RaiseOnOnReceivedImage(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnFinishedReceiving event.
        /// </summary>
        public virtual void OnFinishedReceiving(int iErrCode) {
            // The error code is passed through without interpretation; handlers decide what each
            // value means.
            _IWcViewerEvents_OnFinishedReceivingEvent e = new _IWcViewerEvents_OnFinishedReceivingEvent(iErrCode);
            this.parent.RaiseOnOnFinishedReceiving(this.parent, e);
        }
        /// <summary>
        ///COM Wrapper for WcViewer.OnConnectionStatusChanged event.
        /// </summary>
        public virtual void OnConnectionStatusChanged(int iStatusCode) {
            // The status code reaches the OnConnectionStatusChanged handlers unchanged.
            _IWcViewerEvents_OnConnectionStatusChangedEvent e = new _IWcViewerEvents_OnConnectionStatusChangedEvent(iStatusCode);
            this.parent.RaiseOnOnConnectionStatusChanged(this.parent, e);
        }
    }
}
