// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Controls.BamfControl
{
    /// <summary>A module definition the user picked in a definition file.</summary>
    public class SelectedDefinitionInformation
    {
        /// <summary>A definition picked by its file and definition reference.</summary>
        public SelectedDefinitionInformation(string definitionFile, string definitionReference)
        {
            DefinitionFile = definitionFile;
            DefinitionReference = definitionReference;
        }

        /// <summary>A definition picked from the project.</summary>
        public SelectedDefinitionInformation(torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef definition)
        {
            Definition = definition;
            DefinitionReference = definition?.AUTOSARPathName;
        }

        public string DefinitionFile { get; }

        public string DefinitionReference { get; }

        public torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef Definition { get; }
    }
}
