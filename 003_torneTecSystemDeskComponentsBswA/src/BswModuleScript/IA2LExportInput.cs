/*
 * Declares the read-only input of an A2L export as a COM-visible interface with a fixed Guid. The
 * input covers module, project and file names, the template choice, the generator directory, the
 * ECU configuration and the selected implementations.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.CommonStructure.Implementation;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    [ComVisible(true)]
    [Guid("c543de33-a9c1-4713-9574-676c5518c5d5")]
    public interface IA2LExportInput
    {
        bool ExportSymbolLink { get; }
        string ModuleName { get; }
        string ProjectName { get; }
        string A2LFileName { get; }
        string A2LTemplateFile { get; }
        string GeneratorDirectory { get; }
        IEcuConfiguration EcuConfiguration { get; }
        bool UseTemplate { get; }
        List<IImplementation> SelectedImplementations { get; }
    }
}
