using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
      #region Interface declarations

   /// <summary>
   ///   Represents a FloatProperty element
   /// </summary>
   public interface IFloatProperty : IPlatformDescriptionObject, ISpecialDataGroup_ChoiceItem
   {
      /// <summary>
      ///   Gets/sets the Key attribute
      /// </summary>
      string Key { get; set; }

      /// <summary>
      ///   Gets/sets the Value attribute
      /// </summary>
      string Value { get; set; }
   }

   #endregion
}
