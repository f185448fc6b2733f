using System;

namespace torneTec.SystemDesk.Algorithms.Scalings
{
    /// <summary>A scaling: computes the physical value of an internal value.</summary>
    [Serializable]
    public abstract class Scaling
    {
        public abstract double Compute(double input);
    }
}
