/*
 * Wraps one Z axis for the property grid. The base access object is built on the axis manager, and
 * the item also exposes the axis's input quantity for the descriptor's child nodes.
 */
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ConfigurationDescriptor(typeof(ZAxisConfigurationDescriptor))]
    public class ZAxisItem : VariableManagerPropertyAccess
    {
        private readonly ZAxis zaxis;

        /// <summary>
        /// zaxis.Axis is read before the body runs, so a null zaxis throws NullReferenceException.
        /// </summary>
        public ZAxisItem(ZAxis zaxis)
            : base(zaxis.Axis)
        {
            this.zaxis = zaxis;
        }

        internal VariableManagerInputQuantityZ InputQuantity
        {
            get
            {
                return zaxis.InputQuantity;
            }
        }

        internal VariableManagerZAxis VariableManager
        {
            get
            {
                return zaxis.Axis;
            }
        }
    }
}
