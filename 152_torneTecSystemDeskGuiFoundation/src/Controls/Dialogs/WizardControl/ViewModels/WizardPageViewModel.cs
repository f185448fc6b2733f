// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels
{
    /// <summary>The kind of information a wizard page shows.</summary>
    public enum InfoType
    {
        Information,
        Warning,
        Error,
    }

    /// <summary>A page of a wizard with its view.</summary>
    public abstract class WizardPageViewModel<TView> : torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged.BasePropertyChanged
        where TView : System.Windows.FrameworkElement, new()
    {
    }
}
