/*
 * Collection descriptor that passes the inspected instance straight to its base class and
 * overrides one flag, so collection element descriptions are always reported as not visible.
 */
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    public class CustomCollectionDescriptorWithoutDescription : CustomCollectionDescriptor
    {
        public CustomCollectionDescriptorWithoutDescription(object instance) : base(instance)
        {
        }

        public override bool IsCollectionElementDescriptionVisible
        {
            get { return false; }
        }
    }
}
