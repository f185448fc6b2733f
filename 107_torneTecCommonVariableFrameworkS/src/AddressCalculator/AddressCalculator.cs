namespace torneTec.Common.VariableFramework.AddressCalculator
{
    /// <summary>
    /// Calculates the addresses of variables.
    /// </summary>
    public interface IAddressCalculator
    {
    }

    public class AddressCalculator : IAddressCalculator
    {

    }
}
