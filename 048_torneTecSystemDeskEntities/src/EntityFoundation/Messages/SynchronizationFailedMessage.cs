/*
 * Error-severity message, shown as a dialog with the system name as parameter, under which
 * TriggerSynchronisationOnSystemValue groups the messages of a failed system synchronization.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
   public class SynchronizationFailedMessage : RawMessage
   {
      public SynchronizationFailedMessage(string systemName) : base(Severity.Error)
      {
         this.ModuleName = "EntityFoundation";
         this.MainModuleNumber = 101;
         this.SubModuleNumber = 120;
         this.MessageCode = 1097;
         this.DialogFormat = DialogFormat.Dialog;
         this.AddParameter(systemName);
      }
   }
}
