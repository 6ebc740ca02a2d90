/*
 * Lets managed code create and call COM controls, and receive their events. The three Class types
 * and the two dispinterfaces tie each member to a DispId, so each call reaches the control through
 * IDispatch by that number. Events come back through sink helpers: the control calls the helper's
 * event method, which forwards to a stored delegate. The curve editor's event provider finds its
 * connection point only when the first handler is added, and advises one new sink helper for each
 * handler. Removing the last handler, Dispose or the finalizer unadvises the helpers and releases
 * the connection point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AUDIOCONTROLS2Lib
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DLEDMeterEvents_SinkHelper : _DLEDMeterEvents
    {
        /// <summary>
        /// Starts at zero and is neither read nor changed anywhere else in this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create the helper.
        /// </summary>
        internal _DLEDMeterEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// The control calls PositionChanged and KeyUp on this object through the _DKnobEvents
    /// interface; each method forwards to its delegate field, if one is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKnobEvents_SinkHelper : _DKnobEvents
    {
        /// <summary>
        /// Null until a handler is assigned; while it is null, PositionChanged does nothing.
        /// </summary>
        public _DKnobEvents_PositionChangedEventHandler m_PositionChangedDelegate;
        public _DKnobEvents_KeyUpEventHandler m_KeyUpDelegate;
        /// <summary>
        /// Holds the cookie that Advise returns for this helper, so that Unadvise can later end
        /// this helper's connection.
        /// </summary>
        public int m_dwCookie;

        public void PositionChanged(short nPosition)
        {
            // The control may raise this event with no handler attached; without the check an
            // unhandled event would throw NullReferenceException back into the control.
            if (m_PositionChangedDelegate != null)
            {
                m_PositionChangedDelegate(nPosition);
            }
        }

        /// <summary>
        /// KeyCode is passed by reference, so a value the handler writes to it goes back to the
        /// event's sender.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            // Same guard as in PositionChanged: a missing KeyUp handler makes the callback do
            // nothing.
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// Both delegates start null, so every callback on a new helper is ignored until a handler
        /// is stored.
        /// </summary>
        internal _DKnobEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PositionChangedDelegate = null;
            m_KeyUpDelegate = null;
        }
    }

    /// <summary>
    /// Has the same shape as the knob sink helper: the control calls PositionChanged and KeyUp, and
    /// each forwards to its delegate only when one is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DLevelSliderEvents_SinkHelper : _DLevelSliderEvents
    {
        public _DLevelSliderEvents_PositionChangedEventHandler m_PositionChangedDelegate;
        public _DLevelSliderEvents_KeyUpEventHandler m_KeyUpDelegate;
        public int m_dwCookie;

        public void PositionChanged(short nPosition)
        {
            if (m_PositionChangedDelegate != null)
            {
                m_PositionChangedDelegate(nPosition);
            }
        }

        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        internal _DLevelSliderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PositionChangedDelegate = null;
            m_KeyUpDelegate = null;
        }
    }

    /// <summary>
    /// Carries only the connection cookie; the class declares no event methods that forward to a
    /// delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAxisEvents_SinkHelper : _DAxisEvents
    {
        public int m_dwCookie;

        internal _DAxisEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// The curve-edit provider sets only one of the two delegates on each helper it creates; the
    /// other stays null, so that helper ignores the other event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCurveEditEvents_SinkHelper : _DCurveEditEvents
    {
        public _DCurveEditEvents_CaptureReleasedEventHandler m_CaptureReleasedDelegate;
        public _DCurveEditEvents_CurveChangedEventHandler m_CurveChangedDelegate;
        /// <summary>
        /// Set by the provider from the Advise result, and read by remove_ and the finalizer when
        /// they call Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Raised with no arguments; the null check lets a helper made for CurveChanged ignore this
        /// call.
        /// </summary>
        public void CaptureReleased()
        {
            if (m_CaptureReleasedDelegate != null)
            {
                m_CaptureReleasedDelegate();
            }
        }

        public void CurveChanged()
        {
            if (m_CurveChangedDelegate != null)
            {
                m_CurveChangedDelegate();
            }
        }

        internal _DCurveEditEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CaptureReleasedDelegate = null;
            m_CurveChangedDelegate = null;
        }
    }

    /// <summary>
    /// Connects the handlers of _DCurveEditEvents_Event to the control's connection point, one
    /// advised sink helper per handler.
    /// </summary>
    internal sealed class _DCurveEditEvents_EventProvider : _DCurveEditEvents_Event, IDisposable
    {
        /// <summary>
        /// Comes from the constructor; Init asks it for the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per handler added, in the order they were added. It is null before
        /// Init and after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and again after the last remove; add_ methods test it to
        /// decide whether Init must run.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock. It sets both the connection point and a new empty helper
        /// list, so the two are non-null together from here on.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            // The interface ID passed to FindConnectionPoint; the container must have a connection
            // point for this exact IID.
            Guid g = new Guid("42819D07-27DC-4413-BBBC-DE895C5B18C0");
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_CurveChanged(_DCurveEditEvents_CurveChangedEventHandler handler)
        {
            // The lock serialises adds and removes, so two threads cannot both run Init or change
            // the helper list at the same time.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Creating a helper for each handler gives every handler its own cookie, so each
                // one can be unadvised on its own.
                _DCurveEditEvents_SinkHelper sinkHelper = new _DCurveEditEvents_SinkHelper();
                int cookie = 0;
                // The control gets the helper before the delegate is stored. An event raised in
                // that gap meets a null delegate and is skipped.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CurveChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose CurveChanged delegate equals handler. A handler added
        /// twice needs two removes. A handler that was never added, or an empty or null list,
        /// changes nothing.
        /// </summary>
        public void remove_CurveChanged(_DCurveEditEvents_CurveChangedEventHandler handler)
        {
            lock (this)
            {
                // count is the size before any removal and is not reread. Each match breaks out of
                // the loop right after RemoveAt, so the index never goes past the shortened list.
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        _DCurveEditEvents_SinkHelper sinkHelper = (_DCurveEditEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals matches on the same target and method. Helpers made for
                        // CaptureReleased have a null delegate here and are skipped.
                        if (sinkHelper.m_CurveChangedDelegate != null && sinkHelper.m_CurveChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With three helpers, count is 3; one is removed and the connection
                            // point stays open for the other two. With count 1 the list is now
                            // empty, so the connection is torn down.
                            if (1 < count)
                            {
                                break;
                            }
                            // The connection point and the list are cleared together, so the next
                            // add runs Init and gets a fresh connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same steps as add_CurveChanged, but the handler goes into the CaptureReleased delegate.
        /// </summary>
        public void add_CaptureReleased(_DCurveEditEvents_CaptureReleasedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DCurveEditEvents_SinkHelper sinkHelper = new _DCurveEditEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CaptureReleasedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_CurveChanged, but it matches on the CaptureReleased
        /// delegate.
        /// </summary>
        public void remove_CaptureReleased(_DCurveEditEvents_CaptureReleasedEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        _DCurveEditEvents_SinkHelper sinkHelper = (_DCurveEditEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_CaptureReleasedDelegate != null && sinkHelper.m_CaptureReleasedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 < count)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = index + 1;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Explicit interface events: += and -= on the interface go to the public add_ and remove_
        /// methods, which hold the lock.
        /// </summary>
        event _DCurveEditEvents_CurveChangedEventHandler _DCurveEditEvents_Event.CurveChanged
        {
            add { add_CurveChanged(value); }
            remove { remove_CurveChanged(value); }
        }

        event _DCurveEditEvents_CaptureReleasedEventHandler _DCurveEditEvents_Event.CaptureReleased
        {
            add { add_CaptureReleased(value); }
            remove { remove_CaptureReleased(value); }
        }

        /// <summary>
        /// The cast asks the COM object for the container interface; an object without it throws
        /// InvalidCastException here. No connection point is looked up until a handler is added.
        /// </summary>
        public _DCurveEditEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs on the finalizer thread or from Dispose, and unadvises every helper still in the
        /// list.
        /// </summary>
        ~_DCurveEditEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // A null connection point means no helpers are advised, because Init and the
                    // last remove set the point and the list together.
                    if (m_ConnectionPoint != null)
                    {
                        // Each cookie ends one helper's connection, so the control stops calling
                        // helpers that are about to be collected.
                        foreach (_DCurveEditEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            // Calls the finalizer body on purpose, so Dispose unadvises and releases with exactly
            // the same code.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the runtime from running the finalizer again on this object once Dispose has
            // done the work.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport and the Guid make new AxisClass() create the COM class with that CLSID, and extern
    /// members are sent to the COM object. ComSourceInterfaces names the event interface as a list
    /// ended by the double null.
    /// </summary>
    [ComImport]
    [Guid("A7F78220-7648-4826-837B-6001E2AD7824")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("AUDIOCONTROLS2Lib._DAxisEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AxisClass : _DAxis, Axis, _DAxisEvents_Event
    {
        /// <summary>
        /// Calls go through IDispatch by DispId, so this number, not the method name, selects the
        /// member; it must equal the DispId on _DAxis and in the control's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetRange(int nBegin, int nEnd);
    }

    /// <summary>
    /// The extern events, properties and methods are carried out by the COM object; each member's
    /// DispId matches the same member on _DCurveEdit.
    /// </summary>
    [ComImport]
    [Guid("6683A3CD-724F-402E-A2C3-DC410AD12D76")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AUDIOCONTROLS2Lib._DCurveEditEvents\0\0")]
    public class CurveEditClass : _DCurveEdit, CurveEdit, _DCurveEditEvents_Event
    {
        /// <summary>
        /// Read and written as a 16-bit short through DispId 1.
        /// </summary>
        [DispId(1)]
        public virtual extern short HorizontalLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(2)]
        public virtual extern short VerticalLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// An int, not a bool, so the control sees the exact number stored.
        /// </summary>
        [DispId(3)]
        public virtual extern int Static
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Extern events: += and -= on them are carried out by the COM interop layer, not by code
        /// in this class.
        /// </summary>
        public virtual extern event _DCurveEditEvents_CurveChangedEventHandler CurveChanged;

        public virtual extern event _DCurveEditEvents_CaptureReleasedEventHandler CaptureReleased;

        /// <summary>
        /// nCurve is a 16-bit short, and counts come back as short, so curve indices and counts
        /// never exceed 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void AddPoint(float x, float y, short nCurve);

        /// <summary>
        /// Returns the float that the control computes for fX on curve nCurve.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern float EvaluateAt(float fX, short nCurve);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset(short nCurve);

        /// <summary>
        /// fX and fY are passed by reference; after the call they hold whatever the control wrote.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetPoint(short nIndex, ref float fX, ref float fY, short nCurve);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetNumberOfPoints(short nCurve);

        /// <summary>
        /// Returns a short from the control; the range of short caps the values it can report.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short AddCurve();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void DeleteCurve(short nCurve);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern short GetNumberOfCurves();

        /// <summary>
        /// OLE_COLOR packs colour as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetCurveColor(
            [ComAliasName("stdole.OLE_COLOR")] uint colorCurve,
            short nCurve);

        /// <summary>
        /// bStatic is a 32-bit int rather than bool, so no boolean conversion happens and the
        /// control receives exactly the number passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetStaticState(int bStatic, short nCurve);
    }

    /// <summary>
    /// Declares only SetLevel and Reset as members; events come through the interface named in
    /// ComSourceInterfaces.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("AUDIOCONTROLS2Lib._DLEDMeterEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3CEC18D8-3C79-4570-82E6-81D54AB300C3")]
    public class LEDMeterClass : _DLEDMeter, LEDMeter, _DLEDMeterEvents_Event
    {
        /// <summary>
        /// nLevel is a 16-bit short, so the range it can pass is -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetLevel(short nLevel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Reset();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes calls through this interface go to IDispatch::Invoke by DispId,
    /// not through a vtable slot. FHidden marks it as not meant to be shown in type browsers.
    /// </summary>
    [ComImport]
    [Guid("05962EFE-8462-4DB7-8E9D-B2DA57F6B640")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAxis
    {
        /// <summary>
        /// Must keep DispId 11 to match AxisClass.SetRange; a different number would call another
        /// member, or none.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SetRange(int nBegin, int nEnd);
    }

    /// <summary>
    /// Each DispId here must match the same member on CurveEditClass, which implements this
    /// dispinterface.
    /// </summary>
    [ComImport]
    [Guid("D66A6E80-4017-443E-848F-D755F67C11A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DCurveEdit
    {
        /// <summary>
        /// Properties are reached by DispId through property get and put, so each accessor pair
        /// shares one number.
        /// </summary>
        [DispId(1)]
        short HorizontalLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(2)]
        short VerticalLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(3)]
        int Static
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void AddPoint(float x, float y, short nCurve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        float EvaluateAt(float fX, short nCurve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Reset(short nCurve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetPoint(short nIndex, ref float fX, ref float fY, short nCurve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        short GetNumberOfPoints(short nCurve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        short AddCurve();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void DeleteCurve(short nCurve);
        /// <summary>
        /// Sharing DispId 11 with _DAxis.SetRange causes no clash, since DispIds are scoped to
        /// their own dispinterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        short GetNumberOfCurves();
        /// <summary>
        /// The uint carries an OLE_COLOR, so the interop layer passes it as a 32-bit value with no
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void SetCurveColor([ComAliasName("stdole.OLE_COLOR")] uint colorCurve, short nCurve);
        /// <summary>
        /// DispId 13 here and on CurveEditClass.SetStaticState must stay equal, or calls through
        /// the interface and the class would reach different members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void SetStaticState(int bStatic, short nCurve);
    }
}
