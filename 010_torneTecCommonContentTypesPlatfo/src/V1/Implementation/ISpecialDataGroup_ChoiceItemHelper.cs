/*
 * Lazily builds and caches the type descriptor for ISpecialDataGroup_ChoiceItem, the common
 * interface of the element kinds allowed in a group's choice collection. It declares no properties
 * of its own, only realized interfaces, and its description text names the seven allowed kinds.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class ISpecialDataGroup_ChoiceItemHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(ISpecialDataGroup_ChoiceItem))
            {
              XsdName = "ISpecialDataGroup_ChoiceItem",
              QualifiedName = "ISpecialDataGroup_ChoiceItem",
              Description = "Interface for the elements in a choice collection. Valid element types are: " +
                    "    SpecialDataGroup " +
                    "    BooleanProperty " +
                    "    FloatProperty " +
                    "    IntegerProperty " +
                    "    RefProperty " +
                    "    StringProperty " +
                    "    UriProperty",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // The field assigned above makes this self-reference return the descriptor under
            // construction instead of recursing, so the descriptor lists itself among its realized
            // interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
          }
          return _typeDescriptor;
        }
      }
    }
}
