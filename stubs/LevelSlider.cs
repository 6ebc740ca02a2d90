// Stand-in for the LevelSlider ActiveX control, which can't be had here: it keeps the values it is
// given and fires _DLevelSliderEvents through its connection point.
using AUDIOCONTROLS2Lib;

namespace Stubs
{
    public class LevelSlider : ConnectionPoint<_DLevelSliderEvents>, _DLevelSlider
    {
        public short Min { get; set; }
        public short Max { get; set; }
        public short Position { get; set; }
        public short RulerTicks { get; set; }
        public float Scale { get; set; }
        public string UnitName { get; set; }
    }
}
