/*
 * Lazily creates and caches the type descriptor for ISpecialData, which has one optional property,
 * SpecialDataGroup, typed by the group descriptor from ISpecialDataGroupHelper. The first read
 * here therefore also builds the group descriptor, if not built yet, and through it the
 * descriptors of every property kind a group may hold.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class ISpecialDataHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(ISpecialData))
            {
              XsdName = "ISpecialData",
              QualifiedName = "ISpecialData",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // Because _typeDescriptor was assigned just before, this call returns the same object,
            // listing it as its own realized interface.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);

            IPropertyDescriptor specialDataGroupDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            specialDataGroupDescriptor.Name = "SpecialDataGroup";
            specialDataGroupDescriptor.XsdName = "SpecialDataGroup";
            specialDataGroupDescriptor.Description = "Tree of key-value pairs allowing to keep special data which cannot be represented otherwise in the XML schema. The semantic meaning of this data must be agreed between the producer and consumer. Use subgroups to separate the data of different owners/tools.";
            specialDataGroupDescriptor.TypeDescriptors.Add(ISpecialDataGroupHelper.TypeDescriptor);
            // At most one root group; 0..1 makes it optional.
            specialDataGroupDescriptor.LowerMultiplicity = 0;
            specialDataGroupDescriptor.UpperMultiplicity = 1;
            specialDataGroupDescriptor.LifeCycleStatus = @"valid";
          }
          return _typeDescriptor;
        }
      }
    }
}
