using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// The definition files of the add-module-configuration wizard as the user settings keep them between runs:
    /// each file's name and whether it was selected.
    /// </summary>
    public class CreateModuleDefinitionFileSettings
    {
        public CreateModuleDefinitionFileSettings()
        {
        }

        public CreateModuleDefinitionFileSettings(IAddModuleConfigurationWizardData data)
        {
            DefinitionFiles = data.DefinitionFiles.Select(file => new DefinitionFileSetting { Filename = file.Filename, IsSelected = file.IsSelected }).ToList();
        }

        public List<DefinitionFileSetting> DefinitionFiles { get; set; } = new List<DefinitionFileSetting>();
    }

    /// <summary>One stored definition file of the wizard.</summary>
    public class DefinitionFileSetting
    {
        public string Filename { get; set; }

        public bool IsSelected { get; set; }
    }
}
