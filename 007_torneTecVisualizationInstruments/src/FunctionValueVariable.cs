/*
 * Shows the name of the variable bound to the function values as a read-only property grid entry.
 * An empty name is returned while a mapping given by variable name is still unresolved.
 */
using torneTec.Visualization.PropertyGrid;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class FunctionValueVariable : VariableManagerPropertyAccess
    {
        internal FunctionValueVariable(VariableManagerFunctionValuess variableManager)
         : base(variableManager)
        {
        }

        [Browsable(true)]
        [SortOrder(1200)]
        [HelpID(503320587)]
        [InstrumentFundamentalsDisplayName("INSTRFUNDAMENTALS_DISPLAYNAME_VARIABLE_DISPLAYNAME")]
        [InstrumentFundamentalsDescription("INSTRFUNDAMENTALS_DESCRIPTION_VARIABLE_DISPLAYNAME")]
        [UIAppearance(typeof(VariableManagerPropertyAccessUIAppearance), UIAppearanceTarget.ValueField)]
        public string? VariableName
        {
            get
            {
                if (VariableManager is VariableManagerFunctionValuess vmfs)
                {
                    if (vmfs.IsMappingVariableInfo && !vmfs.IsMappingResolvedToVariable)
                    {
                        // No variable is assigned, since a mapping with variable name exists, but is not (yet) resolved.
                        return string.Empty;
                    }

                    // After the mapping is resolved, or when there is no mapping, the name comes
                    // from the main accessor; it can be null if the accessor or its variable info
                    // is missing.
                    return vmfs.MainVariableAccessor?.VariableInfo?.VariableName;
                }

                // Any other manager type gives its own VariableName, or null when there is no
                // manager.
                return VariableManager?.VariableName;
            }
        }
    }
}
