namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// The six coefficients of a rational conversion f(x) = (n0 x² + n1 x + n2) / (d0 x² + d1 x + d2),
    /// given as numerator n0..n2 and denominator d0..d2, and the direction they convert in.
    /// </summary>
    public class Coefficiens
    {
        private readonly double[] numerator;
        private readonly double[] denumerator;

        /// <summary>Coefficients in the order n0, n1, n2, d0, d1, d2.</summary>
        public Coefficiens(double[] coefficients, ConversionType conversionType)
            : this(new[] { coefficients[0], coefficients[1], coefficients[2] },
                   new[] { coefficients[3], coefficients[4], coefficients[5] }, conversionType)
        {
        }

        public Coefficiens(double[] numerator, double[] denumerator, ConversionType conversionType)
        {
            this.numerator = (double[])numerator.Clone();
            this.denumerator = (double[])denumerator.Clone();
            ConversionType = conversionType;
        }

        public double[] Numerator
        {
            get { return numerator; }
        }

        public double[] Denumerator
        {
            get { return denumerator; }
        }

        public ConversionType ConversionType { get; private set; }

        /// <summary>The coefficients in the order n0, n1, n2, d0, d1, d2.</summary>
        public double[] ToArray()
        {
            return new[] { numerator[0], numerator[1], numerator[2], denumerator[0], denumerator[1], denumerator[2] };
        }

        /// <summary>
        /// The inverse conversion of a linear fraction y = (n1 x + n2) / (d1 x + d2), which is
        /// x = (d2 y - n2) / (-d1 y + n1); the direction turns over (internal to physical and
        /// back).
        /// </summary>
        public static Coefficiens Transform(Coefficiens coefficiens)
        {
            double[] n = coefficiens.numerator;
            double[] d = coefficiens.denumerator;
            ConversionType inverse = coefficiens.ConversionType == ConversionType.INT_TO_PHYS
                ? ConversionType.PhyToInternal
                : ConversionType.INT_TO_PHYS;
            return new Coefficiens(new[] { 0.0, d[2], -n[2] }, new[] { 0.0, -d[1], n[1] }, inverse);
        }

        /// <summary>Evaluates the conversion at x; null where the denominator is 0.</summary>
        public double? Evaluate(double x)
        {
            double denominator = denumerator[0] * x * x + denumerator[1] * x + denumerator[2];
            if (denominator == 0.0)
            {
                return null;
            }
            return (numerator[0] * x * x + numerator[1] * x + numerator[2]) / denominator;
        }
    }
}
