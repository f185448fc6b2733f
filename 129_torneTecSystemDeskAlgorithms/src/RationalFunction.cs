using System;

namespace torneTec.SystemDesk.Algorithms
{
    /// <summary>The quotient of two polynomials: Numerator(x) / Denominator(x).</summary>
    [Serializable]
    public class RationalFunction
    {
        public RationalFunction(Polynomial numerator, Polynomial denominator)
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        public Polynomial Numerator { get; set; }

        public Polynomial Denominator { get; set; }

        /// <summary>The value at x; a denominator of 0 gives an infinite or undefined value (IEEE).</summary>
        public double Evaluate(double x)
        {
            return Numerator.Evaluate(x) / Denominator.Evaluate(x);
        }
    }
}
