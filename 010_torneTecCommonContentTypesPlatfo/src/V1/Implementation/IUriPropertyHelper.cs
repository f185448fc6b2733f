/*
 * Creates, once, the type descriptor for IUriProperty and keeps it in a static field for all later
 * reads. Its shape matches the string property descriptor: realized interfaces, an optional Key
 * attribute and a required Value content string.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class IUriPropertyHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IUriProperty))
            {
              XsdName = "IUriProperty",
              QualifiedName = "IUriProperty",
              Description = "Interface for class UriProperty.",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // The getter is re-entered here but finds the field set, so it returns this same
            // descriptor and records it as one of its own realized interfaces.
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
            // 1..1 means every UriProperty needs exactly one Value; Key above is 0..1.
            valueDescriptor.LowerMultiplicity = 1;
            valueDescriptor.UpperMultiplicity = 1;
            valueDescriptor.LifeCycleStatus = @"valid";
          }
          return _typeDescriptor;
        }
      }
    }
}
