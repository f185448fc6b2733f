using System.Collections.Generic;
using System.Windows;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration
{
    /// <summary>
    /// One page of the dialog sequence: its title, the page it shows and whether its tick mark is
    /// shown. It is created for the navigation list it belongs to.
    /// </summary>
    public class DialogNavigationElement
    {
        private readonly List<DialogNavigationElement> navigation;

        public DialogNavigationElement(List<DialogNavigationElement> navigation)
        {
            this.navigation = navigation;
        }

        public Visibility Checked { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }
    }
}
