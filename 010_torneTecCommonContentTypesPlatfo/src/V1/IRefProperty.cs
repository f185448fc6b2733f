using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
      #region Interface declarations

   /// <summary>
   ///   Represents a RefProperty element
   /// </summary>
   public interface IRefProperty : IPlatformDescriptionObject, ISpecialDataGroup_ChoiceItem
   {
      /// <summary>
      ///   Gets/sets the Key attribute
      /// </summary>
      string Key { get; set; }
	   /// <summary>
	   /// Gets the Ref element
	   /// </summary>
	   IAnyElementObjectRef ElementRef { get; }
   }

   #endregion
}
