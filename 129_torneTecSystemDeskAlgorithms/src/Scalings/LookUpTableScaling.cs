using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Algorithms.Scalings
{
    /// <summary>
    /// physical from a table of (internal, physical) points: linear interpolation between the two
    /// neighbouring points (by X), the first or last point's value outside the table.
    /// </summary>
    [Serializable]
    public class LookUpTableScaling : Scaling
    {
        private readonly List<XYValue> lookupTable = new List<XYValue>();

        public List<XYValue> LookupTable
        {
            get { return lookupTable; }
        }

        /// <summary>The interpolated value; an empty table has no value to give.</summary>
        public override double Compute(double input)
        {
            if (lookupTable.Count == 0)
            {
                throw new InvalidOperationException("The lookup table is empty.");
            }
            List<XYValue> points = new List<XYValue>(lookupTable);
            points.Sort((a, b) => a.X.CompareTo(b.X));
            if (input <= points[0].X)
            {
                return points[0].Y;
            }
            for (int i = 1; i < points.Count; i++)
            {
                if (input <= points[i].X)
                {
                    XYValue low = points[i - 1];
                    XYValue high = points[i];
                    return low.Y + (high.Y - low.Y) * (input - low.X) / (high.X - low.X);
                }
            }
            return points[points.Count - 1].Y;
        }
    }
}
