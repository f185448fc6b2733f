using System;

namespace torneTec.SystemDesk.Algorithms.Scalings
{
    /// <summary>physical = Lsb * internal + Offset, and back.</summary>
    [Serializable]
    public class LinearScaling : Scaling
    {
        public LinearScaling(double lsb, double offset)
        {
            Lsb = lsb;
            Offset = offset;
        }

        public double Lsb { get; set; }

        public double Offset { get; set; }

        public override double Compute(double input)
        {
            return Lsb * input + Offset;
        }

        /// <summary>The internal value of a physical value; an Lsb of 0 gives an infinite or undefined value.</summary>
        public double ComputeInverse(double input)
        {
            return (input - Offset) / Lsb;
        }
    }
}
