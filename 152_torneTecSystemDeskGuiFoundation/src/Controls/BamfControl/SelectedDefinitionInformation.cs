// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Controls.BamfControl
{
    /// <summary>A module definition the user picked in a definition file.</summary>
    public class SelectedDefinitionInformation
    {
    }
}
