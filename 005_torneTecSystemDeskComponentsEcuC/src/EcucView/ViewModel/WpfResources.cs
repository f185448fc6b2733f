using torneTec.SystemDesk.Core.Helper;
using System;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>    
	/// Static class providing access to WPF resources, specific to EcuConfigurationManager 
	/// project.    
    /// </summary>
    internal static class WpfResources
    {
        #region Properties

        /// <summary>
        /// Gets the resources.
        /// </summary>
        private static ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Gets the refresh icon.
        /// </summary>
        internal static Image RefreshIcon => (Image) Resources["RefreshIcon"];

        #endregion

        #region Constructors, Destructor 

        /// <summary> 
        /// Initializes static members of the <see cref="WpfResources"/> class. 
        /// </summary> 
        static WpfResources()
        {
            // Built once in the static constructor; every access to RefreshIcon returns the same
            // shared Image instance from the dictionary.
            Resources = new ResourceDictionary();
            // A pack-style component URI into this assembly's Resources.xaml; renaming the
            // assembly or moving the file breaks every lookup.
            Resources.Source = new Uri("/torneTec.SystemDesk.Components.EcuConfigurationManager;component/Resources/Resources.xaml", UriKind.RelativeOrAbsolute);
        }

        #endregion
    }
}
