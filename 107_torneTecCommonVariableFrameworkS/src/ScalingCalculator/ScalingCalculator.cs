namespace torneTec.Common.VariableFramework.ScalingCalculator
{
    /// <summary>
    /// Converts between source and physical values.
    /// </summary>
    public interface IScalingCalculator
    {
    }

    public class ScalingCalculator : IScalingCalculator
    {

    }
}
