/*
 * Lazily builds and caches the type descriptor for IStringProperty: realized interfaces plus two
 * properties, an optional Key attribute and a required Value holding the element's content string.
 * The first read of TypeDescriptor does all the work; later reads return the cached object.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class IStringPropertyHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IStringProperty))
            {
              XsdName = "IStringProperty",
              QualifiedName = "IStringProperty",
              Description = "Interface for class StringProperty.",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // This self-reference works only because the field is set first; moving it above the
            // assignment would make the getter recurse without end.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);

            IPropertyDescriptor keyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            keyDescriptor.Name = "Key";
            keyDescriptor.XsdName = "Key";
            keyDescriptor.Description = "Attribute Key.";
            keyDescriptor.LowerMultiplicity = 0;
            keyDescriptor.UpperMultiplicity = 1;
            keyDescriptor.LifeCycleStatus = @"valid";

            IPropertyDescriptor valueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            valueDescriptor.Name = "Value";
            valueDescriptor.XsdName = "Value";
            valueDescriptor.Description = "The content string of this element";
            // Lower and upper multiplicity of 1 make Value mandatory and single, unlike the
            // optional Key (0..1).
            valueDescriptor.LowerMultiplicity = 1;
            valueDescriptor.UpperMultiplicity = 1;
            valueDescriptor.LifeCycleStatus = @"valid";
          }
          return _typeDescriptor;
        }
      }
    }
}
