// Hosts the stand-in controls in the wrappers and prints what the hosts read back and the events
// the controls raise. No Form is shown: Mono's AxHost can't create a window handle.
using System;
using System.Windows.Forms;
using AxAUDIOCONTROLS2Lib;
using AxEltaBex;
using Stubs;

static class Program
{
    static void Main()
    {
        var knob = new Knob();
        var axKnob = new AxKnob();
        // Attach gives the wrapper its control and advises the wrapper's event multicaster on the
        // knob's connection point. Without it, the property sets below throw
        // AxHost.InvalidActiveXStateException and Raise would find no sink.
        ActiveXSite.Attach(axKnob, knob);
        axKnob.PositionChanged += (s, e) => Console.WriteLine("knob PositionChanged: " + e.nPosition);
        axKnob.KeyUpEvent += (s, e) => Console.WriteLine("knob KeyUp: key " + e.keyCode + ", shift " + e.shift);
        axKnob.Min = 0;
        axKnob.Max = 100;
        axKnob.Position = 25;
        axKnob.UnitName = "dB";
        Console.WriteLine("knob: " + axKnob.Min + ".." + axKnob.Max + ", position " + axKnob.Position + " " + axKnob.UnitName);
        // The user turns the knob and releases a key.
        knob.Raise(sink => sink.PositionChanged(60));
        // KeyUp takes its key code by ref, so it needs a local variable. The Keys value is cast to
        // short to fit that parameter.
        short key = (short)Keys.Up;
        knob.Raise(sink => sink.KeyUp(ref key, 0));

        var curve = new Stubs.CurveEdit();
        var axCurve = new AxCurveEdit();
        ActiveXSite.Attach(axCurve, curve);
        axCurve.CurveChanged += (s, e) => Console.WriteLine("curve CurveChanged");
        axCurve.CaptureReleased += (s, e) => Console.WriteLine("curve CaptureReleased");
        // AddCurve appends an empty curve and returns its index, 0 here for the first curve; the
        // points below go to that index.
        short gain = axCurve.AddCurve();
        axCurve.AddPoint(0, 0, gain);
        axCurve.AddPoint(100, 1, gain);
        axCurve.AddPoint(50, 0.8f, gain);
        Console.WriteLine("curve " + gain + ": " + axCurve.GetNumberOfPoints(gain) + " points, value at 75: " + axCurve.EvaluateAt(75, gain));
        // The user drags a point and lets go.
        curve.Raise(sink => sink.CurveChanged());
        curve.Raise(sink => sink.CaptureReleased());

        var viewer = new Stubs.WcViewer();
        var axViewer = new AxWcViewer();
        ActiveXSite.Attach(axViewer, viewer);
        axViewer.OnConnectionStatusChanged += (s, e) => Console.WriteLine("viewer OnConnectionStatusChanged: " + e.iStatusCode);
        axViewer.OnResize += (s, e) => Console.WriteLine("viewer OnResize: " + e.iNewWidth + "x" + e.iNewHeight);
        axViewer.OnReceivedImage += (s, e) => Console.WriteLine("viewer OnReceivedImage: " + e.iImageLen + " bytes at " + e.tTimeStamp);
        axViewer.OnFinishedReceiving += (s, e) => Console.WriteLine("viewer OnFinishedReceiving: " + e.iErrCode);
        axViewer.UserName = "alice";
        axViewer.TargetName = "bob";
        axViewer.RoomName = "lobby";
        axViewer.Receive();
        Console.WriteLine("viewer: " + axViewer.UserName + " watching " + axViewer.TargetName + " in " + axViewer.RoomName + ", receiving " + viewer.Receiving);
        // The video server answers.
        viewer.Raise(sink => sink.OnConnectionStatusChanged(1));
        viewer.Raise(sink => sink.OnResize(320, 240));
        viewer.Raise(sink => sink.OnReceivedImage(5120, 1));
        // Abort clears Receiving, but Raise does not look at that flag, so the finished event
        // below is still printed.
        axViewer.Abort();
        viewer.Raise(sink => sink.OnFinishedReceiving(0));
    }
}
