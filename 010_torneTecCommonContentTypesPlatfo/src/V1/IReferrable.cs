using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
   #region Interface declarations

   /// <summary>
   /// Interface for elements that have a short name and can be the target of a reference.
   /// </summary>
   public interface IReferrable : IPlatformDescriptionReferrableObject
   {
   }

   #endregion
}
