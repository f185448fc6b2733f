namespace torneTec.Common.VariableFramework.IFDataAccess.ConsumerInterfaces
{
    /// <summary>
    /// Creates the accessors of the interface-specific data (IF_DATA) of variables.
    /// </summary>
    public interface IIfDataAccessFactory
    {
    }
}
