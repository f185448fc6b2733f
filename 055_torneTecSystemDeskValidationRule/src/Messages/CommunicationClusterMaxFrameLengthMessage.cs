/*
 * Builds validation messages that report a rule violation against one or more model elements, and
 * each class sets its fixed code, severity and parameter list in its constructor. For each element
 * passed in, EntityMessageHelper.GetEntityMessageInfos returns a kvp, a refId and an id. When the
 * kvp is not empty it is added together with the refId; otherwise the refId is added alone. Most
 * messages then add the rule name and an id, so the parameters run: element references, any extra
 * caller text, rule name, id. The out variables are shared and overwritten for each element, so
 * the trailing id comes from the element queried last, except where an AddElementLink helper keeps
 * the first one instead.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
    #region CommunicationClusterMaxFrameLengthMessage

    /// <summary>
    /// Error 1250 for a single element: one element reference, then the rule name, then that
    /// element's id.
    /// </summary>
    internal class CommunicationClusterMaxFrameLengthMessage : ErrorMessage
    {
        internal CommunicationClusterMaxFrameLengthMessage(String ruleName, BaseElement entity)
        {
            // ModuleName is read from the resource table here, while the two RawMessage-based
            // classes further down use a literal string.
            ModuleName = Resources.SystemDeskComponentName;
            // Every class in this file sets main module 100 and sub module 1000; only MessageCode
            // and severity differ between them.
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1250;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            // The three out values describe the element, and the branch below decides whether the
            // reference also carries the kvp as a second argument.
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
                
            // A null or empty kvp falls back to the one-argument AddParameter, so no empty kvp
            // value is attached to the reference.
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            AddParameter(ruleName); // Ruleset
            // Here id is the element's own id, because only one lookup was made.
            AddParameter(id);
        }
    }
    #endregion

    #region FrameLengthMustBeLessClusterMaxFrameLengthMessage

    /// <summary>
    /// Error 1251 for a frame and cluster: three references in the order entity, frame, cluster,
    /// then the rule name and an id.
    /// </summary>
    internal class FrameLengthMustBeLessClusterMaxFrameLengthMessage : ErrorMessage
    {
        internal FrameLengthMustBeLessClusterMaxFrameLengthMessage(String ruleName, BaseElement entity, Entities.Communication.FrameValue frame, 
            CommunicationClusterValue cluster )
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1251;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // Reusing kvp, refId and id overwrites the entity's values; only the entity reference
            // already added above keeps them.
            EntityMessageHelper.GetEntityMessageInfos(frame, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // After this call id holds the cluster's id, so the trailing id parameter names the
            // cluster, not the reporting entity.
            EntityMessageHelper.GetEntityMessageInfos(cluster, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // With entity E, frame F and cluster C the parameters become ref(E), ref(F), ref(C),
            // ruleName, id(C), and each ref carries its kvp when one exists.
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region IPDuLengthMustBeLessClusterMaxFrameLengthMessage

    /// <summary>
    /// Error 1265 with the same three-reference layout as the frame message, but for an IPdu; the
    /// order is entity, ipdu, cluster.
    /// </summary>
    internal class IPDuLengthMustBeLessClusterMaxFrameLengthMessage : ErrorMessage
    {
        internal IPDuLengthMustBeLessClusterMaxFrameLengthMessage(String ruleName, BaseElement entity, Entities.Communication.IPduValue ipdu,
            CommunicationClusterValue cluster)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1265;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            EntityMessageHelper.GetEntityMessageInfos(ipdu, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // As in the frame message, id holds the cluster's id once this call returns, and that
            // is what the final parameter carries.
            EntityMessageHelper.GetEntityMessageInfos(cluster, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region IPdusOfIPduGroupsMustBeSendOrReceivedBySameEcuMessage

    /// <summary>
    /// Warning 1252 with four references: ecu, ipdu, ipduGroup and then the ecu again, followed by
    /// the rule name and an id.
    /// </summary>
    internal class IPdusOfIPduGroupsMustBeSendOrReceivedBySameEcuMessage 
        : WarningMessage
    {
        internal IPdusOfIPduGroupsMustBeSendOrReceivedBySameEcuMessage(String ruleName, 
          Entities.Communication.IPduValue ipdu, Entities.Communication.IPduGroupValue ipduGroup,
          Entities.Topology.EcuInstanceValue ecu)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1252;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            String kvp, refId, id;
            // The ecu is queried both first and last, so its reference appears twice in the
            // parameter list.
            EntityMessageHelper.GetEntityMessageInfos(ecu, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            EntityMessageHelper.GetEntityMessageInfos(ipdu, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            EntityMessageHelper.GetEntityMessageInfos(ipduGroup, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // This second ecu query also sets id, so the trailing id is the ecu's.
            EntityMessageHelper.GetEntityMessageInfos(ecu, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            
            // Resulting order: ref(ecu), ref(ipdu), ref(ipduGroup), ref(ecu), ruleName, id(ecu).
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region AllSignalsMappedToIPduMessage

    /// <summary>
    /// Error 1268 naming the IPdu, the signal group and the signal in that order; the trailing id
    /// is the signal's, because the signal is queried last.
    /// </summary>
    internal class SystemSignalGroupAllSignalsMappedToIPduMessage : ErrorMessage
    {
        internal SystemSignalGroupAllSignalsMappedToIPduMessage(String ruleName, 
            Entities.Communication.IPduValue ipdu, Entities.Communication.SystemSignalGroupValue systemSignalGroup,
          Entities.Communication.SystemSignalValue systemSignal)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1268;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;

            EntityMessageHelper.GetEntityMessageInfos(ipdu, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            EntityMessageHelper.GetEntityMessageInfos(systemSignalGroup, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            EntityMessageHelper.GetEntityMessageInfos(systemSignal, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);

        }
    }
    #endregion


    #region SystemSignalZeroLengthMessage

    /// <summary>
    /// Public message that passes its severity (Warning) to the RawMessage base constructor instead
    /// of setting a Severity property. It uses a literal module name and code 1295, and adds one
    /// element reference, the rule name and the id.
    /// </summary>
    public class SystemSignalZeroLengthMessage : RawMessage
    {
        public SystemSignalZeroLengthMessage(String ruleName, Entities.EntityFoundation.Core.NamedEntity entity) :
            base(Severity.Warning)
        {
            ModuleName = "ValidationRules";
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1295;
            // DialogFormat is set to Local only here and in SystemSignalTooBigForDataTypeMessage;
            // the other classes do not assign it.
            DialogFormat = DialogFormat.Local;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region SystemSignalTooBig
    /// <summary>
    /// Same layout as SystemSignalZeroLengthMessage, but with Error passed to the base constructor
    /// and code 1296.
    /// </summary>
    public class SystemSignalTooBigForDataTypeMessage : RawMessage
    {
        public SystemSignalTooBigForDataTypeMessage(String ruleName, Entities.EntityFoundation.Core.NamedEntity entity) :
            base(Severity.Error)
        {
            ModuleName = "ValidationRules";
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1296;
            DialogFormat = DialogFormat.Local;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if ( String.IsNullOrEmpty(kvp) == false )
            {
                AddParameter(refId, kvp);
            } else
            {
                AddParameter(refId);
            }
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion
    #region ValidationRuleRteEventMappedOnceOnlyMessage

    /// <summary>
    /// Error 1205 with the single-element layout: reference, rule name, id.
    /// </summary>
    internal class ValidationRuleRteEventMappedOnceOnlyMessage : ErrorMessage
    {
        internal ValidationRuleRteEventMappedOnceOnlyMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1205;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
           
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleOsAlarmAutostartModeMessage

    /// <summary>
    /// Error 1204 for one element plus an OS alarm name that the caller supplies as plain text.
    /// </summary>
    internal class ValidationRuleOsAlarmAutostartModeMessage : ErrorMessage
    {
        internal ValidationRuleOsAlarmAutostartModeMessage(String ruleName, BaseElement entity, String osAlarmName)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1204;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // The alarm name is added as given, without an EntityMessageHelper lookup, so the
            // order is ref(entity), osAlarmName, ruleName, id(entity).
            AddParameter(osAlarmName); // OsAlarm

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleTimingEventPeriodMessage

    /// <summary>
    /// Error 1208 with the single-element layout.
    /// </summary>
    internal class ValidationRuleTimingEventPeriodMessage : ErrorMessage
    {
        internal ValidationRuleTimingEventPeriodMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1208;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion


    #region ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFramesMessage

    /// <summary>
    /// Error 1201 that lists four references through AddElementLink: entity, runnable, atomicSwc
    /// and timingEvent.
    /// </summary>
    internal class ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFramesMessage : ErrorMessage
    {
        internal ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFramesMessage(String ruleName, BaseElement entity,
                                                                      Entities.SoftwareSystems.InternalBehaviour.RunnableValue runnable,
                                                                      Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwc,
                                                                      Entities.SoftwareSystems.InternalBehaviour.TimingEventValue timingEvent)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1201;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // Only this first call's return value is kept, so the trailing id belongs to entity
            // rather than to the last element added; the later calls' ids are discarded.
            String id = AddElementLink(entity);
            AddElementLink(runnable);
            AddElementLink(atomicSwc);
            AddElementLink(timingEvent);

            // Resulting order: ref(entity), ref(runnable), ref(atomicSwc), ref(timingEvent),
            // ruleName, id(entity).
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }

        /// <summary>
        /// Adds one element reference by the kvp/refId rule and then returns that element's id, so
        /// each call both adds a parameter and gives back an id.
        /// ValidationRuleCompareRunnableMappingTaskTimeMessage has its own private copy of this
        /// helper.
        /// </summary>
        private String AddElementLink(BaseElement entity)
        {
            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (string.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            return id;
        }
    }
    #endregion

    #region ValidationRuleCreateWrapperFailedErrorMessage

    /// <summary>
    /// Error 1234 with the single-element layout.
    /// </summary>
    internal class ValidationRuleCreateWrapperFailedErrorMessage : ErrorMessage
    {
        internal ValidationRuleCreateWrapperFailedErrorMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1234;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleEcuConfigurationModuleConfigurationOnceOnlyMessage

    /// <summary>
    /// Error 1202. The kvp argument is caller text that becomes a separate parameter, so the
    /// entity's own kvp is read into entityKvp to keep the two apart.
    /// </summary>
    internal class ValidationRuleEcuConfigurationModuleConfigurationOnceOnlyMessage : ErrorMessage
    {
        internal ValidationRuleEcuConfigurationModuleConfigurationOnceOnlyMessage(String ruleName, BaseElement entity , String kvp)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1202;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String entityKvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityKvp, out refId, out id);

            if (String.IsNullOrEmpty(entityKvp) == false)
            {
                AddParameter(refId, entityKvp);
            }
            else
            {
                AddParameter(refId);
            }

            // Added after the entity reference and before the rule name; unlike entityKvp, no
            // emptiness check is made on it here.
            AddParameter(kvp); //ModuleConfiguration
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleEcuConfigurationModuleConfigurationServeralARModulesMessage

    /// <summary>
    /// Error 1209 with the same layout as
    /// ValidationRuleEcuConfigurationModuleConfigurationOnceOnlyMessage: entity reference, caller
    /// kvp, rule name, id.
    /// </summary>
    internal class ValidationRuleEcuConfigurationModuleConfigurationServeralARModulesMessage : ErrorMessage
    {
        internal ValidationRuleEcuConfigurationModuleConfigurationServeralARModulesMessage(String ruleName, BaseElement entity, String kvp)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1209;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String entityKvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityKvp, out refId, out id);

            if (String.IsNullOrEmpty(entityKvp) == false)
            {
                AddParameter(refId, entityKvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(kvp); //ModuleConfiguration
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleNoDfinitionFilenameWarningMessage

    /// <summary>
    /// Warning 1233 with the single-element layout.
    /// </summary>
    internal class ValidationRuleNoDefinitionFilenameWarningMessage : WarningMessage
    {
        internal ValidationRuleNoDefinitionFilenameWarningMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1233;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleExtendedTaskSingleCat2RunnableMessage

    /// <summary>
    /// Warning 1203 with the single-element layout.
    /// </summary>
    internal class ValidationRuleExtendedTaskSingleCat2RunnableMessage : WarningMessage
    {
        internal ValidationRuleExtendedTaskSingleCat2RunnableMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1203;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccessMessage

    /// <summary>
    /// Error 1207 with the single-element layout.
    /// </summary>
    internal class ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccessMessage : ErrorMessage
    {
        internal ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccessMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1207;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            
            
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region RunnableMappedToDifferentTasksErrorMessage

    /// <summary>
    /// Error 1253 that takes a runnable directly and adds its reference, the rule name and the
    /// runnable's id.
    /// </summary>
    internal class RunnableMappedToDifferentTasksErrorMessage : ErrorMessage
    {
        internal RunnableMappedToDifferentTasksErrorMessage(String ruleName, Entities.SoftwareSystems.InternalBehaviour.RunnableValue runnable )
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1253;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(runnable, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region RunnableMappedToDifferentPositionErrorMessage

    /// <summary>
    /// Error 1254 with the same parameters as RunnableMappedToDifferentTasksErrorMessage.
    /// </summary>
    internal class RunnableMappedToDifferentPositionErrorMessage : ErrorMessage
    {
        internal RunnableMappedToDifferentPositionErrorMessage(String ruleName, Entities.SoftwareSystems.InternalBehaviour.RunnableValue runnable)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1254;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(runnable, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleBswConnectionInvalidMessage

    /// <summary>
    /// Error 1284 with the single-element layout.
    /// </summary>
    internal class ValidationRuleBswConnectionInvalidMessage : ErrorMessage
    {
        internal ValidationRuleBswConnectionInvalidMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1284;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion


    #region ValidationRuleMultipleSwcInstancesMessage

    /// <summary>
    /// Error 1287 with four references. The internal behaviour ib is the first constructor
    /// argument, ahead of ruleName, which differs from the other classes.
    /// </summary>
    internal class ValidationRuleMultipleSwcInstancesMessage : ErrorMessage
    {
        internal ValidationRuleMultipleSwcInstancesMessage(Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ib, String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1287;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // ib must not be null, because its Owner is read here; the same holds for entity two
            // lookups below.
            EntityMessageHelper.GetEntityMessageInfos(ib.Owner, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            EntityMessageHelper.GetEntityMessageInfos(entity.Owner, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            // ib is queried last, so the trailing id is ib's.
            EntityMessageHelper.GetEntityMessageInfos(ib, out kvp, out refId, out id);
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }
            // Resulting order: ref(entity), ref(ib.Owner), ref(entity.Owner), ref(ib), ruleName,
            // id(ib).
            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleMultipleSwcInstancesSystemAsyncMessage

    /// <summary>
    /// Code 1288 with the single-element layout.
    /// </summary>
    internal class ValidationRuleMultipleSwcInstancesSystemAsyncMessage : ErrorMessage
    {
        internal ValidationRuleMultipleSwcInstancesSystemAsyncMessage(String ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1288;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);
            
            if (String.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            AddParameter(ruleName); // Ruleset
            AddParameter(id);
        }
    }
    #endregion

    #region ValidationRuleWorkingDirectoryMessage

    /// <summary>
    /// Warning 1293 naming two ECU configurations. It takes no rule name and adds no id, so its
    /// parameter list holds only the two references.
    /// </summary>
    internal class ValidationRuleWorkingDirectoryMessage : WarningMessage
    {
        internal ValidationRuleWorkingDirectoryMessage(Entities.EcuConfigurations.EcuConfiguration ecuConfiguration1,
            Entities.EcuConfigurations.EcuConfiguration ecuConfiguration2)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1293;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            String kvp1, refId1, id1, kvp2, refId2, id2;
            // Both lookups run before any parameter is added, so separate variable sets are needed
            // to keep the first configuration's values from being overwritten.
            EntityMessageHelper.GetEntityMessageInfos(ecuConfiguration1, out kvp1, out refId1, out id1);
            EntityMessageHelper.GetEntityMessageInfos(ecuConfiguration2, out kvp2, out refId2, out id2);

            if (String.IsNullOrEmpty(kvp1) == false)
            {
                AddParameter(refId1, kvp1);
            }
            else
            {
                AddParameter(refId1);
            }
            // The second configuration's reference always follows the first, applying the same
            // kvp/refId rule on its own.
            if (String.IsNullOrEmpty(kvp2) == false)
            {
                AddParameter(refId2, kvp2);
            }
            else
            {
                AddParameter(refId2);
            }
        }
    }
    #endregion

    #region ValidationRuleCompareRunnableMappingTaskTimeMessage

    /// <summary>
    /// Error 1306 that lists entity, runnable and atomicSwc through its own AddElementLink; the
    /// trailing id is entity's, taken from the first call.
    /// </summary>
    internal class ValidationRuleCompareRunnableMappingTaskTimeMessage : ErrorMessage
    {
        internal ValidationRuleCompareRunnableMappingTaskTimeMessage(String ruleName, BaseElement entity,
                                                                      Entities.SoftwareSystems.InternalBehaviour.RunnableValue runnable,
                                                                      Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwc)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1306;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            String id = AddElementLink(entity);
            AddElementLink(runnable);
            AddElementLink(atomicSwc);

            AddParameter(ruleName); // Ruleset
            // Resulting order: ref(entity), ref(runnable), ref(atomicSwc), ruleName, id(entity).
            AddParameter(id);
        }

        /// <summary>
        /// Behaves the same as the helper in
        /// ValidationRuleBasicTaskEventCycleTimesMultipleTaskTimeFramesMessage: it adds one
        /// reference and returns that element's id.
        /// </summary>
        private String AddElementLink(BaseElement entity)
        {
            String kvp, refId, id;
            EntityMessageHelper.GetEntityMessageInfos(entity, out kvp, out refId, out id);

            if (string.IsNullOrEmpty(kvp) == false)
            {
                AddParameter(refId, kvp);
            }
            else
            {
                AddParameter(refId);
            }

            return id;
        }
    }
    #endregion
}
