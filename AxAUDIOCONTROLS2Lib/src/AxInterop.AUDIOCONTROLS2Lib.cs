/*
 * Hosts three ActiveX controls inside Windows Forms through AxHost, one host class per control,
 * each created from a fixed class id. For each host, AxHost calls AttachInterfaces to cast the
 * created control to its typed interface and store it in ocx, then CreateSink to connect an event
 * sink, and DetachSink to disconnect it at teardown. Every property and method forwards to ocx and
 * throws InvalidActiveXStateException while ocx is null. Control events reach the sink classes,
 * which wrap their parameters in small argument classes and re-raise them as .NET events on the
 * host, with the host as sender; for KeyUp, a handler's change to keyCode is passed back to the
 * control.
 */
namespace AxAUDIOCONTROLS2Lib {
    
    
    /// <summary>
    ///ActiveX host for AUDIOCONTROLS2Lib.CurveEdit
    ///</summary>
    [System.ComponentModel.DefaultEventAttribute("CurveChanged")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{6683a3cd-724f-402e-a2c3-dc410ad12d76}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxCurveEdit : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed interface to the hosted control, set only by AttachInterfaces. It stays null until
        /// that succeeds, and each property and method below checks it first.
        /// </summary>
        private AUDIOCONTROLS2Lib._DCurveEdit ocx;
        
        /// <summary>
        /// Sink object handed to the control's connection point; it turns the control's
        /// CaptureReleased and CurveChanged calls into this host's .NET events.
        /// </summary>
        private AxCurveEditEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection made in CreateSink so that DetachSink can disconnect the same sink.
        /// It stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///Creates a new AxCurveEdit host for the AUDIOCONTROLS2Lib.CurveEdit instance.
        ///</summary>
        public AxCurveEdit() : 
                base("6683a3cd-724f-402e-a2c3-dc410ad12d76") {
        }

        /// <summary>
        ///short property HorizontalLines
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short HorizontalLines {
            get {
                // Guard shared by every member of the three hosts. Until the control exists and
                // AttachInterfaces has set ocx, any use throws InvalidActiveXStateException naming
                // the member and whether it was a get, a set or a method call.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HorizontalLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control; the host keeps no copy, so each read
                // crosses into the ActiveX control.
                return this.ocx.HorizontalLines;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HorizontalLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorizontalLines = value;
            }
        }
        
        /// <summary>
        ///short property VerticalLines
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short VerticalLines {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerticalLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VerticalLines;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerticalLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VerticalLines = value;
            }
        }
        
        /// <summary>
        ///int property Static
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Static {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Static", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Static is typed int here, not bool, so any integer the control returns passes
                // through unchanged.
                return this.ocx.Static;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Static", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Static = value;
            }
        }
        
        /// <summary>
        ///Event CaptureReleased
        ///</summary>
        public event System.EventHandler CaptureReleased;

        /// <summary>
        ///Event CurveChanged
        ///</summary>
        public event System.EventHandler CurveChanged;
        
        /// <summary>
        ///SetStaticState method
        ///</summary>
        public virtual void SetStaticState(int bStatic, short nCurve) {
            // Passes both arguments to the control unchanged. bStatic is an int, like the Static
            // property, and nCurve picks which curve is affected.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetStaticState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SetStaticState(bStatic, nCurve);
        }
        
        /// <summary>
        ///SetCurveColor method
        ///</summary>
        public virtual void SetCurveColor(uint colorCurve, short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurveColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // colorCurve is passed as a raw uint. Unlike CtlBackColor on the knob host, no
            // conversion from System.Drawing.Color is done here, so callers must supply the value
            // in the control's own numeric form.
            this.ocx.SetCurveColor(colorCurve, nCurve);
        }
        
        /// <summary>
        ///GetNumberOfCurves method
        ///</summary>
        public virtual short GetNumberOfCurves() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfCurves", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's count as a short; this host keeps no curve list of its own.
            return this.ocx.GetNumberOfCurves();
        }
        
        /// <summary>
        ///DeleteCurve method
        ///</summary>
        public virtual void DeleteCurve(short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteCurve", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // nCurve goes to the control unchecked, so the host does no range check of its own.
            this.ocx.DeleteCurve(nCurve);
        }
        
        /// <summary>
        ///AddCurve method
        ///</summary>
        public virtual short AddCurve() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCurve", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the short result the control gives for the new curve, which callers can pass
            // on as nCurve to the other methods.
            return this.ocx.AddCurve();
        }
        
        /// <summary>
        ///GetNumberOfPoints method
        ///</summary>
        public virtual short GetNumberOfPoints(short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is read for the curve selected by nCurve; the index range for GetPoint is
            // whatever the control accepts.
            return this.ocx.GetNumberOfPoints(nCurve);
        }
        
        /// <summary>
        ///GetPoint method
        ///</summary>
        public virtual void GetPoint(short nIndex, ref float fX, ref float fY, short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // fX and fY go by reference, so the control can write the point's coordinates back
            // into the caller's variables; any value they held before the call is only an input.
            this.ocx.GetPoint(nIndex, ref fX, ref fY, nCurve);
        }
        
        /// <summary>
        ///Reset method
        ///</summary>
        public virtual void Reset(short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Forwarded as is; what the reset leaves in the curve is decided inside the control.
            this.ocx.Reset(nCurve);
        }
        
        /// <summary>
        ///EvaluateAt method
        ///</summary>
        public virtual float EvaluateAt(float fX, short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EvaluateAt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's float result for position fX on curve nCurve, with no caching
            // or interpolation on this side.
            return this.ocx.EvaluateAt(fX, nCurve);
        }
        
        /// <summary>
        ///AddPoint method
        ///</summary>
        public virtual void AddPoint(float x, float y, short nCurve) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The point's coordinates come before the curve index, the reverse of GetPoint's order
            // of index then coordinates.
            this.ocx.AddPoint(x, y, nCurve);
        }
        
        /// <summary>
        /// Connects the event sink. It uses ocx, so it relies on AttachInterfaces having run first.
        /// If ocx is null or the connection fails, the exception is swallowed, cookie stays null
        /// and the control's events never reach this host.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxAUDIOCONTROLS2Lib.AxCurveEditEventMulticaster(this);
                // The cookie ties eventMulticaster to the control's connection point for the
                // _DCurveEditEvents interface, so the control calls the multicaster's methods when
                // it fires those events.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AUDIOCONTROLS2Lib._DCurveEditEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Ends the connection made by CreateSink. If CreateSink failed, cookie is null and the
        /// resulting exception is swallowed, so teardown goes on.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        ///Called by the control when the underlying ActiveX control is created.
        ///</summary>
        protected override void AttachInterfaces() {
            // Any failure here, such as the control not supporting _DCurveEdit, is swallowed and
            // leaves ocx null. Each later member call then throws InvalidActiveXStateException.
            try {
                this.ocx = ((AUDIOCONTROLS2Lib._DCurveEdit)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called only by the multicaster. The null check skips the call when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnCaptureReleased(object sender, System.EventArgs e) {
            if ((this.CaptureReleased != null)) {
                this.CaptureReleased(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnCaptureReleased; the sender passed in is the host, not the COM
        /// object.
        /// </summary>
        internal void RaiseOnCurveChanged(object sender, System.EventArgs e) {
            if ((this.CurveChanged != null)) {
                this.CurveChanged(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Implements the control's event interface. Each method builds a fresh EventArgs and hands it
    /// to the parent host's internal raise method.
    /// </summary>
    public class AxCurveEditEventMulticaster : AUDIOCONTROLS2Lib._DCurveEditEvents {
        
        /// <summary>
        /// Set once in the constructor; every event is raised on this host.
        /// </summary>
        private AxCurveEdit parent;

        public AxCurveEditEventMulticaster(AxCurveEdit parent) {
            this.parent = parent;
        }

        public virtual void CaptureReleased() {
            System.EventArgs e = new System.EventArgs();
            // The parent is used as both target and sender, so handlers see the AxCurveEdit
            // control as the source.
            this.parent.RaiseOnCaptureReleased(this.parent, e);
        }
        
        public virtual void CurveChanged() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCurveChanged(this.parent, e);
        }
    }
    
    /// <summary>
    ///ActiveX host for AUDIOCONTROLS2Lib.Knob
    ///</summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("PositionChanged")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{8352edfe-28c3-4012-90bc-43b0af7b7e57}")]
    public class AxKnob : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed interface to the knob control, set only by AttachInterfaces; each member below
        /// throws while it is null.
        /// </summary>
        private AUDIOCONTROLS2Lib._DKnob ocx;
        
        /// <summary>
        /// Sink that turns the knob's PositionChanged and KeyUp calls into this host's events.
        /// </summary>
        private AxKnobEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection kept for DetachSink; null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///Creates a new AxKnob host for the AUDIOCONTROLS2Lib.Knob instance.
        ///</summary>
        public AxKnob() : 
                base("8352edfe-28c3-4012-90bc-43b0af7b7e57") {
        }

        /// <summary>
        ///short property Min
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Min {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Min;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Min is written to the control on its own; the host does no check against Max or
                // Position.
                this.ocx.Min = value;
            }
        }

        /// <summary>
        ///short property Max
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Max {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Max;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Max = value;
            }
        }

        /// <summary>
        ///short property Position
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Position {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Position;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Position goes straight to the control with no clamping here; PositionChanged is
                // raised only when the control reports a change through the sink.
                this.ocx.Position = value;
            }
        }

        /// <summary>
        ///BSTR property UnitName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string UnitName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnitName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A COM string (BSTR) on the control side, exposed as a .NET string; the interop
                // layer does the conversion.
                return this.ocx.UnitName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnitName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UnitName = value;
            }
        }

        /// <summary>
        ///float property Scale
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float CtlScale {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Exposed as CtlScale but reads and writes the control's Scale, which keeps it
                // apart from the Scale methods that AxHost inherits from Control.
                return this.ocx.Scale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scale = value;
            }
        }

        /// <summary>
        ///OLE_COLOR property BackColor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlBackColor {
            // Exposed as CtlBackColor, separate from the BackColor that AxHost inherits. It maps
            // to the control's own BackColor, an OLE_COLOR carried as a uint, as the ComAliasName
            // marks.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's uint OLE_COLOR into a
                // System.Drawing.Color for callers.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse conversion, so callers set a Color and the control receives the uint
                // OLE_COLOR form.
                this.ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Event PositionChanged
        ///</summary>
        public event _DKnobEvents_PositionChangedEventHandler PositionChanged;

        /// <summary>
        ///Event KeyUpEvent
        ///</summary>
        public event _DKnobEvents_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        /// Same scheme as the curve editor's sink, but connected to the _DKnobEvents interface.
        /// Failures are swallowed, so no knob events arrive.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxAUDIOCONTROLS2Lib.AxKnobEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AUDIOCONTROLS2Lib._DKnobEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Swallows the exception when cookie is null, so disposal does not fail when the
                // sink was never connected.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        ///Called by the control when the underlying ActiveX control is created.
        ///</summary>
        protected override void AttachInterfaces() {
            try {
                // A failed cast leaves ocx null, which makes every property then throw
                // InvalidActiveXStateException.
                this.ocx = ((AUDIOCONTROLS2Lib._DKnob)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxKnobEventMulticaster with the host as sender; the null check skips the call
        /// when no handler is attached.
        /// </summary>
        internal void RaiseOnPositionChanged(object sender, _DKnobEvents_PositionChangedEvent e) {
            if ((this.PositionChanged != null)) {
                this.PositionChanged(sender, e);
            }
        }
        
        /// <summary>
        /// The handler gets the same KeyUp event object that the multicaster reads back afterwards,
        /// which is how a change to keyCode reaches the control.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DKnobEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler type for the knob's PositionChanged event, taking the argument class below.
    /// </summary>
    public delegate void _DKnobEvents_PositionChangedEventHandler(object sender, _DKnobEvents_PositionChangedEvent e);
    
    /// <summary>
    /// Carries the position the knob reported. It is a plain class, not an EventArgs subclass, with
    /// a public field instead of a property.
    /// </summary>
    public class _DKnobEvents_PositionChangedEvent {
        
        /// <summary>
        /// The value the control passed to PositionChanged, stored unchanged.
        /// </summary>
        public short nPosition;
        
        public _DKnobEvents_PositionChangedEvent(short nPosition) {
            this.nPosition = nPosition;
        }
    }
    
    /// <summary>
    /// Handler type for the knob's KeyUp, exposed on the host as KeyUpEvent to keep it apart from
    /// Control.KeyUp.
    /// </summary>
    public delegate void _DKnobEvents_KeyUpEventHandler(object sender, _DKnobEvents_KeyUpEvent e);
    
    /// <summary>
    /// Carries the key and shift values from the knob's KeyUp. keyCode is writable so that handlers
    /// can change the value that goes back to the control.
    /// </summary>
    public class _DKnobEvents_KeyUpEvent {
        
        public short keyCode;
        
        /// <summary>
        /// Only copied in; changes a handler makes to shift are not sent back.
        /// </summary>
        public short shift;
        
        public _DKnobEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Implements the knob's event interface by wrapping each call's parameters and raising the
    /// matching event on the parent host.
    /// </summary>
    public class AxKnobEventMulticaster : AUDIOCONTROLS2Lib._DKnobEvents {
        
        private AxKnob parent;

        public AxKnobEventMulticaster(AxKnob parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The short position is wrapped in a new argument object each time, so handlers never
        /// share state between events.
        /// </summary>
        public virtual void PositionChanged(short nPosition) {
            _DKnobEvents_PositionChangedEvent e = new _DKnobEvents_PositionChangedEvent(nPosition);
            this.parent.RaiseOnPositionChanged(this.parent, e);
        }
        
        /// <summary>
        /// keyCode comes in by reference, so this sink can change the value the control sees once
        /// the call returns.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DKnobEvents_KeyUpEvent e = new _DKnobEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Copies the handler's keyCode back into the ref parameter. For example, if the
            // control passes 65 and a handler sets e.keyCode to 0, the control gets 0 back; with
            // no handler it gets 65 unchanged.
            keyCode = e.keyCode;
        }
    }
    
    /// <summary>
    ///ActiveX host for AUDIOCONTROLS2Lib.LevelSlider
    ///</summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a8dc3a14-cbfc-4be8-995d-2fdb6c7aa9f2}")]
    [System.ComponentModel.DefaultEventAttribute("PositionChanged")]
    public class AxLevelSlider : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed interface to the level slider control, set only by AttachInterfaces and checked by
        /// each member.
        /// </summary>
        private AUDIOCONTROLS2Lib._DLevelSlider ocx;
        
        /// <summary>
        /// Sink that turns the slider's PositionChanged and KeyUp calls into this host's events.
        /// </summary>
        private AxLevelSliderEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection kept for DetachSink; null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///Creates a new AxLevelSlider host for the AUDIOCONTROLS2Lib.LevelSlider instance.
        ///</summary>
        public AxLevelSlider() : 
                base("a8dc3a14-cbfc-4be8-995d-2fdb6c7aa9f2") {
        }

        /// <summary>
        ///short property Min
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Min {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Min;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Min, Max and Position are each sent to the control on their own; this host does
                // no ordering or range check between them.
                this.ocx.Min = value;
            }
        }

        /// <summary>
        ///short property Max
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Max {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Max;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Max = value;
            }
        }

        /// <summary>
        ///short property Position
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Position {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Position;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Position = value;
            }
        }

        /// <summary>
        ///short property RulerTicks
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short RulerTicks {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RulerTicks", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // RulerTicks exists only on the slider host; the value is passed through as a
                // short.
                return this.ocx.RulerTicks;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RulerTicks", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RulerTicks = value;
            }
        }

        /// <summary>
        ///float property Scale
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float CtlScale {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // As on the knob host, CtlScale maps to the control's Scale property. Here it has
                // DISPID 5 and UnitName has 6, the reverse of the knob's order.
                return this.ocx.Scale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scale = value;
            }
        }

        /// <summary>
        ///BSTR property UnitName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string UnitName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnitName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnitName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UnitName = value;
            }
        }
        
        /// <summary>
        ///Event PositionChanged
        ///</summary>
        public event _DLevelSliderEvents_PositionChangedEventHandler PositionChanged;

        /// <summary>
        ///Event KeyUpEvent
        ///</summary>
        public event _DLevelSliderEvents_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        /// Connects the sink to the _DLevelSliderEvents interface. It needs ocx to be set, and any
        /// failure is swallowed, leaving cookie null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxAUDIOCONTROLS2Lib.AxLevelSliderEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AUDIOCONTROLS2Lib._DLevelSliderEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Disconnects the sink; an exception, including the one raised when cookie is
                // null, is swallowed.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        ///Called by the control when the underlying ActiveX control is created.
        ///</summary>
        protected override void AttachInterfaces() {
            try {
                // On failure ocx stays null, and each slider property then throws
                // InvalidActiveXStateException.
                this.ocx = ((AUDIOCONTROLS2Lib._DLevelSlider)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxLevelSliderEventMulticaster; the host is passed as sender.
        /// </summary>
        internal void RaiseOnPositionChanged(object sender, _DLevelSliderEvents_PositionChangedEvent e) {
            if ((this.PositionChanged != null)) {
                this.PositionChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers get the object whose keyCode the multicaster copies back to the control
        /// afterwards.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DLevelSliderEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler type for the slider's PositionChanged, distinct from the knob's handler type even
    /// though the arguments look the same.
    /// </summary>
    public delegate void _DLevelSliderEvents_PositionChangedEventHandler(object sender, _DLevelSliderEvents_PositionChangedEvent e);
    
    /// <summary>
    /// Holds the slider position reported with PositionChanged as a public short field.
    /// </summary>
    public class _DLevelSliderEvents_PositionChangedEvent {
        
        public short nPosition;
        
        public _DLevelSliderEvents_PositionChangedEvent(short nPosition) {
            this.nPosition = nPosition;
        }
    }
    
    /// <summary>
    /// Handler type for the slider's KeyUp, raised through the host's KeyUpEvent.
    /// </summary>
    public delegate void _DLevelSliderEvents_KeyUpEventHandler(object sender, _DLevelSliderEvents_KeyUpEvent e);
    
    /// <summary>
    /// keyCode is writable and is read back after handlers run; shift is only passed in.
    /// </summary>
    public class _DLevelSliderEvents_KeyUpEvent {
        
        public short keyCode;
        
        public short shift;
        
        public _DLevelSliderEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Implements the slider's event interface; each call is wrapped and raised on the parent host
    /// with that host as sender.
    /// </summary>
    public class AxLevelSliderEventMulticaster : AUDIOCONTROLS2Lib._DLevelSliderEvents {
        
        private AxLevelSlider parent;
        
        public AxLevelSliderEventMulticaster(AxLevelSlider parent) {
            this.parent = parent;
        }

        /// <summary>
        /// A new argument object is built for each call, holding the position exactly as the
        /// control sent it.
        /// </summary>
        public virtual void PositionChanged(short nPosition) {
            _DLevelSliderEvents_PositionChangedEvent e = new _DLevelSliderEvents_PositionChangedEvent(nPosition);
            this.parent.RaiseOnPositionChanged(this.parent, e);
        }
        
        /// <summary>
        /// keyCode is a ref parameter, so the value left in it on return is what the control
        /// receives.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DLevelSliderEvents_KeyUpEvent e = new _DLevelSliderEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Sends back a handler's change to keyCode. If no handler changes it, the control gets
            // the same value it passed in.
            keyCode = e.keyCode;
        }
    }
}
