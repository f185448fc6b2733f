/*
 * Supplies the icon images for context-menu entries from a XAML resource dictionary inside the
 * component assembly. The static constructor loads the dictionary once, before the class is first
 * used. Every property looks up its fixed key and casts the entry to Image: a missing key yields
 * null, and an entry of another type throws InvalidCastException when the property is read.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager
{
    internal static class ContextMenuIcons
    {
        private static ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Setting Source parses the XAML immediately. If that load fails, the class stays
        /// uninitialised, and every later access throws TypeInitializationException.
        /// </summary>
        static ContextMenuIcons()
        {
            // Initialize xaml resources
            Resources = new ResourceDictionary();
            Resources.Source = new Uri("/torneTec.SystemDesk.Components.EcuConfigurationManager;component/Resources/ContextMenuIcons.xaml", UriKind.RelativeOrAbsolute);
        }

        internal static Image Delete { get { return ((Image)Resources["Delete"]); } }

        internal static Image Validate { get { return ((Image)Resources["Validate"]); } }

        internal static Image ExportA2L { get { return ((Image)Resources["ExportA2L"]); } }

        internal static Image ImportA2L { get { return ((Image)Resources["ImportA2L"]); } }

        internal static Image ExportAutosar { get { return ((Image)Resources["ExportAutosar"]); } }

        internal static Image ImportAutosar { get { return ((Image)Resources["ImportAutosar"]); } }

        internal static Image Help { get { return ((Image)Resources["Help"]); } }

        internal static Image AutoConfigure { get { return ((Image)Resources["AutoConfigure"]); } }

        internal static Image PortConnector { get { return ((Image)Resources["PortConnector"]); } }

        internal static Image DefaultCompositionDiagram { get { return ((Image)Resources["DefaultCompositionDiagram"]); } }

        internal static Image AssignModuleConfiguration { get { return ((Image)Resources["AssignModuleConfiguration"]); } }

        internal static Image ConvertModuleConfiguration { get { return ((Image)Resources["ConvertModuleConfiguration"]); } }

        internal static Image ReferenceBrowser { get { return ((Image)Resources["ReferenceBrowser"]); } }
    }
}
