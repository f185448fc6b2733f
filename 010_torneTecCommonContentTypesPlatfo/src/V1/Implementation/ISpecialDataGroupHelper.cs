/*
 * Lazily creates and caches the type descriptor for the ISpecialDataGroup interface: its realized
 * interfaces and one property, ChoiceItems, whose items may be a nested group or any of six
 * property kinds. Because a group may contain groups, the descriptor refers to itself both as an
 * interface and as an item type, which works only because the field is set before those references
 * are read.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class ISpecialDataGroupHelper
    {
      private static ITypeDescriptor _typeDescriptor = null;
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(ISpecialDataGroup))
            {
              XsdName = "ISpecialDataGroup",
              QualifiedName = "ISpecialDataGroup",
              Description = "Interface for class SpecialDataGroup.",
              IsInterface = true,
              LifeCycleStatus = @"valid",
            };
            // Reads the getter again; _typeDescriptor is already non-null, so this yields the
            // object being built rather than constructing a second one.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);

            IPropertyDescriptor choiceItemsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            choiceItemsDescriptor.Name = "ChoiceItems";
            choiceItemsDescriptor.XsdName = "ChoiceItems";
            choiceItemsDescriptor.Description = "Direct choice collection. Valid element types are: " +
                    "    SpecialDataGroup " +
                    "    BooleanProperty " +
                    "    FloatProperty " +
                    "    IntegerProperty " +
                    "    RefProperty " +
                    "    StringProperty " +
                    "    UriProperty";
            // This self-reference lets groups nest to any depth, e.g. a group holding a group
            // holding a StringProperty.
            choiceItemsDescriptor.TypeDescriptors.Add(TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IBooleanPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IFloatPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IIntegerPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IRefPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IStringPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.TypeDescriptors.Add(IUriPropertyHelper.TypeDescriptor);
            choiceItemsDescriptor.LowerMultiplicity = 0;
            // int.MaxValue serves as the unbounded upper limit, so zero or any number of items is
            // allowed.
            choiceItemsDescriptor.UpperMultiplicity = int.MaxValue;
            choiceItemsDescriptor.LifeCycleStatus = @"valid";
          }
          return _typeDescriptor;
        }
      }
    }
}
