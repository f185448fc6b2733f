/*
 * Carries three lists of definition names, for containers, parameters and references, each sorted
 * before it is exposed read-only.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    internal class NotConvertedValuesEventArgs : System.EventArgs
    {
        public IReadOnlyList<string> ContainerDefs { get; }
        public IReadOnlyList<string> ParameterDefs { get; }
        public IReadOnlyList<string> ReferenceDefs { get; }

        public NotConvertedValuesEventArgs(List<string> containerDefs, List<string> parameterDefs, List<string> referenceDefs)
        {
            // List.Sort uses the default string comparer. It sorts the caller's lists in place,
            // and the properties expose those same instances, so later changes by the caller
            // remain visible.
            containerDefs.Sort();
            parameterDefs.Sort();
            referenceDefs.Sort();
            ContainerDefs = containerDefs;
            ParameterDefs = parameterDefs;
            ReferenceDefs = referenceDefs;
        }
    }
}
