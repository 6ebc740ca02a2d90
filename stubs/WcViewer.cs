// Stand-in for the viewer ActiveX control and the video server behind it, which are not rebuilt
// here: it keeps the settings it is given, the values the server side reports, and the receiving
// and paused state, and fires _IWcViewerEvents through its connection point.
using EltaBex;

namespace Stubs
{
    public class WcViewer : ConnectionPoint<_IWcViewerEvents>, IWcViewer
    {
        public int AppName { get; set; }
        public string UserName { get; set; }
        public int Age { get; set; }
        public string TargetName { get; set; }
        public string RoomName { get; set; }
        public string Token { get; set; }
        public string CountryCode { get; set; }
        public int Zoom { get; set; }
        public int ISP { get; set; }
        public string Server { get; set; }
        public string Cobrand { get; set; }

        // What the server side reports.
        public int Width { get; set; }
        public int Height { get; set; }
        public float FrameRate { get; set; }
        public float Bandwidth { get; set; }
        public int Peer2Peer { get; set; }

        public bool Receiving { get; private set; }
        public bool Paused { get; private set; }

        public void IsReceiving() { }

        public void Receive() { Receiving = true; }

        public void Abort() { Receiving = false; }

        public void IsPaused() { }

        public void Pause(int bPause) { Paused = bPause != 0; }
    }
}
