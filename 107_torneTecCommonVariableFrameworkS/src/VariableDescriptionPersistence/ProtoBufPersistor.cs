namespace torneTec.Common.VariableFramework.VariableDescriptionPersistence
{
    /// <summary>
    /// Stores and restores variable descriptions.
    /// </summary>
    public interface IPersistor
    {
    }

    public class ProtoBufPersistor : IPersistor
    {

    }
}
