using System;

namespace torneTec.SystemDesk.Algorithms
{
    /// <summary>
    /// A polynomial given by its coefficients in ascending powers: c0 + c1*x + c2*x^2 + ...
    /// (the order of the numerator and denominator coefficients of a rational conversion).
    /// </summary>
    [Serializable]
    public class Polynomial
    {
        private readonly double[] coefficients;

        public Polynomial(double[] coefficients)
        {
            this.coefficients = coefficients != null ? (double[])coefficients.Clone() : new double[0];
        }

        public double[] Coefficients
        {
            get { return (double[])coefficients.Clone(); }
        }

        /// <summary>The value at x (Horner's scheme); an empty polynomial is 0.</summary>
        public double Evaluate(double x)
        {
            double result = 0.0;
            for (int i = coefficients.Length - 1; i >= 0; i--)
            {
                result = result * x + coefficients[i];
            }
            return result;
        }
    }
}
