/*
 * Property grid item for one Z input quantity. The attributes choose
 * InputQuantityConfigurationDescriptor for the tree and the converter that hides DisplayFormats.
 */
using torneTec.Visualization.PropertyGrid;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ConfigurationDescriptor(typeof(InputQuantityConfigurationDescriptor))]
    [TypeConverter(typeof(WorkingPointVariableTypeConverter))]
    public class InputQuantityItem : VariableManagerPropertyAccess
    {
        public InputQuantityItem(VariableManagerInputQuantityZ inputQuantity)
            : base(inputQuantity)
        {
        }

        /// <summary>
        /// Hides the base VariableManager with a typed view; it is null when the base manager is
        /// not a VariableManagerInputQuantityZ.
        /// </summary>
        internal new VariableManagerInputQuantityZ? VariableManager
        {
            get
            {
                return base.VariableManager as VariableManagerInputQuantityZ;
            }
        }
    }
}
