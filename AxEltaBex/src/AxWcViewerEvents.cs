/*
 * Defines six event-handler delegate types and their six argument classes, one class per delegate.
 * Each delegate takes a sender object plus its matching argument class. Each class copies its int
 * constructor arguments into public fields, with no checks, so zero, negative or any other int
 * passes through unchanged. Nothing here raises the events.
 */
namespace AxEltaBex {
    
    
    /// <summary>
    /// Each delegate accepts only its own argument class, so handlers for different events cannot
    /// be swapped.
    /// </summary>
    public delegate void _IWcViewerEvents_OnHideSuperEventHandler(object sender, _IWcViewerEvents_OnHideSuperEvent e);
    
    public delegate void _IWcViewerEvents_OnSuperModeChangedEventHandler(object sender, _IWcViewerEvents_OnSuperModeChangedEvent e);
    
    public delegate void _IWcViewerEvents_OnResizeEventHandler(object sender, _IWcViewerEvents_OnResizeEvent e);
    
    public delegate void _IWcViewerEvents_OnReceivedImageEventHandler(object sender, _IWcViewerEvents_OnReceivedImageEvent e);
    
    public delegate void _IWcViewerEvents_OnFinishedReceivingEventHandler(object sender, _IWcViewerEvents_OnFinishedReceivingEvent e);
    
    public delegate void _IWcViewerEvents_OnConnectionStatusChangedEventHandler(object sender, _IWcViewerEvents_OnConnectionStatusChangedEvent e);
    
    public class _IWcViewerEvents_OnHideSuperEvent {
        
        /// <summary>
        /// This field and the others in these classes are public and not read-only, so any handler
        /// can overwrite it after construction.
        /// </summary>
        public int bHideSuper;

        public _IWcViewerEvents_OnHideSuperEvent(int bHideSuper) {
            this.bHideSuper = bHideSuper;
        }
    }

    public class _IWcViewerEvents_OnSuperModeChangedEvent {

        public int bSuper;

        public _IWcViewerEvents_OnSuperModeChangedEvent(int bSuper) {
            this.bSuper = bSuper;
        }
    }

    public class _IWcViewerEvents_OnResizeEvent {
        
        public int iNewWidth;
        
        public int iNewHeight;

        /// <summary>
        /// Both parameters are ints, so passing height before width would compile without error.
        /// </summary>
        public _IWcViewerEvents_OnResizeEvent(int iNewWidth, int iNewHeight) {
            this.iNewWidth = iNewWidth;
            this.iNewHeight = iNewHeight;
        }
    }
    
    public class _IWcViewerEvents_OnReceivedImageEvent {
        
        public int iImageLen;
        
        public int tTimeStamp;

        /// <summary>
        /// Length comes first and timestamp second, and both are ints, so the compiler cannot catch
        /// swapped arguments.
        /// </summary>
        public _IWcViewerEvents_OnReceivedImageEvent(int iImageLen, int tTimeStamp) {
            this.iImageLen = iImageLen;
            this.tTimeStamp = tTimeStamp;
        }
    }
    
    public class _IWcViewerEvents_OnFinishedReceivingEvent {
        
        public int iErrCode;

        public _IWcViewerEvents_OnFinishedReceivingEvent(int iErrCode) {
            this.iErrCode = iErrCode;
        }
    }

    public class _IWcViewerEvents_OnConnectionStatusChangedEvent {

        public int iStatusCode;

        public _IWcViewerEvents_OnConnectionStatusChangedEvent(int iStatusCode) {
            this.iStatusCode = iStatusCode;
        }
    }
}
