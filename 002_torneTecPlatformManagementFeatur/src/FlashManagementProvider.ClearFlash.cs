namespace torneTec.PlatformManagement.FeatureProvider
{
   using torneTec.Common.MessageHandler;
   using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

   public partial class FlashManagementProvider
   {
      /// <summary>
      /// Clears the flash of a platform that supports it. A real-time application still loaded is
      /// unloaded first; when that fails the user may retry or cancel (silently: cancel), and the
      /// flash is left as it is.
      /// </summary>
      private void ClearFlashInternal(object platformObject, bool silent)
      {
         IFlashSupportingPlatform flashPlatform = platformObject as IFlashSupportingPlatform;
         if (flashPlatform == null)
         {
            return;
         }

         while (!UnloadRtaAutomatically(platformObject))
         {
            if (silent || MessageWrapper == null || (DialogResultCode)MessageWrapper.Submit(new Messages.InfoClearSystemCanceled()) != DialogResultCode.Retry)
            {
               return;
            }
         }

         flashPlatform.ClearFlash();
      }
   }
}
