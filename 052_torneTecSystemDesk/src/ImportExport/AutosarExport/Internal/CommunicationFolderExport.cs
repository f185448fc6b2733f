/*
 * Keeps the BasicsExport passed in at construction, as TriggeringExport does, so that its entry
 * point can reach the shared export helpers for a communication folder value.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
   public class CommunicationFolderExport
   {
      #region Member Variables

      /// <summary>
      /// Shared BasicsExport that is set once by the constructor and never replaced.
      /// </summary>
      private BasicsExport parent;
      #endregion

      #region Constructors

      internal CommunicationFolderExport(BasicsExport parent)
      {
         this.parent = parent;
      }

      #endregion
      #region Internal Methods Export Entities
      internal void ExportCommunicationFolder(CommunicationFolderValue entityToExport)
      {
      }
      #endregion
   }
}
