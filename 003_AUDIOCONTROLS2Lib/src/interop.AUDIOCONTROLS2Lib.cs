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
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CurveChanged();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CaptureReleased();
    }
    
    /// <summary>
    /// Each delegate's parameters mirror the event method it is named after, including ref.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void _DCurveEditEvents_CurveChangedEventHandler();
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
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
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PositionChanged(short nPosition);
    }
    
    /// <summary>
    /// KeyCode is passed by reference, so a value the handler writes goes back to the control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void _DKnobEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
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
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }
    
    [ComImport()]
    [Guid("CF4B37DA-48E6-4C76-BB9A-B878469918DB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLevelSliderEvents
    {
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PositionChanged(short nPosition);
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void _DLevelSliderEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void _DLevelSliderEvents_PositionChangedEventHandler(short nPosition);
}
