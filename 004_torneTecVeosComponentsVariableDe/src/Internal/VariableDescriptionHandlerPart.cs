/*
 * Entry point that hands out a fresh VariableDescriptionWriter per call.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal;

internal sealed class VariableDescriptionHandlerPart : IVariableDescriptionHandler
{
    public IVariableDescriptionWriter CreateWriter() => new VariableDescriptionWriter();
}
