/*
 * Maps each string key to a nested ShortNameToIndices that the first GetOrAdd creates.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base.Prediction
{
    internal class DefinitionToShortNameToIndices : GetOrAddDictionary<string, ShortNameToIndices>
    {
    }
}
