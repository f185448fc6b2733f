/*
 * Declares an identifier formatter interface and a class implementing it, both empty.
 */
namespace torneTec.Common.VariableFramework.VariableDescriptionModel.Identifier
{
    public interface IIdentifierFormatter
    {
    }

    public class IdentifierFormatter : IIdentifierFormatter
    {
    }
}
