using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.GuiFoundation.Controls.Dialogs
{
    /// <summary>The window of a modal dialog; its view model is its data context.</summary>
    public class BaseView : Window
    {
    }

    /// <summary>The standard body of a dialog view: shows the view model's content with the dialog buttons.</summary>
    public class BaseViewControl : ContentControl
    {
    }
}
