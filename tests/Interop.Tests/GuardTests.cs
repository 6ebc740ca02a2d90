/*
 * Checks that each wrapper, never attached to a control, rejects property gets, property sets and
 * method calls with AxHost.InvalidActiveXStateException naming the member and the kind of access.
 */
using System;
using System.Windows.Forms;
using AxAUDIOCONTROLS2Lib;
using AxEltaBex;
using Xunit;

public class GuardTests
{
    /// <summary>
    /// Comparing the text against an exception built from the expected member and kind makes the
    /// test fail when either differs, not only when nothing is thrown.
    /// </summary>
    static void AssertGuard(string member, AxHost.ActiveXInvokeKind kind, Action call)
    {
        var e = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
        // The exception's text is the only public place that names the member and the access kind.
        Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), e.ToString());
    }

    [Fact]
    public void UnattachedWrappersThrowInvalidActiveXState()
    {
        var curve = new AxCurveEdit();
        // A property read is not a statement on its own, so it is assigned to a local inside the
        // lambda.
        AssertGuard("HorizontalLines", AxHost.ActiveXInvokeKind.PropertyGet, () => { var x = curve.HorizontalLines; });
        AssertGuard("AddCurve", AxHost.ActiveXInvokeKind.MethodInvoke, () => curve.AddCurve());
        var knob = new AxKnob();
        AssertGuard("Position", AxHost.ActiveXInvokeKind.PropertySet, () => knob.Position = 1);
        AssertGuard("CtlScale", AxHost.ActiveXInvokeKind.PropertyGet, () => { var x = knob.CtlScale; });
        var slider = new AxLevelSlider();
        AssertGuard("RulerTicks", AxHost.ActiveXInvokeKind.PropertySet, () => slider.RulerTicks = 1);
        AssertGuard("UnitName", AxHost.ActiveXInvokeKind.PropertyGet, () => { var x = slider.UnitName; });
        var viewer = new AxWcViewer();
        AssertGuard("Token", AxHost.ActiveXInvokeKind.PropertySet, () => viewer.Token = "t");
        AssertGuard("Receive", AxHost.ActiveXInvokeKind.MethodInvoke, () => viewer.Receive());
    }
}
