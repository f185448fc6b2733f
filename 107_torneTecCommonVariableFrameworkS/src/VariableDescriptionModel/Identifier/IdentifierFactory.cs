/*
 * Declares an identifier factory interface and a class implementing it, both empty.
 */
namespace torneTec.Common.VariableFramework.VariableDescriptionModel.Identifier
{
    public interface IIdentifierFactory
    {
    }

    public class IdentifierFactory : IIdentifierFactory
    {
    }
}
