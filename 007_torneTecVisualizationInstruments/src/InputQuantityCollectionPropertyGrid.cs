/*
 * Wraps one Z input quantity in a one-item list. Its attribute makes the configuration tree use
 * InputQuantityCollectionDescriptor, which allows no changes.
 */
using torneTec.Visualization.PropertyGrid;
using System.Collections.Generic;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ConfigurationCollectionDescriptor(typeof(InputQuantityCollectionDescriptor))]
    public class InputQuantityCollectionPropertyGrid : List<object>
    {
        internal InputQuantityCollectionPropertyGrid(VariableManagerInputQuantityZ inputQuantity)
        {
            Add(new InputQuantityItem(inputQuantity));
        }
    }
}
