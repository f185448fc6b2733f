/*
 * Maps each string key to an integer list that the first GetOrAdd creates.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base.Prediction
{
    internal class DefinitionToIndices : GetOrAddDictionary<string, List<int>>
    {
    }
}
