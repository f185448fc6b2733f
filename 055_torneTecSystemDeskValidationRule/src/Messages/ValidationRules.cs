using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using System;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
    /// <summary>
    /// Provides error messages with ID 1311.
    /// </summary>
    internal class ValidationRulePositionInTaskNotSetErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRulePositionInTaskNotSetErrorMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRulePositionInTaskNotSetErrorMessage(BaseElement entity)
        {
            // Module name, main and sub module numbers are the same in every message of this file.
            // Together with MessageCode they identify the message, so change them only together
            // with the message catalog.
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1311;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // This leading parameter is always added, even as an empty string for other entity
            // kinds, so the entity parameter that follows always stays in the second position of
            // the message.
            if (entity is RunnableValue)
            {
                AddParameter("runnable");
            }
            else if (entity is RteEventValue)
            {
                AddParameter("RTE event");
            }
            else
            {
                AddParameter(string.Empty);
            }
            // All three outputs must be declared because the helper fills them as out values. Only
            // the name and type are used in this message.
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            // With a name, the type and name go in as one parameter. Without a name, only the type
            // is passed, so an unnamed entity still fills exactly one position.
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
        }
    }

    /// <summary>
    /// Provides error messages with ID 1312.
    /// </summary>
    internal class ValidationRulePositionInTaskAlreadyAssignedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRulePositionInTaskAlreadyAssignedErrorMessage"/> class.
        /// </summary>
        /// <param name="entity1"> First entity the message refers to.</param>
        /// <param name="taskName"> Name of the task.</param>
        /// <param name="entity2"> Second entity the message refers to.</param>
        internal ValidationRulePositionInTaskAlreadyAssignedErrorMessage(BaseElement entity1, string taskName, BaseElement entity2)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1312;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // Parameters are positional. The order here is kind of the first entity, the first
            // entity, the task name, the kind of the second entity, then the second entity.
            // Reordering these calls changes which value lands in which placeholder.
            if (entity1 is RunnableValue)
            {
                AddParameter("runnable");
            }
            else if (entity1 is RteEventValue)
            {
                AddParameter("RTE event");
            }
            else
            {
                AddParameter(string.Empty);
            }
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity1, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            // The task name sits between the two entity descriptions, so it must be added after
            // the first entity and before the second.
            AddParameter(taskName);

            if (entity2 is RunnableValue)
            {
                AddParameter("runnable");
            }
            else if (entity2 is RteEventValue)
            {
                AddParameter("RTE event");
            }
            else
            {
                // The empty string keeps the second entity's parameters at fixed positions when it
                // is neither a runnable nor an RTE event.
                AddParameter(string.Empty);
            }
            // The out variables from the first entity are reused here. They are overwritten, so
            // nothing from the first entity can be read after this call.
            EntityMessageHelper.GetEntityMessageInfos(entity2, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
        }
    }

    /// <summary>
    /// Provides warning messages with ID 1313.
    /// </summary>
    internal class ValidationRuleDefinitionFileDoesNotExistWarningMessage : WarningMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleDefinitionFileDoesNotExistWarningMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleDefinitionFileDoesNotExistWarningMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1313;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            // The entity parameter comes first, then the rule name, then the property name. The
            // same order is used by most messages in this file.
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
            AddParameter(ruleName);
            // The property name comes from the helper's out value for this entity. It is passed
            // even if the helper leaves it empty.
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1316.
    /// </summary>
    internal class ValidationRuleModuleDescriptionNotSetMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleModuleDescriptionNotSetMessage"/> class.
        /// </summary>
        /// <param name="moduleConfiguration"> Module configuration the message refers to.</param>
        internal ValidationRuleModuleDescriptionNotSetMessage(ModuleConfiguration moduleConfiguration)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1316;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            // Only the module configuration itself is reported. The property name from the helper
            // is not used here.
            EntityMessageHelper.GetEntityMessageInfos(moduleConfiguration, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
        }
    }

    /// <summary>
    /// Provides error messages with ID 1317.
    /// </summary>
    internal class ValidationRuleModuleDescriptionMustNotBeSetMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleModuleDescriptionMustNotBeSetMessage"/> class.
        /// </summary>
        /// <param name="moduleConfiguration"> Module configuration the message refers to.</param>
        internal ValidationRuleModuleDescriptionMustNotBeSetMessage(ModuleConfiguration moduleConfiguration)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1317;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(moduleConfiguration, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
        }
    }

    /// <summary>
    /// Provides error messages with ID 1318.
    /// </summary>
    internal class ValidationRuleParameterDefinitionFileNotExistsMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleParameterDefinitionFileNotExistsMessage"/> class.
        /// </summary>
        /// <param name="moduleConfiguration"> Module configuration the message refers to.</param>
        internal ValidationRuleParameterDefinitionFileNotExistsMessage(ModuleConfiguration moduleConfiguration)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1318;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // str [Path to the definition file]
            AddParameter(moduleConfiguration.DefinitionFilename);
            // The definition file path was already added as the first parameter, so the module
            // configuration is the second parameter of this message.
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(moduleConfiguration, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }
        }
    }

    /// <summary>
    /// Provides error messages with ID 1322.
    /// </summary>
    internal class ValidationRuleBusInterfaceConfigurationMissingMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleBusInterfaceConfigurationMissingMessage"/> class.
        /// </summary>
        /// <param name="ecuConfiguration"> ECU configuration the message refers to.</param>
        /// <param name="clusterType"> Type of the cluster.</param>
        /// <param name="busInterfaceType"> Type of the bus interface.</param>
        /// <param name="ruleName"> Name of the validation rule.</param>
        internal ValidationRuleBusInterfaceConfigurationMissingMessage(EcuConfiguration ecuConfiguration, string clusterType, string busInterfaceType, string ruleName)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1322;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            // The owner of the ECU configuration is reported first, then the cluster and bus
            // interface types, then the ECU configuration itself, then the rule name. Ownership is
            // read through Owner, so the ECU configuration must have an owner when this message is
            // built.
            EntityMessageHelper.GetEntityMessageInfos(ecuConfiguration.Owner, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(clusterType);
            AddParameter(busInterfaceType);

            // The same out variables are filled again, now for the ECU configuration itself. The
            // owner's values are replaced.
            EntityMessageHelper.GetEntityMessageInfos(ecuConfiguration, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            // The rule name is the last parameter of this message, after both entity descriptions.
            AddParameter(ruleName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1323.
    /// </summary>
    internal class ValidationRuleBusInterfaceConfigurationNotNeededMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleBusInterfaceConfigurationNotNeededMessage"/> class.
        /// </summary>
        /// <param name="moduleConfiguration"> Module configuration the message refers to.</param>
        /// <param name="clusterType"> Type of the cluster.</param>
        /// <param name="ruleName"> Name of the validation rule.</param>
        internal ValidationRuleBusInterfaceConfigurationNotNeededMessage(ModuleConfiguration moduleConfiguration, string clusterType, string ruleName)
        {
            ModuleName = Properties.Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1323;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            // The module configuration is first, then the cluster type, then the rule name. No
            // property name is reported.
            EntityMessageHelper.GetEntityMessageInfos(moduleConfiguration, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(clusterType);
            AddParameter(ruleName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1024.
    /// </summary>
    internal class ValidationRuleWeakLimitNotExceedsHardLimitMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleWeakLimitNotExceedsHardLimitMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleWeakLimitNotExceedsHardLimitMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1024;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1023.
    /// </summary>
    internal class ValidationRuleVpuEcuConfigurationAvailableMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleVpuEcuConfigurationAvailableMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleVpuEcuConfigurationAvailableMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1023;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1022.
    /// </summary>
    internal class ValidationRuleVpuDefinedMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleVpuDefinedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleVpuDefinedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1022;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1021.
    /// </summary>
    internal class ValidationRuleTargetSymbolNameDefinedMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleTargetSymbolNameDefinedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleTargetSymbolNameDefinedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1021;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1020.
    /// </summary>
    internal class ValidationRuleStimulusVariableSignalGeneratorSelectedMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleStimulusVariableSignalGeneratorSelectedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleStimulusVariableSignalGeneratorSelectedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1020;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1019.
    /// </summary>
    internal class ValidationRuleStepSignalStepTimeLessThanStopTimeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleStepSignalStepTimeLessThanStopTimeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleStepSignalStepTimeLessThanStopTimeMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1019;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1018.
    /// </summary>
    internal class ValidationRuleStepSignalStepTimeGreaterThanStartTimeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleStepSignalStepTimeGreaterThanStartTimeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleStepSignalStepTimeGreaterThanStartTimeMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1018;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1017.
    /// </summary>
    internal class ValidationRuleSimulationSystemVpuAvailableMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleSimulationSystemVpuAvailableMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleSimulationSystemVpuAvailableMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1017;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1016.
    /// </summary>
    internal class ValidationRuleSignalGeneratorStopTimeGreaterStartTimeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleSignalGeneratorStopTimeGreaterStartTimeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleSignalGeneratorStopTimeGreaterStartTimeMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1016;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1015.
    /// </summary>
    internal class ValidationRuleRequiredPortIsNotConnectedMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleRequiredPortIsNotConnectedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleRequiredPortIsNotConnectedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1015;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1014.
    /// </summary>
    internal class ValidationRuleReplaySignalXValueLessThanStopTimeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleReplaySignalXValueLessThanStopTimeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleReplaySignalXValueLessThanStopTimeMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1014;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1013.
    /// </summary>
    internal class ValidationRuleReplaySignalXValueGreaterThanStartTimeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleReplaySignalXValueGreaterThanStartTimeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleReplaySignalXValueGreaterThanStartTimeMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1013;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1012.
    /// </summary>
    internal class ValidationRuleProvidedPortIsConnectedMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleProvidedPortIsConnectedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleProvidedPortIsConnectedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1012;
            Severity = torneTec.Common.MessageHandler.Severity.Error;


            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1011.
    /// </summary>
    internal class ValidationRulePhysicalValueNotExceedsWeakLimitsMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRulePhysicalValueNotExceedsWeakLimitsMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRulePhysicalValueNotExceedsWeakLimitsMessage(string ruleName, BaseElement entity, int? valueIndex = null)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1011;
            Severity= torneTec.Common.MessageHandler.Severity.Warning;


            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
            // The optional value index is turned into a parameter by the shared helper, so this
            // message always has four parameters, whether or not an index is given.
            AddParameter(ValidationRuleTools.GetOptionalIndexParameterName(valueIndex));
        }
    }

    /// <summary>
    /// Provides error messages with ID 1010.
    /// </summary>
    internal class ValidationRulePhysicalValueNotExceedsHardLimitsMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRulePhysicalValueNotExceedsHardLimitsMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRulePhysicalValueNotExceedsHardLimitsMessage(string ruleName, BaseElement entity, int? valueIndex = null)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1010;
            Severity = torneTec.Common.MessageHandler.Severity.Error;


            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
            // The optional index is passed through the same helper as in the weak limits message,
            // so both limit messages have the same parameter layout.
            AddParameter(ValidationRuleTools.GetOptionalIndexParameterName(valueIndex));
        }
    }

    /// <summary>
    /// Provides error messages with ID 1009.
    /// </summary>
    internal class ValidationRuleOperationNotMoreThanOneArgumentMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleOperationNotMoreThanOneArgumentMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleOperationNotMoreThanOneArgumentMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1009;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides info messages with ID 1008.
    /// </summary>
    public class ValidationRuleMeasurementRasterDefinedMessage : InfoMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleMeasurementRasterDefinedMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleMeasurementRasterDefinedMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1008;
            // This is the only message in this file with info severity. The parameter layout is
            // the same as in the error and warning messages built from a rule name and an entity.
            Severity = torneTec.Common.MessageHandler.Severity.Info;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1297.
    /// </summary>
    public class ValidationRuleMeasurementRasterIsExtendedTaskMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleMeasurementRasterIsExtendedTaskMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleMeasurementRasterIsExtendedTaskMessage(string ruleName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            // Apart from the message code, the parameters are the entity, the rule name and the
            // property name, in that order.
            MessageCode = 1297;
 
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
        }
    }

    /// <summary>
    /// Provides error messages with ID 1007.
    /// </summary>
    internal class ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage : ErrorMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleInternalValueNotExceedsBaseTypeRangeMessage(string ruleName, BaseElement entity, int? valueIndex = null)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1007;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

  
            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            AddParameter(ruleName);
            AddParameter(entityPropertyName);
            // The index parameter is always last, after the rule name and property name. This
            // matches the layout of the limit messages.
            AddParameter(ValidationRuleTools.GetOptionalIndexParameterName(valueIndex));
        }
    }

    /// <summary>
    /// Provides warning messages with ID 1236.
    /// </summary>
    internal class ValidationRuleExtendedTaskNotSupportedForMeasurementMessage : WarningMessage
    {
        /// <summary>
        /// Constructs an instance of the <see cref="ValidationRuleExtendedTaskNotSupportedForMeasurementMessage"/> class.
        /// </summary>
        /// <param name="entity"> Entity the message refers to.</param>
        internal ValidationRuleExtendedTaskNotSupportedForMeasurementMessage(string ruleName, string taskName, BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1236;
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

            string entityName;
            string entityType;
            string entityPropertyName;
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityPropertyName);
            if (!string.IsNullOrEmpty(entityName))
            {
                AddParameter(entityType, entityName);
            }
            else
            {
                AddParameter(entityType);
            }

            // Here the task name comes before the rule name, unlike the other messages with a rule
            // name. Keep this order in sync with the message text.
            AddParameter(taskName);
            AddParameter(ruleName);
            // The property name is the last parameter, after the task name and the rule name.
            AddParameter(entityPropertyName);
        }
    }
}
