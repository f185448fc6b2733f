namespace torneTec.Common.VariableFramework.LimitCalculator
{
    /// <summary>
    /// Calculates the limits of variables, scaled through the scaling calculator it is given.
    /// </summary>
    public interface ILimitCalculator
    {
    }

    public class LimitCalculator : ILimitCalculator
    {
        private readonly ScalingCalculator.IScalingCalculator scalingCalculator;

        public LimitCalculator(ScalingCalculator.IScalingCalculator scalingCalculator)
        {
            this.scalingCalculator = scalingCalculator;
        }
    }
}
