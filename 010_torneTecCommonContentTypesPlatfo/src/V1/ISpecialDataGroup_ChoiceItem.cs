using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
   #region Interface declarations

   /// <summary>
   /// Interface for the elements in the choice collection of a special data group: SpecialDataGroup,
   /// BooleanProperty, FloatProperty, IntegerProperty, RefProperty, StringProperty, UriProperty.
   /// </summary>
   public interface ISpecialDataGroup_ChoiceItem : IPlatformDescriptionObject
   {
   }

   #endregion
}
