/*
 * Supplies a Z axis item's tree node text and icon, and its child nodes. The icon and variable
 * name appear only while the axis manager is connected. The child node is the axis's input
 * quantity, shown as a one-item collection that can't be changed.
 */
using torneTec.Visualization.PropertyGrid;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class ZAxisConfigurationDescriptor : ConfigurationDescriptor
    {
        public ZAxisConfigurationDescriptor(object instance)
          : base(instance)
        {
        }

        public override Image? Image
        {
            get
            {
                VariableManagerZAxis? vmzax = this.Instance?.VariableManager;
                if (vmzax != null && vmzax.IsConnected)
                {
                    return VariableCharacteristicsImageProvider.GetBitmap(vmzax);
                }

                return null;
            }
        }

        public new ZAxisItem? Instance
        {
            get
            {
                return base.Instance as ZAxisItem;
            }
        }

        public override ConfigurationCollectionDescriptor? SubElements
        {
            get
            {
                // A new collection and descriptor are built on every read. When Instance is null,
                // a null input quantity is passed to the collection.
                return new InputQuantityCollectionDescriptor(new InputQuantityCollectionPropertyGrid(this.Instance?.InputQuantity));
            }
        }

        public override string Text
        {
            get
            {
                VariableManagerZAxis? vmzax = this.Instance?.VariableManager;
                if (vmzax != null)
                {
                    if (vmzax.IsConnected)
                    {
                        // For example, an axis with Index 2 connected to "Temp" reads "Z-Axis 2:
                        // Temp", and unconnected it reads "Z-Axis 2".
                        return "Z-Axis " + vmzax.Index.ToString() + ": " + vmzax.VariableName;
                    }

                    return "Z-Axis " + vmzax.Index.ToString();
                }

                // With no ZAxisItem or no manager the node gets empty text.
                return string.Empty;
            }
        }
    }
}
