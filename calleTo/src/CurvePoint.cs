using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// A point of a user curve. X and Y are on the editor scale 0..100; Data holds the point's
    /// parameter modes (FormSelectParameter).
    /// </summary>
    public class CurvePoint
    {
        public double X;
        public double Y;
        public int Data;

        public CurvePoint(double x, double y, int data)
        {
            X = x;
            Y = y;
            Data = data;
        }

        /// <summary>
        /// Resets a curve to its default: a straight line from (0, 0) to (100, 100).
        /// </summary>
        public static void Init(ref List<CurvePoint> Curve)
        {
            Curve.Clear();
            Curve.Add(new CurvePoint(0, 0, 0));
            Curve.Add(new CurvePoint(100, 100, 0));
        }
    }
}
