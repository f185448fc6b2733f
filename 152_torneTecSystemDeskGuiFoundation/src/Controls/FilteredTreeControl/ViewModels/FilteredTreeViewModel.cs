// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl.ViewModels
{
    /// <summary>The view model of a filtered tree.</summary>
    public class FilteredTreeViewModel : torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged.BasePropertyChanged
    {
    }
}
