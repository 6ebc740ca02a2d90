/*
 * Maps .NET event subscriptions for a viewer's outgoing COM event interface onto COM
 * connection-point advisories. The constructor only stores the container; the first add_ call runs
 * Init, which looks up one connection point shared by every event and creates the list of sink
 * helpers. Each add_ creates its own sink helper, advises it and keeps the returned cookie with
 * the handler. Each remove_ unadvises the first helper holding an equal handler and, when that
 * helper was the last one, releases the connection point so a later add_ starts over through Init.
 * Every add and remove locks on the instance.
 */
#pragma warning disable 1591

namespace EltaBex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_IWcViewerEvents_Event への COM イベント ソースを実装するクラス
    ///</summary>
    internal sealed partial class _IWcViewerEvents_EventProvider : _IWcViewerEvents_Event, System.IDisposable {
        
        /// <summary>
        ///IConnectionPointContainer オブジェクトへの参照
        ///</summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, in subscription order, whatever event it
        /// serves; null both before the first add_ and after the last helper is removed, which is
        /// why every remove_ treats null as a count of zero.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The one connection point that every sink helper is advised on; null means "not yet
        /// looked up" or "released after the last remove_", and each add_ tests it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run before any Advise, because both fields it sets are dereferenced unguarded by
        /// the add_ methods; it is only reached from inside their lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // This GUID is the interface ID handed to FindConnectionPoint, which selects which
            // outgoing interface's connection point the container returns.
            System.Guid g = new System.Guid("9d39223f-ae8e-11d4-8fd3-00d0b7730277");
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            // A fresh list is created here, so re-initialising after a full release starts with no
            // helpers; by the time Init can run again, the previous list was nulled on that
            // release.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every add_ method follows this same pattern and differs only in which delegate field of
        /// the helper it fills; adding the same handler twice creates two helpers with two cookies,
        /// so it must be removed twice.
        /// </summary>
        public void add_OnHideSuper(_IWcViewerEvents_OnHideSuperEventHandler handler) {
            // Locks the instance so that the lazy Init, the Advise and the list append happen as
            // one step relative to other add_ and remove_ calls on this provider.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A separate helper per handler means each subscription gets its own cookie and
                // can be unadvised alone without disturbing the others.
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so the list only ever
                // holds helpers that received a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept because Unadvise in the matching remove_ needs it to identify
                // this particular advisory.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHideSuperDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Every remove_ method follows this same pattern and checks only the delegate field for
        /// its own event, so a helper created by a different add_ is never matched even if it holds
        /// an equal delegate. Removing a handler that was never added changes nothing.
        /// </summary>
        public void remove_OnHideSuper(_IWcViewerEvents_OnHideSuperEventHandler handler) {
            lock(this) {
                // Count is read once before the loop; after a removal the loop always breaks, so
                // the stale count never indexes past the shrunken list.
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    // A do-while guarded by the count check above; with an empty or null list the
                    // body never runs.
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a handler built from the
                        // same method on the same object matches even if it is a different
                        // delegate instance.
                        if (((null != sinkHelper.m_OnHideSuperDelegate) 
                                    && sinkHelper.m_OnHideSuperDelegate.Equals(handler))) {
                            // Only the first match is removed. For example, with helpers A, B, A'
                            // where A and A' hold equal handlers, removing that handler takes out
                            // index 0 and leaves A' advised.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count is the size before removal, so count greater than one means
                            // other helpers remain and the shared connection point must stay
                            // alive; for example, count 3 leaves two helpers and breaks here.
                            if ((1 < count)) {
                                break;
                            }
                            // Count was 1, so the list is now empty: the connection point is
                            // released and both fields are nulled, which makes the next add_ call
                            // Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Reached only when the helper at this index does not match, so the index
                        // moves on only for non-matching entries.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern as add_OnHideSuper, filling the super-mode-changed delegate on
        /// a new helper.
        /// </summary>
        public void add_OnSuperModeChanged(_IWcViewerEvents_OnSuperModeChangedEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSuperModeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern as remove_OnHideSuper, matching only helpers whose
        /// super-mode-changed delegate is set.
        /// </summary>
        public void remove_OnSuperModeChanged(_IWcViewerEvents_OnSuperModeChangedEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnSuperModeChangedDelegate) 
                                    && sinkHelper.m_OnSuperModeChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern, filling the right-button-down delegate on a new helper.
        /// </summary>
        public void add_OnRButtonDown(_IWcViewerEvents_OnRButtonDownEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern, matching only helpers whose right-button-down delegate is set.
        /// </summary>
        public void remove_OnRButtonDown(_IWcViewerEvents_OnRButtonDownEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnRButtonDownDelegate) 
                                    && sinkHelper.m_OnRButtonDownDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern, filling the resize delegate on a new helper.
        /// </summary>
        public void add_OnResize(_IWcViewerEvents_OnResizeEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern, matching only helpers whose resize delegate is set.
        /// </summary>
        public void remove_OnResize(_IWcViewerEvents_OnResizeEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnResizeDelegate) 
                                    && sinkHelper.m_OnResizeDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern, filling the received-image delegate on a new helper.
        /// </summary>
        public void add_OnReceivedImage(_IWcViewerEvents_OnReceivedImageEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReceivedImageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern, matching only helpers whose received-image delegate is set.
        /// </summary>
        public void remove_OnReceivedImage(_IWcViewerEvents_OnReceivedImageEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnReceivedImageDelegate) 
                                    && sinkHelper.m_OnReceivedImageDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern, filling the finished-receiving delegate on a new helper.
        /// </summary>
        public void add_OnFinishedReceiving(_IWcViewerEvents_OnFinishedReceivingEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFinishedReceivingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern, matching only helpers whose finished-receiving delegate is set.
        /// </summary>
        public void remove_OnFinishedReceiving(_IWcViewerEvents_OnFinishedReceivingEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnFinishedReceivingDelegate) 
                                    && sinkHelper.m_OnFinishedReceivingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }
        
        /// <summary>
        /// Same subscription pattern, filling the connection-status-changed delegate on a new
        /// helper.
        /// </summary>
        public void add_OnConnectionStatusChanged(_IWcViewerEvents_OnConnectionStatusChangedEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IWcViewerEvents_SinkHelper sinkHelper = new _IWcViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConnectionStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal pattern, matching only helpers whose connection-status-changed delegate is
        /// set.
        /// </summary>
        public void remove_OnConnectionStatusChanged(_IWcViewerEvents_OnConnectionStatusChangedEventHandler handler) {
            lock(this) {
                int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do {
                        _IWcViewerEvents_SinkHelper sinkHelper = ((_IWcViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnConnectionStatusChangedDelegate) 
                                    && sinkHelper.m_OnConnectionStatusChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container; an object that does not implement the container
        /// interface makes the cast throw InvalidCastException here, while the connection-point
        /// lookup is deferred to the first add_.
        /// </summary>
        public _IWcViewerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Neither unadvises nor releases anything directly; it only triggers finalization early
        /// through reflection and then cancels the finalizer run.
        /// </summary>
        public void Dispose() {
            // Finalize is fetched from System.Object but invoked on this instance, so reflection
            // dispatches to the most derived override, running the object's finalization logic
            // now.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from finalizing the object a second time after the call
            // above has already done so.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
