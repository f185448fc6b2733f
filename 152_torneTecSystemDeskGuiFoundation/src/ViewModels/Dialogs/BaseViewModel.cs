// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs
{
    /// <summary>The view model of a dialog shown in its view.</summary>
    public abstract class BaseViewModel<TView> : torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged.BasePropertyChanged
        where TView : System.Windows.Window, new()
    {
    }
}
