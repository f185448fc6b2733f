/*
 * Options for VariableDescriptionWriter; TRZ output stays enabled unless switched off.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal;

internal sealed class VariableDescriptionWriterSettings : IVariableDescriptionWriterSettings
{
    public bool CreateTrzVariableDescriptionFile { get; set; } = true;
}
