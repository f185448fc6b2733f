/*
 * Turns an internal value into its physical value by evaluating the rational function it holds,
 * which can be swapped through the property.
 */
using System;

namespace torneTec.SystemDesk.Algorithms.Scalings
{
    /// <summary>physical = RationalFunction(internal).</summary>
    [Serializable]
    public class RationalScaling : Scaling
    {
        public RationalScaling(RationalFunction rationalFunction)
        {
            RationalFunction = rationalFunction;
        }

        public RationalFunction RationalFunction { get; set; }

        public override double Compute(double input)
        {
            return RationalFunction.Evaluate(input);
        }
    }
}
