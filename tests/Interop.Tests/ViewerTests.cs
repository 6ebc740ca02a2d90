using System;
using System.Collections.Generic;
using AxEltaBex;
using EltaBex;
using Stubs;
using Xunit;

public class ViewerTests
{
    /// <summary>
    /// Each test needs an attached wrapper, since wrapper members throw until Attach has given it
    /// its control.
    /// </summary>
    static AxWcViewer Attach(Stubs.WcViewer viewer)
    {
        var host = new AxWcViewer();
        ActiveXSite.Attach(host, viewer);
        return host;
    }

    [Fact]
    public void SettingsReachTheViewer()
    {
        var viewer = new Stubs.WcViewer { Width = 320, Height = 240, FrameRate = 12.5f, Bandwidth = 64f, Peer2Peer = 1 };
        var host = Attach(viewer);
        host.AppName = 3;
        host.UserName = "ann";
        host.Age = 30;
        host.TargetName = "bob";
        host.RoomName = "lobby";
        host.CountryCode = "jp";
        host.Zoom = 2;
        host.ISP = 7;
        host.Token = "t0k";
        host.Server = "localhost";
        host.Cobrand = "brand";
        Assert.Equal(new object[] { 3, "ann", 30, "bob", "lobby", "jp", 2, 7 }, new object[] { viewer.AppName, viewer.UserName, viewer.Age, viewer.TargetName, viewer.RoomName, viewer.CountryCode, viewer.Zoom, viewer.ISP });
        Assert.Equal(new object[] { 3, "ann", 30, "bob", "lobby", "jp", 2, 7 }, new object[] { host.AppName, host.UserName, host.Age, host.TargetName, host.RoomName, host.CountryCode, host.Zoom, host.ISP });
        Assert.Equal(new[] { "t0k", "localhost", "brand" }, new[] { viewer.Token, viewer.Server, viewer.Cobrand });
        Assert.Equal(new object[] { 320, 240, 12.5f, 64f, 1 }, new object[] { host.CtlWidth, host.CtlHeight, host.FrameRate, host.Bandwidth, host.Peer2Peer });
    }

    [Fact]
    public void CommandsChangeTheViewersState()
    {
        var viewer = new Stubs.WcViewer();
        var host = Attach(viewer);
        host.Receive();
        Assert.True(viewer.Receiving);
        host.Pause(1);
        Assert.True(viewer.Paused);
        host.Pause(0);
        Assert.False(viewer.Paused);
        host.Abort();
        Assert.False(viewer.Receiving);
    }

    [Fact]
    public void EventsReachTheHost()
    {
        var viewer = new Stubs.WcViewer();
        var host = Attach(viewer);
        var seen = new List<string>();
        // Each entry starts with "host: " or "other: " from Same, so a wrong sender shows up as a
        // mismatch in the final list instead of an exception inside the handler.
        host.OnConnectionStatusChanged += (s, e) => seen.Add(Same(host, s) + "status " + e.iStatusCode);
        host.OnFinishedReceiving += (s, e) => seen.Add(Same(host, s) + "finished " + e.iErrCode);
        host.OnReceivedImage += (s, e) => seen.Add(Same(host, s) + "image " + e.iImageLen + " " + e.tTimeStamp);
        host.OnResize += (s, e) => seen.Add(Same(host, s) + "resize " + e.iNewWidth + "x" + e.iNewHeight);
        // OnRButtonDown carries no values, so only the presence of its event arguments is
        // recorded.
        host.OnRButtonDown += (s, e) => seen.Add(Same(host, s) + "rbutton " + (e != null));
        host.OnSuperModeChanged += (s, e) => seen.Add(Same(host, s) + "super " + e.bSuper);
        host.OnHideSuper += (s, e) => seen.Add(Same(host, s) + "hide " + e.bHideSuper);
        viewer.Raise(sink =>
        {
            sink.OnConnectionStatusChanged(2);
            sink.OnFinishedReceiving(-1);
            sink.OnReceivedImage(4096, 1700);
            sink.OnResize(640, 480);
            sink.OnRButtonDown();
            sink.OnSuperModeChanged(1);
            sink.OnHideSuper(0);
        });
        // The expected list follows the raise order, so it also checks that each event reached its
        // handler during Raise and in that order.
        Assert.Equal(new[] { "host: status 2", "host: finished -1", "host: image 4096 1700", "host: resize 640x480", "host: rbutton True", "host: super 1", "host: hide 0" }, seen);
    }

    static string Same(object host, object sender)
    {
        return ReferenceEquals(host, sender) ? "host: " : "other: ";
    }

    [Fact]
    public void EventProviderAddsRemovesAndDisposesSinks()
    {
        var viewer = new Stubs.WcViewer();
        var events = ActiveXSite.CreateEventProvider<_IWcViewerEvents_Event>(viewer);
        var seen = new List<string>();
        // Removing a handler that was never added, before any add, must not throw.
        events.OnHideSuper -= hide => { };
        // The delegate is kept in a variable so the same one can be removed later. Handlers run in
        // the order they were added, so its entry comes first.
        EltaBex._IWcViewerEvents_OnResizeEventHandler removed = (w, h) => seen.Add("removed " + w);
        events.OnResize += removed;
        events.OnResize += (w, h) => seen.Add("resize " + w + "x" + h);
        events.OnReceivedImage += (length, time) => seen.Add("image " + length + " " + time);
        viewer.Raise(sink => { sink.OnResize(640, 480); sink.OnReceivedImage(10, 20); });
        Assert.Equal(new[] { "removed 640", "resize 640x480", "image 10 20" }, seen);

        seen.Clear();
        events.OnResize -= removed;
        viewer.Raise(sink => sink.OnResize(800, 600));
        Assert.Equal(new[] { "resize 800x600" }, seen);

        seen.Clear();
        ((IDisposable)events).Dispose();
        // After Dispose no handler runs, so the list stays empty.
        viewer.Raise(sink => { sink.OnResize(1, 1); sink.OnReceivedImage(1, 1); });
        Assert.Empty(seen);
    }
}
