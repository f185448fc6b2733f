/*
 * Builds, on first request, the type descriptor for the IRefProperty interface and caches it in a
 * static field, so every later read of TypeDescriptor returns the same object. The descriptor
 * lists its realized interfaces and two optional single-valued properties, Key and ElementRef;
 * ElementRef is typed by the descriptor that IAnyElementObjectRefHelper supplies.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class IRefPropertyHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IRefProperty))
            {
              XsdName = "IRefProperty",
              QualifiedName = "IRefProperty",
              Description = "Interface for class RefProperty.",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // The field is already assigned, so this self-reference returns the half-built
            // descriptor instead of recursing; the descriptor thus lists itself as a realized
            // interface.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);

            IPropertyDescriptor keyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            keyDescriptor.Name = "Key";
            keyDescriptor.XsdName = "Key";
            keyDescriptor.Description = "Attribute Key.";
            // Lower 0 and upper 1 make Key optional and single-valued.
            keyDescriptor.LowerMultiplicity = 0;
            keyDescriptor.UpperMultiplicity = 1;
            keyDescriptor.LifeCycleStatus = @"valid";

            IPropertyDescriptor elementRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            elementRefDescriptor.Name = "ElementRef";
            elementRefDescriptor.XsdName = "ElementRef";
            elementRefDescriptor.TypeDescriptors.Add(IAnyElementObjectRefHelper.TypeDescriptor);
            elementRefDescriptor.LowerMultiplicity = 0;
            elementRefDescriptor.UpperMultiplicity = 1;
            elementRefDescriptor.LifeCycleStatus = @"valid";
          }
          return _typeDescriptor;
        }
      }
    }
}
