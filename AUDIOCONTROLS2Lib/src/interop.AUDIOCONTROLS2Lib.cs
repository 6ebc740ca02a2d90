/*
 * Declares the .NET views of a set of COM audio controls (curve editor, knob, level slider, LED
 * meter and axis), all reached late-bound through IDispatch. Each control can have an event source
 * interface whose DispIds the control fires, plus delegates shaped like those event methods. An
 * _Event interface exposes those events to .NET code, and a coclass interface joins the dispatch
 * and event sides so one reference both calls members and subscribes. Warning 1591 is turned off
 * because the public members mostly have no XML documentation.
 */
#pragma warning disable 1591

namespace AUDIOCONTROLS2Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events arrive late-bound through IDispatch by DispId, so the Guid and every DispId must
    /// match the control's type library. Method order does not matter.
    /// </summary>
    [ComImport()]
    [Guid("42819D07-27DC-4413-BBBC-DE895C5B18C0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCurveEditEvents
    {
        
        /// <summary>
        /// CurveChanged carries no arguments, so a handler learns only that the curve changed and
        /// must read any new state from the control itself.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CurveChanged();
        
        /// <summary>
        /// The two curve events differ only by DispId, so giving CaptureReleased the id 1 would
        /// send it to the CurveChanged handler.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CaptureReleased();
    }
    
    /// <summary>
    /// Each delegate's parameters mirror the event method it is named after, including ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCurveEditEvents_CurveChangedEventHandler();
    
    /// <summary>
    /// Takes no parameters because CaptureReleased has none.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCurveEditEvents_CaptureReleasedEventHandler();
    
    [ComImport()]
    [Guid("D3AEAFBC-0749-4DA7-9E75-30277323B00F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKnobEvents
    {
        
        /// <summary>
        /// -604 is the standard COM stock KeyUp dispatch id, so the control's stock key event is
        /// routed here.
        /// </summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// nPosition is a short, the same type as the knob's Position property, so a reported
        /// position fits in -32768 to 32767.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PositionChanged(short nPosition);
    }
    
    /// <summary>
    /// KeyCode is passed by reference, so a value the handler writes goes back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKnobEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// Mirrors PositionChanged(short) so the value reaches the handler unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKnobEvents_PositionChangedEventHandler(short nPosition);
    
    /// <summary>
    /// Calls go through IDispatch by DispId 3 and 4, so these ids must stay as the meter control
    /// defines them.
    /// </summary>
    [ComImport()]
    [Guid("01D35B1F-A571-4EF9-90A7-B15D39C087BB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLEDMeter
    {
        
        /// <summary>
        /// nLevel is 16-bit, from -32768 to 32767.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLevel(short nLevel);
        
        /// <summary>
        /// Reset takes no arguments; only the DispId 4 selects it at the control.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }
    
    /// <summary>
    /// Uses the same DispIds and signatures as the knob events, but the Guid differs, so a sink for
    /// the slider must be connected through this interface and not through _DKnobEvents.
    /// </summary>
    [ComImport()]
    [Guid("CF4B37DA-48E6-4C76-BB9A-B878469918DB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLevelSliderEvents
    {
        
        /// <summary>
        /// The same stock KeyUp id as on the knob; KeyCode is again passed by reference.
        /// </summary>
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Slider position reports use DispId 1, the same as on the knob.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PositionChanged(short nPosition);
    }
    
    /// <summary>
    /// Matches the slider's KeyUp, including the ref on KeyCode.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLevelSliderEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// Matches the slider's PositionChanged(short).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLevelSliderEvents_PositionChangedEventHandler(short nPosition);
    
    // The type library's own IID is not in the sources; this GUID is a fresh one.
    [ComImport()]
    [Guid("DADF69C7-15E7-4970-ABE6-F6FA1B0EE626")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKnob
    {
        
        /// <summary>
        /// Get and set share DispId 1; IDispatch tells them apart by the property-get and
        /// property-put invoke flags, not by separate ids.
        /// </summary>
        [DispId(1)]
        short Min
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Min and Max are both short, and this interface enforces no order between them.
        /// </summary>
        [DispId(2)]
        short Max
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Position is a short, like the nPosition argument of the knob's PositionChanged event.
        /// </summary>
        [DispId(3)]
        short Position
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A string on a COM interface is marshaled as a BSTR by default.
        /// </summary>
        [DispId(4)]
        string UnitName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Scale is a 32-bit float, unlike the short Min, Max and Position.
        /// </summary>
        [DispId(5)]
        float Scale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR holds the red, green and blue bytes in its low three bytes, so pure red is
        /// 0x000000FF; with the high bit set, the value names a system color instead.
        /// </summary>
        [DispId(6)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    // The type library's own IID is not in the sources; this GUID is a fresh one.
    [ComImport()]
    [Guid("D934007A-101D-4A94-907B-6CF7FE007D12")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLevelSlider
    {
        
        /// <summary>
        /// DispIds 1 to 3 match the knob, but from 4 onward they differ (the knob's UnitName is 4
        /// while the slider's is 6), so code written for one control cannot reuse the other's ids.
        /// </summary>
        [DispId(1)]
        short Min
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(2)]
        short Max
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(3)]
        short Position
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// RulerTicks takes DispId 4, the id the knob uses for UnitName.
        /// </summary>
        [DispId(4)]
        short RulerTicks
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Scale has DispId 5 on both the knob and the slider.
        /// </summary>
        [DispId(5)]
        float Scale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// UnitName has DispId 6 here and DispId 4 on the knob.
        /// </summary>
        [DispId(6)]
        string UnitName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    // The type library's own IID is not in the sources; this GUID is a fresh one.
    [ComImport()]
    [Guid("E22E1D28-FBB6-4E8B-BAF6-C7B8A750019C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAxisEvents
    {
    }
    
    // The type library's own IID is not in the sources; this GUID is a fresh one.
    [ComImport()]
    [Guid("3674DB0F-8590-4F78-9092-218A57C7D207")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLEDMeterEvents
    {
    }
    
    /// <summary>
    /// ComEventInterface pairs the source interface with a provider type; the runtime sends += and
    /// -= on these events to that provider, which connects a sink to the control.
    /// </summary>
    [ComEventInterface(typeof(_DCurveEditEvents), typeof(_DCurveEditEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DCurveEditEvents_Event
    {
        /// <summary>
        /// Subscribing with += is what sets up the COM connection for CurveChanged; until then no
        /// sink is connected.
        /// </summary>
        event _DCurveEditEvents_CurveChangedEventHandler CurveChanged;
        
        event _DCurveEditEvents_CaptureReleasedEventHandler CaptureReleased;
    }
    
    /// <summary>
    /// Has no members, so an Axis reference has no events to subscribe to.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DAxisEvents_Event
    {
    }
    
    /// <summary>
    /// Has no members, so an LEDMeter reference exposes no events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DLEDMeterEvents_Event
    {
    }
    
    /// <summary>
    /// CoClass lets C# write new CurveEdit(), which creates a CurveEditClass object and returns it
    /// typed as this interface.
    /// </summary>
    [ComImport()]
    [Guid("D66A6E80-4017-443E-848F-D755F67C11A4")]
    [CoClass(typeof(CurveEditClass))]
    public interface CurveEdit : _DCurveEdit, _DCurveEditEvents_Event
    {
    }
    
    /// <summary>
    /// new Axis() creates an AxisClass object in the same way; only the _DAxis members are
    /// callable, because the event side is empty.
    /// </summary>
    [ComImport()]
    [Guid("05962EFE-8462-4DB7-8E9D-B2DA57F6B640")]
    [CoClass(typeof(AxisClass))]
    public interface Axis : _DAxis, _DAxisEvents_Event
    {
    }
    
    /// <summary>
    /// Calls through an LEDMeter reference reach SetLevel and Reset of _DLEDMeter by DispId 3 and
    /// 4.
    /// </summary>
    [ComImport()]
    [Guid("01D35B1F-A571-4EF9-90A7-B15D39C087BB")]
    [CoClass(typeof(LEDMeterClass))]
    public interface LEDMeter : _DLEDMeter, _DLEDMeterEvents_Event
    {
    }
}
