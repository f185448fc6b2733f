using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
   #region Interface declarations

   /// <summary>
   ///   Represents a reference to an element
   /// </summary>
   public interface IAnyElementObjectRef : IPlatformDescriptionObject, IPlatformDescriptionObjectRef, IRef
   {
      /// <summary>
      ///   Gets/sets the Dest attribute
      /// </summary>
      AnyElementSubtypesEnum Dest { get; set; }

      /// <summary>
      ///   Gets if the Dest attribute is set
      /// </summary>
      bool HasDest { get; set; }

      /// <summary>
      ///   Gets/sets the Target
      /// </summary>
      ISpecialDataGroup Target { get; set; }
   }

   #endregion
}
