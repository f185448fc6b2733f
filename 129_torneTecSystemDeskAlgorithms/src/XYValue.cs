using System;

namespace torneTec.SystemDesk.Algorithms
{
    /// <summary>One point of a lookup table: X maps to Y.</summary>
    [Serializable]
    public struct XYValue
    {
        public XYValue(double x, double y)
            : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
