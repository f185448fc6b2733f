/*
 * Coordinates synchronization between system values and their library types, keeping all progress
 * in static fields shared by every caller. A global run over a system works through a to-do set of
 * out-of-sync values, calling each one's library synchronization until it leaves the set. It then
 * resolves object references of the values that Finished moved into an update set, and finally
 * either reports the collected messages or records the library version. Synchronizing a value into
 * a library folder creates a matching type, then resolves what the Finished overloads registered,
 * in two passes. A shared counter marks running synchronizations and, outside a global run, lets
 * the outermost started element resolve references for all nested ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
   internal static class SynchronizationManager
   {

      #region SynchronizeSystemValue

      //Rationale: We have to make calls from item X to item X+1. However we cannot make a call Y if x < Y < X+1 while call X may result in a possible change of Y. 
      //Therefore item X+1 is added to the todo list but only those in X+2 are deleted. When after X, Y is dealt with then X+2 is deleted from the list
      //X+1 is never called when an element is in X (for obvious reasons) so the Mutex need not be increased

      private static HashSet<SynchronizableValueElement> toDo = new HashSet<SynchronizableValueElement>();

      /// <summary>
      /// Values whose library synchronization is finished but whose object references are still
      /// unresolved; filled by Finished and drained by the second global loop.
      /// </summary>
      private static HashSet<SynchronizableValueElement> toUpdate = new HashSet<SynchronizableValueElement>();

      /// <summary>
      /// New library elements paired with the value they came from, waiting for
      /// ResolveBottomUpObjectReferences.
      /// </summary>
      private static IDictionary<IOrResolvableLibraryElement, SynchronizableValueElement> toUpdateLibraryElements = new Dictionary<IOrResolvableLibraryElement, SynchronizableValueElement>();

      /// <summary>
      /// Parts synchronized from their value only after the whole library type exists.
      /// </summary>
      private static IDictionary<ILibrarySynchronizable, SynchronizableValueElement> toBeSynchronizedPartsInSecondStep = new Dictionary<ILibrarySynchronizable, SynchronizableValueElement>();

      internal static void TriggerSynchronisationOnSystemValue(SystemValue system)
      {
         using (LoggingMonitor.GetInstance<PerformanceLoggingMonitor>("Synchronize System"))
         {
            // While set, SynchronizationStarted and SynchronizationEnded skip their own reference
            // resolution, since the toUpdate loop below does it for the whole run; the finally
            // block resets it even if an exception escapes.
            isGlobalSynchronization = true;
            try
            {
            List<ElementCheckResult> checkResultList = new List<ElementCheckResult>();
            GetModifiedInformationFromDataBase(system);
            while (toDo.Count > 0)
            {
               var next = PeekTodoList();
               if (!next.IsDeleted && next.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled)
                  checkResultList.AddRange(next.SynchronizeFromLibrary());
               else
                  toDo.Remove(next);
            }
            while (toUpdate.Count > 0)
            {
               SynchronizableValueElement value = toUpdate.First();
               // Only non-deleted IOrResolvable values are resolved, with the counter raised so
               // IsSyncInProgress reports true meanwhile.
               if (value is IOrResolvable r && !value.IsDeleted)
               {
                  SyncMutex++;
                  try
                  {
                     checkResultList.AddRange(r.SynchronizeObjectReferences());
                  }
                  finally
                  {
                     //Do not dare to use using() here
                     SyncMutex--;
                  }
               }
               SynchronizationDone(value);
            }
            isGlobalSynchronization = false;
            IEnumerable<RawMessage> messages = checkResultList.Where(item => item.Message != null).Select(item => item.Message);
            // The version is recorded only when no result carried a message and the system belongs
            // to a project; otherwise one error dialog lists every message as a child.
            if (messages.Count() == 0)
            {
               if (system.GetProject() != null)
               {
                  system.SystemValueVersion = system.GetProject().ProjectLibrary.LibraryVersion;
               }
            }
            else
            {
               SynchronizationFailedMessage submissionMessage = new SynchronizationFailedMessage(system.Name);
               foreach (RawMessage message in messages)
               {
                  submissionMessage.AddChild(message);
               }
               submissionMessage.Submit().Display();
            }
            }
            finally
            {
            isGlobalSynchronization = false;
            toDo.Clear();
            toUpdate.Clear();
            }
         }
      }

      /// <summary>
      /// Returns Empty unless the value is already linked to an enabled library element; then the
      /// result holds factories that build the message or exception naming the value and its type
      /// on demand.
      /// </summary>
      internal static ElementCheckResult CheckTriggerSynchronizationToLibrary(SynchronizableValueElement value)
      {
         ElementCheckResult result = ElementCheckResult.Empty;
         if (value.LibraryLinkStatus == LibraryLinkStatusEnum.Enabled)
            result = new ElementCheckResult(
               () =>
               {
                  return new ValueAlreadyHasTypeInLibraryMessage(value.Name, MessageForwarder.EncodeParameterLinkInfo("entity", value), value.LibraryElementLink.Name, MessageForwarder.EncodeParameterLinkInfo("entity", value.LibraryElementLink));
               },
               () =>
               {
                  return new ValueAlreadyHasTypeInLibraryException(new ValueAlreadyHasTypeInLibraryMessage(value.Name, MessageForwarder.EncodeParameterLinkInfo("entity", value), value.LibraryElementLink.Name, MessageForwarder.EncodeParameterLinkInfo("entity", value.LibraryElementLink)));
               });
         return result;
      }

      internal static LibraryElement TriggerSynchronizationToLibrary(LibraryFolder targetLibraryFolder, SynchronizableValueElement valueToSynchronize)
      {
         // Check if there exists a corresponding type for the valueToSynchronize
         // If the corresponding LibraryLinkStatus is Disabled (checks if the reference leads to somwhere) and this corresponding value is not marked as not_in_sync (checks if it really has to be synchronized) then
         //    enable the LibraryLinkStatus
         if (valueToSynchronize.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled && valueToSynchronize.IsElementInSync)
         {
            // Only the link is switched back on; no type is created and the counter and
            // dictionaries stay untouched.
            valueToSynchronize.EnableLibraryLinkInternal();
         }
         else
         {
            using (LoggingMonitor.GetInstance<PerformanceLoggingMonitor>("Synchronize to Library"))
            {
               SyncMutex++;
               try
               {
                  // Cleared before and after so registrations from an earlier call cannot leak in;
                  // Dictionary.Add in Finished throws on a key registered twice within one call.
                  toUpdateLibraryElements.Clear();
                  toBeSynchronizedPartsInSecondStep.Clear();
                  // What type creation registers through Finished is handled next: references are
                  // resolved, parts are synchronized from their values, then references are
                  // resolved again for elements registered during the part step.
                  CreateTypeForValue(targetLibraryFolder, valueToSynchronize);
                  ResolveBottomUpObjectReferences();
                  foreach (ILibrarySynchronizable part in toBeSynchronizedPartsInSecondStep.Keys)
                  {
                     SynchronizableValueElement partValue = toBeSynchronizedPartsInSecondStep[part];
                     part.InternalSynchronizeFromValue(partValue);
                  }
                  ResolveBottomUpObjectReferences();
               }
               finally
               {
                  SyncMutex--;
                  toUpdateLibraryElements.Clear();
                  toBeSynchronizedPartsInSecondStep.Clear();
               }
            }

         }
         // Both branches return the value's library link, whether re-enabled or left by type
         // creation.
         return valueToSynchronize.LibraryElementLink;
      }

      internal static bool IsSyncInProgress => SyncMutex > 0;

      internal static void Finished(SynchronizableValueElement value)
      {
         if (value is IOrResolvable r && !value.IsDeleted)
         {
            StoreForUpdate(value);
         }
         else
            SynchronizationDone(value);
      }

      internal static void Finished(LibraryElement libraryElement, SynchronizableValueElement correspondingValue)
      {
         if (libraryElement is IOrResolvableLibraryElement resolveableLibraryElement)
            Finished(resolveableLibraryElement, correspondingValue);
      }

      internal static void Finished(IOrResolvableLibraryElement libraryElement, SynchronizableValueElement correspondingValue)
      {
         toUpdateLibraryElements.Add(libraryElement, correspondingValue);
      }

      internal static void Finished(ILibrarySynchronizable librarySynchronizable, PartSynchronizableValueElement partSynchronizableValueElement)
      {
         toBeSynchronizedPartsInSecondStep.Add(librarySynchronizable, partSynchronizableValueElement);
      }

      private static void GetModifiedInformationFromDataBase(ISystemValue system)
      {
         toUpdate.Clear();
         // An ownerless system works on its software architecture alone; otherwise the pool
         // supplies the out-of-sync elements. The casts need a BaseElement, and a SystemValue in
         // the first case.
         if (((BaseElement)system).Owner == null)
         {
            toDo = new HashSet<SynchronizableValueElement> {
               ((SystemValue)system).SoftwareArchitecture
            };
         }
         else
         {
            toDo = new HashSet<SynchronizableValueElement>(BaseElement.Pool.GetElementsOutOfSync(system).Cast<SynchronizableValueElement>());
         }
      }

      private static void SynchronizationDone(SynchronizableValueElement value)
      {
         if (!toDo.Remove(value))
            toUpdate.Remove(value);
      }

      private static SynchronizableValueElement PeekTodoList()
      {
         return toDo.FirstOrDefault();
      }

      private static void StoreForUpdate(SynchronizableValueElement value)
      {
         toDo.Remove(value);
         toUpdate.Add(value);
      }

      private static void ResolveBottomUpObjectReferences()
      {
         // Each element is synchronized from its paired value, then the dictionary is cleared so a
         // second call only sees later registrations.
         foreach (IOrResolvableLibraryElement libElem in toUpdateLibraryElements.Keys)
         {
            SynchronizableValueElement valueLibElem = toUpdateLibraryElements[libElem];
            libElem.SynchronizeORFromValue(valueLibElem);
         }
         toUpdateLibraryElements.Clear();
      }

      /// <summary>
      /// The first matching type test wins, so a class deriving from another listed class must stay
      /// above it; any unlisted class throws.
      /// </summary>
      private static void CreateTypeForValue(LibraryFolder targetLibraryFolder, Identifiable valueToSynchronize)
      {
         if (valueToSynchronize is AdapterSoftwareComponentValue adapterSoftwareComponentValue)
            targetLibraryFolder.AddNewAdapterSoftwareComponentType(adapterSoftwareComponentValue);
         else if (valueToSynchronize is AtomicSoftwareComponentValue atomicSoftwareComponentValue)
            targetLibraryFolder.AddNewAtomicSoftwareComponentType(atomicSoftwareComponentValue);
         else if (valueToSynchronize is CompositionValue compositionValue)
            targetLibraryFolder.AddNewCompositionType(compositionValue);
         else if (valueToSynchronize is CalibrationComponentValue calibrationComponentValue)
            targetLibraryFolder.AddNewCalibrationComponentType(calibrationComponentValue);

         else if (valueToSynchronize is SenderReceiverInterfaceValue senderReceiverInterfaceValue)
            targetLibraryFolder.AddNewSenderReceiverInterfaceType(senderReceiverInterfaceValue);
         else if (valueToSynchronize is ClientServerInterfaceValue clientServerInterfaceValue)
            targetLibraryFolder.AddNewClientServerInterfaceType(clientServerInterfaceValue);
         else if (valueToSynchronize is ModeSwitchInterfaceValue modeSwitchInterfaceValue)
            targetLibraryFolder.AddNewModeSwitchInterfaceType(modeSwitchInterfaceValue);
         else if (valueToSynchronize is CalibrationInterfaceValue calibrationInterfaceValue)
            targetLibraryFolder.AddNewCalibrationInterfaceType(calibrationInterfaceValue);

         else if (valueToSynchronize is DataTypeValue dataTypeValue)
            targetLibraryFolder.AddNewDataType(dataTypeValue);
         else if (valueToSynchronize is ScalingValue scalingValue)
            targetLibraryFolder.AddNewScalingType(scalingValue);
         else if (valueToSynchronize is ModeDeclarationGroupValue modeDeclarationGroupValue)
            targetLibraryFolder.AddNewModeDeclarationGroupType(modeDeclarationGroupValue);

         else
            throw new Exception("Add clever exception here");
      }

      #endregion

      #region MultiSystem Issue

      private static bool isGlobalSynchronization = false;
      /// <summary>
      /// Nesting depth of running synchronizations, raised and lowered in pairs; read by
      /// IsSyncInProgress.
      /// </summary>
      private static int SyncMutex = 0;
      private static IList<IOrResolvable> resolveables = new List<IOrResolvable>();
      private static SynchronizableValueElement rootElement = null;

      /// <summary>
      /// Outside a global run the first started element becomes the root and mutexStart keeps the
      /// counter value before it; resolvable elements are collected. The counter is raised in every
      /// case.
      /// </summary>
      internal static void SynchronizationStarted(SynchronizableValueElement synchronizableValueElement)
      {
         if (!isGlobalSynchronization)
         {
            if (rootElement == null)
            {
               rootElement = synchronizableValueElement;
               mutexStart = SyncMutex;
            }
            if (synchronizableValueElement is IOrResolvable resolvable)
               resolveables.Add(resolvable);
         }
         SyncMutex++;
      }

      static int mutexStart;

      /// <summary>
      /// Resolution happens only when the root ends: with mutexStart 0, the root start gives 1 and
      /// a nested start 2; the nested end sees 2-1=1 and just decrements, while the root end sees
      /// 1-1=0, resolves all collected elements and clears the shared state.
      /// </summary>
      internal static void SynchronizationEnded(SynchronizableValueElement synchronizableValueElement)
      {
         if (!isGlobalSynchronization && ((SyncMutex - 1) == mutexStart))
         {
            foreach (IOrResolvable resolvable in resolveables)
            {
               resolvable.SynchronizeObjectReferences();
            }
            resolveables.Clear();
            toDo.Clear();
            toUpdate.Clear();
            rootElement = null;
         }
         SyncMutex--;
      }

      #endregion
   }
}
