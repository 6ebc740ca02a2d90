using System;
using AUDIOCONTROLS2Lib;
using AxAUDIOCONTROLS2Lib;
using Stubs;
using Xunit;

public class AudioControlsTests
{
    [Fact]
    public void KnobPropertiesReachTheControl()
    {
        var knob = new Knob();
        var host = new AxKnob();
        ActiveXSite.Attach(host, knob);
        host.Min = -10;
        host.Max = 90;
        host.Position = 42;
        host.UnitName = "dB";
        host.CtlScale = 0.5f;
        // The wrapper's CtlScale lands on the control's Scale. The expected values are cast to
        // short because a boxed int does not equal a boxed short in these object arrays.
        Assert.Equal(new object[] { (short)-10, (short)90, (short)42, "dB", 0.5f }, new object[] { knob.Min, knob.Max, knob.Position, knob.UnitName, knob.Scale });
        Assert.Equal(new object[] { (short)-10, (short)90, (short)42, "dB", 0.5f }, new object[] { host.Min, host.Max, host.Position, host.UnitName, host.CtlScale });
    }

    [Fact]
    public void KnobEventsReachTheHost()
    {
        var knob = new Knob();
        var host = new AxKnob();
        ActiveXSite.Attach(host, knob);
        object sender = null;
        short position = 0;
        host.PositionChanged += (s, e) => { sender = s; position = e.nPosition; };
        knob.Raise(sink => sink.PositionChanged(33));
        Assert.Same(host, sender);
        Assert.Equal(33, position);

        short keyCode = 65;
        // No KeyUpEvent handler is added yet, so the ref key code comes back unchanged as 65.
        knob.Raise(sink => sink.KeyUp(ref keyCode, 0));
        Assert.Equal(65, keyCode);
        short shift = 0;
        // This handler writes 0 into e.keyCode, and the assertions below show that value is copied
        // back to the ref argument the control passed.
        host.KeyUpEvent += (s, e) => { sender = s; shift = e.shift; e.keyCode = 0; };
        sender = null;
        knob.Raise(sink => sink.KeyUp(ref keyCode, 1));
        Assert.Same(host, sender);
        Assert.Equal(1, shift);
        Assert.Equal(0, keyCode);
    }

    [Fact]
    public void LevelSliderPropertiesReachTheControl()
    {
        var slider = new LevelSlider();
        var host = new AxLevelSlider();
        ActiveXSite.Attach(host, slider);
        host.Min = 1;
        host.Max = 11;
        host.Position = 7;
        host.RulerTicks = 5;
        host.CtlScale = 2f;
        host.UnitName = "%";
        Assert.Equal(new object[] { (short)1, (short)11, (short)7, (short)5, 2f, "%" }, new object[] { slider.Min, slider.Max, slider.Position, slider.RulerTicks, slider.Scale, slider.UnitName });
        Assert.Equal(new object[] { (short)1, (short)11, (short)7, (short)5, 2f, "%" }, new object[] { host.Min, host.Max, host.Position, host.RulerTicks, host.CtlScale, host.UnitName });
    }

    [Fact]
    public void LevelSliderEventsReachTheHost()
    {
        var slider = new LevelSlider();
        var host = new AxLevelSlider();
        ActiveXSite.Attach(host, slider);
        object sender = null;
        short position = 0;
        host.PositionChanged += (s, e) => { sender = s; position = e.nPosition; };
        slider.Raise(sink => sink.PositionChanged(-4));
        Assert.Same(host, sender);
        Assert.Equal(-4, position);

        short keyCode = 13;
        slider.Raise(sink => sink.KeyUp(ref keyCode, 0));
        Assert.Equal(13, keyCode);
        short shift = 0;
        host.KeyUpEvent += (s, e) => { sender = s; shift = e.shift; e.keyCode = 27; };
        sender = null;
        slider.Raise(sink => sink.KeyUp(ref keyCode, 2));
        Assert.Same(host, sender);
        Assert.Equal(2, shift);
        Assert.Equal(27, keyCode);
    }

    [Fact]
    public void CurveEditWorksThroughTheHost()
    {
        var control = new Stubs.CurveEdit();
        var host = new AxCurveEdit();
        ActiveXSite.Attach(host, control);
        // AddCurve appends a curve and returns Count - 1, so successive calls give 0 and 1.
        short first = host.AddCurve(), second = host.AddCurve();
        Assert.Equal(0, first);
        Assert.Equal(1, second);
        // Points arrive out of x order. AddPoint inserts each one before the first point with a
        // larger x, so the first curve becomes (0,0), (10,100), (20,50), and GetPoint with index 1
        // below gives (10,100).
        host.AddPoint(10, 100, first);
        host.AddPoint(0, 0, first);
        host.AddPoint(20, 50, first);
        host.AddPoint(0, 1, second);
        host.AddPoint(5, 2, second);
        Assert.Equal(2, host.GetNumberOfCurves());
        Assert.Equal(3, host.GetNumberOfPoints(first));
        Assert.Equal(2, host.GetNumberOfPoints(second));

        float x = 0, y = 0;
        host.GetPoint(1, ref x, ref y, first);
        Assert.Equal(10f, x);
        Assert.Equal(100f, y);
        // EvaluateAt interpolates between the points around x: at 5 these are (0,0) and (10,100),
        // giving 50; at 15, (10,100) and (20,50) give 100 - 50 × 5 / 10 = 75. Below the first x or
        // beyond the last it returns that end point's y, 0 or 50.
        Assert.Equal(50f, host.EvaluateAt(5, first));
        Assert.Equal(75f, host.EvaluateAt(15, first));
        Assert.Equal(0f, host.EvaluateAt(-5, first));
        Assert.Equal(50f, host.EvaluateAt(30, first));

        // Color is stored as a uint, hence the u suffix on the expected value. Only the second
        // curve is changed, so the first keeps Static 0.
        host.SetCurveColor(0x0000FF, second);
        host.SetStaticState(1, second);
        Assert.Equal(0x0000FFu, control.Curves[second].Color);
        Assert.Equal(1, control.Curves[second].Static);
        Assert.Equal(0, control.Curves[first].Static);

        host.HorizontalLines = 4;
        host.VerticalLines = 8;
        host.Static = 1;
        // new[] infers int[] from the short and int members, so they compare with the int
        // literals.
        Assert.Equal(new[] { 4, 8, 1 }, new[] { control.HorizontalLines, control.VerticalLines, control.Static });
        Assert.Equal(new[] { 4, 8, 1 }, new[] { host.HorizontalLines, host.VerticalLines, host.Static });

        // Reset empties only the given curve. DeleteCurve then removes index 0, so the second
        // curve moves to index 0 with its two points.
        host.Reset(first);
        Assert.Equal(0, host.GetNumberOfPoints(first));
        Assert.Equal(2, host.GetNumberOfPoints(second));
        host.DeleteCurve(first);
        Assert.Equal(1, host.GetNumberOfCurves());
        Assert.Equal(2, host.GetNumberOfPoints(0));
    }

    [Fact]
    public void CurveEditEventsReachTheHost()
    {
        var control = new Stubs.CurveEdit();
        var host = new AxCurveEdit();
        ActiveXSite.Attach(host, control);
        object changed = null, released = null;
        host.CurveChanged += (s, e) => changed = s;
        host.CaptureReleased += (s, e) => released = s;
        control.Raise(sink => sink.CurveChanged());
        Assert.Same(host, changed);
        Assert.Null(released);
        control.Raise(sink => sink.CaptureReleased());
        Assert.Same(host, released);
    }

    [Fact]
    public void CurveEditEventProviderAddsRemovesAndDisposesSinks()
    {
        var control = new Stubs.CurveEdit();
        // The provider is built straight on the control, as the runtime does for += on a COM
        // object, with no AxHost involved.
        var events = ActiveXSite.CreateEventProvider<_DCurveEditEvents_Event>(control);
        int removedRuns = 0, keptRuns = 0, releasedRuns = 0;
        _DCurveEditEvents_CurveChangedEventHandler removed = () => removedRuns++;
        // Removing a handler before any is added must be harmless: the test expects it to run
        // exactly once after the single add.
        events.CurveChanged -= removed;
        events.CurveChanged += removed;
        events.CurveChanged += () => keptRuns++;
        events.CaptureReleased += () => releasedRuns++;
        control.Raise(sink => { sink.CurveChanged(); sink.CaptureReleased(); });
        Assert.Equal(new[] { 1, 1, 1 }, new[] { removedRuns, keptRuns, releasedRuns });

        // After removal only the kept handler runs, so its count rises to 2 and the removed one
        // stays at 1.
        events.CurveChanged -= removed;
        control.Raise(sink => sink.CurveChanged());
        Assert.Equal(new[] { 1, 2 }, new[] { removedRuns, keptRuns });

        ((IDisposable)events).Dispose();
        // After Dispose none of the handlers run, so every count stays as before.
        control.Raise(sink => { sink.CurveChanged(); sink.CaptureReleased(); });
        Assert.Equal(new[] { 1, 2, 1 }, new[] { removedRuns, keptRuns, releasedRuns });
    }
}
