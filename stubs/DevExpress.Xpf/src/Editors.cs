// Stand-in for DevExpress.Xpf.Editors: the popup-opening event of a drop-down editor.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public delegate void OpenPopupEventHandler(object sender, OpenPopupEventArgs e);

    public class OpenPopupEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}
