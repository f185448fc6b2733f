/*
 * Supplies the tree node text and icon for an input quantity item. Both read the item's Z input
 * quantity manager, and both show the bound variable only while that manager is connected.
 */
using torneTec.Visualization.PropertyGrid;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class InputQuantityConfigurationDescriptor : ConfigurationDescriptor
    {
        public InputQuantityConfigurationDescriptor(object instance) : base(instance)
        {
        }

        public override Image? Image
        {
            get
            {
                VariableManagerInputQuantityZ? vmiqz = this.VariableManager;
                // Without a manager or a connection, null is returned and no icon is drawn.
                if (vmiqz != null && vmiqz.IsConnected)
                {
                    return VariableCharacteristicsImageProvider.GetBitmap(vmiqz);
                }

                return null;
            }
        }

        public override string Text
        {
            get
            {
                VariableManagerInputQuantityZ? vmiqz = this.VariableManager;
                if (vmiqz != null && vmiqz.IsConnected)
                {
                    // For example, a connected manager whose VariableName is "Speed" yields "Input
                    // Quantity: Speed".
                    return "Input Quantity: " + vmiqz.VariableName;
                }

                return "Input Quantity";
            }
        }

        private VariableManagerInputQuantityZ? VariableManager
        {
            get
            {
                // If Instance is not an InputQuantityItem or is null, this gives null, and Image
                // and Text fall back to their unconnected results.
                return (Instance as InputQuantityItem)?.VariableManager;
            }
        }
    }
}
