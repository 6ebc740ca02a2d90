// Stand-in for the Knob ActiveX control, which can't be had here: it keeps the values it is given
// and fires _DKnobEvents through its connection point.
using AUDIOCONTROLS2Lib;

namespace Stubs
{
    public class Knob : ConnectionPoint<_DKnobEvents>, _DKnob
    {
        public short Min { get; set; }
        public short Max { get; set; }
        public short Position { get; set; }
        public string UnitName { get; set; }
        public float Scale { get; set; }
        public uint BackColor { get; set; }
    }
}
