// Stand-in for the CurveEdit ActiveX control, which can't be had here: it does the control's
// work on a list of curves, each a list of points kept in x order, and fires _DCurveEditEvents
// through its connection point.
using System.Collections.Generic;
using System.Drawing;
using AUDIOCONTROLS2Lib;

namespace Stubs
{
    public class CurveEdit : ConnectionPoint<_DCurveEditEvents>, _DCurveEdit
    {
        public class Curve
        {
            public readonly List<PointF> Points = new List<PointF>();
            public uint Color;
            public int Static;
        }

        public readonly List<Curve> Curves = new List<Curve>();

        public short HorizontalLines { get; set; }
        public short VerticalLines { get; set; }
        public int Static { get; set; }

        public short AddCurve()
        {
            Curves.Add(new Curve());
            return (short)(Curves.Count - 1);
        }

        public void AddPoint(float x, float y, short nCurve)
        {
            List<PointF> points = Curves[nCurve].Points;
            int index = points.FindIndex(p => p.X > x);
            points.Insert(index < 0 ? points.Count : index, new PointF(x, y));
        }

        public float EvaluateAt(float fX, short nCurve)
        {
            List<PointF> points = Curves[nCurve].Points;
            if (points.Count == 0)
            {
                return 0;
            }
            int index = points.FindIndex(p => p.X > fX);
            if (index == 0)
            {
                return points[0].Y;
            }
            if (index < 0)
            {
                return points[points.Count - 1].Y;
            }
            PointF a = points[index - 1], b = points[index];
            return a.Y + (b.Y - a.Y) * (fX - a.X) / (b.X - a.X);
        }

        public void Reset(short nCurve) { Curves[nCurve].Points.Clear(); }

        public void GetPoint(short nIndex, ref float fX, ref float fY, short nCurve)
        {
            PointF point = Curves[nCurve].Points[nIndex];
            fX = point.X;
            fY = point.Y;
        }

        public short GetNumberOfPoints(short nCurve) { return (short)Curves[nCurve].Points.Count; }

        public void DeleteCurve(short nCurve) { Curves.RemoveAt(nCurve); }

        public short GetNumberOfCurves() { return (short)Curves.Count; }

        public void SetCurveColor(uint colorCurve, short nCurve) { Curves[nCurve].Color = colorCurve; }

        public void SetStaticState(int bStatic, short nCurve) { Curves[nCurve].Static = bStatic; }
    }
}
