using System.Collections.Generic;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server {
   /// <summary>
   /// ExclusiveAreaManager kummert sich um die Verwaltung aller ExclusiveAreas in der RTE.
   /// </summary>
   internal class RteExclusiveAreaServer  {

      /// <summary>
      /// Per SWC, maps every exclusive area of that SWC to the runnables using it. Areas no
      /// runnable uses still get an empty list, so they still receive a protection.
      /// </summary>
      static Dictionary<RteSwc, Dictionary<RteExclusiveArea, List<RteRunnable>>> dicEaRefList;
      static Dictionary<RteExclusiveArea, DDProtectionMechanismID> determinedProtectionType;
      /// <summary>
      /// Areas that at least one runnable uses without ProtectCompleteRunnable. Only these get
      /// enter and exit functions in CreateUseOfExclusiveAreas.
      /// </summary>
      static List<RteExclusiveArea> listOfCanEnterExclusiveAreas;
      /// <summary>
      /// Areas where no interruptible task is involved, so their enter and exit functions are built
      /// with the critical section omitted.
      /// </summary>
      static List<RteExclusiveArea> protectionOmmited;

      static RteViewToTlViewEnvironment env {
         get {
            return RteViewToTlViewEnvironment.GlobalEnvironment;
         }
      }

      /// <summary>
      /// Must run before CreateUseOfExclusiveAreas, SetTaskProtectionRefs and GetDDProtection,
      /// which all read the collections filled here. Returns false if any check failed, but still
      /// assigns a protection to every area.
      /// </summary>
      public static bool Boot(RteViewRoot rteView) {
         bool success = true;
         determinedProtectionType = new Dictionary<RteExclusiveArea, DDProtectionMechanismID>();
         protectionOmmited = new List<RteExclusiveArea>();
         dicEaRefList = new Dictionary<RteSwc, Dictionary<RteExclusiveArea, List<RteRunnable>>>();
         listOfCanEnterExclusiveAreas = new List<RteExclusiveArea>();

         #region AddAllExclusiveAreas

         // In diesem Block, werden zuerst die statische und die dynamische Liste mit allen ExclusiveArea-Referenzen
         // Fuer jedes Runnable gefuellt.
         foreach (RteSwc swc in rteView.Ecu.SoftwareComponents) {
            dicEaRefList.Add(swc, new Dictionary<RteExclusiveArea, List<RteRunnable>>());
            // alle verfuegbaren exclusive area in der Datenstruktur aufnehmen (wichtig falls exclusive area bisher nicht von einem runnable benoetigte wird)
            foreach (RteExclusiveArea ea in swc.ExclusiveAreas) {
               if (!dicEaRefList[swc].ContainsKey(ea)) {
                  dicEaRefList[swc].Add(ea, new List<RteRunnable>());
               }
            }
            foreach (RteRunnable runnable in swc.Runnables) {
               foreach (RteUseExclusiveArea rtex in runnable.UsedExclusiveAreas) {
                  if (!rtex.ProtectCompleteRunnable) {
                     if (!listOfCanEnterExclusiveAreas.Contains(rtex.ExclusiveArea))
                        listOfCanEnterExclusiveAreas.Add(rtex.ExclusiveArea);
                  }
                  // Assumes the referenced area is also listed in the SWC's own ExclusiveAreas;
                  // otherwise the indexer throws KeyNotFoundException.
                  if (!dicEaRefList[swc][rtex.ExclusiveArea].Contains(runnable)) {
                     dicEaRefList[swc][rtex.ExclusiveArea].Add(runnable);
                  }
               }
            }
         }

         #endregion

         #region AssignAppropriateProtection

         // Counts areas across all SWCs so each protection gets a distinct name, e.g. the third
         // area visited becomes "EA_3".
         int cExclusiveArea = 0;

         // Diese Schleife geht in jeder SWC alle Exclusive area refs durch und analyzed diese
         foreach (RteSwc swc in dicEaRefList.Keys) {
            foreach (RteExclusiveArea exclusiveArea in dicEaRefList[swc].Keys) {
               cExclusiveArea++;
               RteProtection protection = exclusiveArea.Protection;
               List<RteRunnable> runnableList = dicEaRefList[swc][exclusiveArea];

               // Pruefung von NonPreemtiveProtection
               if (protection != null && protection.ProtectionType == RteProtectionTypeEnum.RTE_PROTECTION_NONPREEMPTIVE_TASK) {
                  // Pruefung laut SWS
                  foreach (RteRunnable runnable in runnableList) {
                     // A runnable of a non-preemptive-task area must be mapped to a
                     // non-preemptive task; an unmapped runnable or a preemptive task is reported.
                     if (runnable.Task == null) {
                        string leftContext = MessageService.EncodeParameterLinkInfo(exclusiveArea.SystemDeskEntity);
                        string rightContext = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
                        MessageService.Submit(new ExclusiveAreaNonPreemtiveTaskMappingCheckErrMessage(exclusiveArea.Name, leftContext, runnable.Name, rightContext));
                        success = MessageService.SuccessFalse;
                     } else if (runnable.Task.IsPreemptive) {
                        string leftContext = MessageService.EncodeParameterLinkInfo(exclusiveArea.SystemDeskEntity);
                        string middleContext = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
                        string rightContext = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
                        MessageService.Submit(new ExclusiveAreaNonPreemtiveTaskCheckErrMessage(exclusiveArea.Name, leftContext, runnable.Name, middleContext, runnable.Task.Name, rightContext));
                        success = MessageService.SuccessFalse;
                     }

                  }

                  // Auch wenn die Prüfung ergibt, dass die NPTP falsch ist, trotzdem weiter, um
                  // nicht viele weitere Fehlermeldungen zu produzieren
                  protection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_DISABLE_INTERRUPT, true);
               } else {
                  // Jetzt wird untersucht ob überhaupt ITC vorliegt, denn nur dann ist die Kritische Region notwendig,
                  // ansonsten kann das Schutzverfahren ausgelassen werden
                  Dictionary<RteRunnable, ItcData> itcData = ItcAnalyser.Analyse(runnableList.ToArray());

                  /// Wenn das feststeht, dass die EA überhaupt nicht notwendig ist, die Protection ELEIMenieren
                  /// das Verfahren muss aber noch bestimmt werden, z.B. für versteckte oder relevante Aufrufe
                  bool taskInvolved = false;
                  // One interruptible task among the analysed runnables is enough to require real
                  // protection.
                  foreach (ItcData d in itcData.Values) {
                     if (d.taskIsInterruptible) {
                        taskInvolved = true;
                        break;
                     }
                  }
                  if (!taskInvolved) {
                     // Interrupt disabling is still set so that TransformProtection gets a
                     // protection, but the area is marked omitted and its enter and exit functions
                     // skip the critical section.
                     protection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_DISABLE_INTERRUPT, true);
                     protectionOmmited.Add(exclusiveArea);
                  } else {
                     // Pruefung von TaskLockProtection
                     switch (exclusiveArea.Protection.ProtectionType) {
                        case RteProtectionTypeEnum.RTE_PROTECTION_CPU_LOCK_FOR_ISR:
                        case RteProtectionTypeEnum.RTE_PROTECTION_CPU_LOCK_FOR_ALL:
                        case RteProtectionTypeEnum.RTE_PROTECTION_OSEK_INTERRUPT_FOR_ISR:
                        case RteProtectionTypeEnum.RTE_PROTECTION_OSEK_INTERRUPT_FOR_ALL:
                        case RteProtectionTypeEnum.RTE_PROTECTION_OSEK_RESOURCE_FOR_ISR:
                           break;
                        case RteProtectionTypeEnum.RTE_PROTECTION_OSEK_RESOURCE_FOR_ALL:
                           // A resource for all is reduced to a resource for ISRs only.
                           protection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OSEK_RESOURCE_FOR_ISR, true);
                           break;
                        default:
                           // Unsupported types only set the result to false without a message, and
                           // the configured protection is still transformed.
                           success = MessageService.SuccessFalse;
                           break;
                     }
                  }
               }

               DDProtectionMechanismID ddprotec = RteOsBuilder.TransformProtection(protection, "EA_" + cExclusiveArea.ToString());
               // Add throws if the same area object appears under two SWCs.
               determinedProtectionType.Add(exclusiveArea, ddprotec);
               if (env.DdExtractor != null) {
                  // extractProtection checks DdExtractor again, so this outer check only skips the
                  // call.
                  extractProtection(exclusiveArea, ddprotec);
               }
            }
         }

         #endregion

         return success;
      }

      /// <summary>
      /// Calling it before Boot, or twice, throws NullReferenceException because the fields are
      /// already null.
      /// </summary>
      public static bool Shutdown() {
         bool success = true;

         dicEaRefList.Clear();
         dicEaRefList = null;

         determinedProtectionType.Clear();
         determinedProtectionType = null;

         protectionOmmited.Clear();
         protectionOmmited = null;

         listOfCanEnterExclusiveAreas.Clear();
         listOfCanEnterExclusiveAreas = null;

         return success;
      }


      /// <summary>
      /// Extrahiert ein Shutdown Element mit referenz auf DSProtectionIdentifier auf
      /// die zu schützende stelle.
      /// </summary>
      /// <param name="ea"></param>
      /// <param name="protectId"></param>
      static void extractProtection(RteExclusiveArea ea, DDProtectionMechanismID protectId) {
         if (env.DdExtractor != null) {
            env.DdExtractor.AddExclusiveAreaImplementationExtractor(protectId.DdHandle, ea);
         }
      }

      public static DDProtectionMechanismID GetDDProtection(RteExclusiveArea ea) {
         // Throws KeyNotFoundException for an area that Boot did not visit.
         return determinedProtectionType[ea];
      }

      /// <summary>
      /// Create use of exclusive areas. Bind EA with UserClasses
      /// </summary>
      /// <returns></returns>
      public static bool CreateUseOfExclusiveAreas() {
         RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;

         bool success = true;

         // Für alle Exclusive Areas, die in den Systemen zum reinen EA-Schutz benutzt werden wir eine RteEnter- und Exit- Funktion angelegt
         // und mit den UserClasses verbunden, bei denen der Schutz verwendet wird.
         foreach (RteSwc swc in dicEaRefList.Keys) {
            foreach (RteExclusiveArea exclusiveArea in dicEaRefList[swc].Keys) {
               // Areas used only with ProtectCompleteRunnable get no enter or exit function.
               if (listOfCanEnterExclusiveAreas.Contains(exclusiveArea)) {
                  List<RteRunnable> runnableList = dicEaRefList[swc][exclusiveArea];

                  bool omitCriticalSection = false;
                  if (protectionOmmited.Contains(exclusiveArea)) {
                     omitCriticalSection = true;
                  }

                  DDProtectionMechanismID ddprotec = GetDDProtection(exclusiveArea);
                  RteEnterBuilder enterExclusiveAreaFcn = new RteEnterBuilder(swc, exclusiveArea, ddprotec, omitCriticalSection);
                  // The result is combined with &=, so one failed builder makes the result false
                  // while the remaining functions are still created.
                  success &= enterExclusiveAreaFcn.Create();

                  RteExitBuilder exitExclusiveAreaFcn = new RteExitBuilder(swc, exclusiveArea, ddprotec, omitCriticalSection);
                  success &= exitExclusiveAreaFcn.Create();
               }
            }
         }

         return success;
      }

      /// <summary>
      /// Damit die Taskspezifischen Protection Drafts die DDProtection beinhalten, die vom Task aus dem
      /// System ausgehen, muessen die Protection Drafts gezielt gesetzt werden
      /// </summary>
      /// <returns></returns>
      public static bool SetTaskProtectionRefs() {
         bool success = true;

         foreach (RteSwc swc in dicEaRefList.Keys) {
            foreach (RteExclusiveArea exclusiveArea in dicEaRefList[swc].Keys) {
               foreach (RteRunnable runnable in dicEaRefList[swc][exclusiveArea]) {
                  List<RteTask> contextList = null;

                  if (runnable.Task != null) {
                     contextList = new List<RteTask>();
                     contextList.Add(runnable.Task);
                  } else {
                     // A runnable without its own task takes the tasks of its calling contexts. A
                     // null result adds no references.
                     contextList = CallingContextServer.GetContext(runnable);
                  }

                  if (contextList != null) {
                     foreach (RteTask task in contextList) {
                        // Every task in the context needs an entry in taskCreatorPair, or the
                        // indexer throws.
                        TaskCreator taskCreator = env.taskCreatorPair[task];

                        taskCreator.AddProtectionRef(GetDDProtection(exclusiveArea));
                     }
                  }
               }
            }
         }
         return success;
      }
   }
}
