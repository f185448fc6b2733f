/*
 * Declares an identifier resolver interface and a class implementing it, both empty.
 */
namespace torneTec.Common.VariableFramework.VariableDescriptionModel.Identifier
{
    public interface IIdentifierResolver
    {
    }

    public class IdentifierResolver : IIdentifierResolver
    {
    }
}
