/*
 * Subclasses the property grid's CollectionDescriptor without adding members, passing the wrapped
 * instance unchanged to the base constructor.
 */
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    public class CustomCollectionDescriptor : CollectionDescriptor
	{
        public CustomCollectionDescriptor(object instance)
            : base(instance)
        {
        }
	}
}
