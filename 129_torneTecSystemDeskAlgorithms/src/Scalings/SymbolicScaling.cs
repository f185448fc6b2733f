using System;

namespace torneTec.SystemDesk.Algorithms.Scalings
{
    /// <summary>
    /// A symbolic (text table) scaling: values stand for names (for example 10 -> 'Grad'); the
    /// number itself is not converted, so the physical value is the internal value.
    /// </summary>
    [Serializable]
    public class SymbolicScaling : Scaling
    {
        public override double Compute(double input)
        {
            return input;
        }
    }
}
