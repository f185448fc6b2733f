namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc.Templates
{
    /// <summary>
    /// Base class of the TRC file header template.
    /// </summary>
    internal class TrcFileHeaderTemplateBase : TextTemplateBase
    {
    }
}
