/*
 * Builds the RawMessage objects that the ECU configuration manager reports through. Every method
 * calls RawMessage.CreateMessage with the same component id, category and source, then picks a
 * MessageNo value, a severity and a dialog format, so the MessageNo member is what tells two
 * messages apart. Most messages are split into a private Create… factory that fixes this header
 * and an internal wrapper of the same name that attaches parameters. Model elements are attached
 * as Entity links labelled with the short name from ElementNameHelper.GetMessageInfos, free text
 * as LinkType.None items, and file paths mostly as LinkType.URL items. The class keeps no fields;
 * every method is static and works only from its arguments.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Messages
{
    using System;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// Provides methods which has the responsibly to create messages for EcuConfigurationManager.
    /// </summary>
    internal class EcuConfigurationManagerMessages
    {
        /// <summary>
        /// Signals a module assignment start operation and provides the context for it. Displays both entity path and file path.
        /// </summary>
        /// <param name="moduleConfiguration"></param>
        /// <param name="moduleDefinition"></param>
        /// <param name="moduleDefinitionPath"></param>
        /// <returns></returns>
        internal static RawMessage ModuleAssignmentStartedEntityInfoMessage(IBaseElement moduleConfiguration, IBaseElement moduleDefinition,
            string moduleDefinitionPath)
        {
            // Shares its header factory with the two-argument overload further down, so both
            // overloads yield the ModuleAssignmentStartedEntityInfo message. They differ only in
            // the label used for the definition link.
            var result = CreateModuleAssignmentStartedEntityInfoMessage();

            string shortName, path;
            // The short name written into the out variable becomes the visible label of the module
            // configuration link added next; the element itself is passed as the link target.
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);

            // The definition link targets the element but is labelled with the caller's
            // moduleDefinitionPath string rather than a looked-up short name. Because it is added
            // after the configuration link, the configuration is the first parameter and the
            // definition the second.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleDefinition, moduleDefinitionPath);

            return result;
        }

        /// <summary>
        /// As list view uses a different unique constraint this should be the default in GUI.
        /// </summary>
        [Obsolete("message state is set to obsolete")]
        internal static RawMessage NameNotUniqueWarningMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.NameNotUniqueWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Signals that there are other objects dependent on the changes performed to an object.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage DependentObjectsInfoMessage()
        {
            // Parameterless information message. It asks for DetailedMessageAndLog rather than the
            // Dialog format most factories here use, a choice shared only with the
            // implementation-mapping warning and the large-file-count question.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.DependentObjectsInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.DetailedMessageAndLog);
        }

        /// <summary>
        /// Header-only factory. Being private, outside this class the conversion-start message
        /// exists only with the module link that the wrapper below adds.
        /// </summary>
        private static RawMessage CreateModuleConversionStartedInfoMessage()
        {
            // Arguments run component id, category, source, message number, severity, dialog
            // format. The first three are identical in every factory of this class, so changing
            // one of them here would move just this message into another group.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionStartedInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Signals that the conversion of a module has started.
        /// </summary>
        /// <param name="moduleConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionStartedInfoMessage(IEcucModuleConfigurationValues moduleConfiguration)
        {
            // Starts from the fixed header and then appends the single module link, so the
            // finished message has exactly one parameter.
            RawMessage result = CreateModuleConversionStartedInfoMessage();

            string shortName, path;
            // GetMessageInfos resolves the display name from the module configuration; its short
            // name labels the Entity link that points at that same element.
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);

            return result;
        }

        /// <summary>
        /// Warning header routed through DetailedMessageAndLog rather than the plain Dialog format,
        /// like the dependent-objects information message above.
        /// </summary>
        private static RawMessage CreateImplementationAlreadyMappedMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ImplementationAlreadyMapped,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.DetailedMessageAndLog);
        }

        /// <summary>
        /// Signals that the link between software component implementation and internal behavior will be substituted by a new IB or canceled.
        /// </summary>
        /// <param name="implementation"></param>
        /// <param name="behaviorCurrent"></param>
        /// <param name="behaviorNew"></param>
        /// <returns></returns>
        internal static RawMessage ImplementationAlreadyMappedMessage(IImplementation implementation, IInternalBehavior behaviorCurrent,
            IInternalBehavior behaviorNew)
        {
            // Three Entity links follow in a fixed order: implementation, current behavior, new
            // behavior.
            RawMessage result = CreateImplementationAlreadyMappedMessage();

            string shortName, path;
            // The shortName and path variables are reused for all three elements, and each
            // GetMessageInfos call overwrites them. That is why every AddParameter sits directly
            // after its own lookup; moving a lookup ahead of the previous AddParameter would label
            // a link with the wrong element's name.
            ElementNameHelper.GetMessageInfos(implementation, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, implementation, shortName);

            ElementNameHelper.GetMessageInfos(behaviorCurrent, out shortName, out path);
            // Second parameter: the internal behavior currently linked to the implementation.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, behaviorCurrent, shortName);

            ElementNameHelper.GetMessageInfos(behaviorNew, out shortName, out path);
            // Third parameter: the proposed replacement behavior. With three unconditional calls
            // the message carries three parameters, in this order.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, behaviorNew, shortName);

            return result;
        }

        /// <summary>
        /// Error header shown as a dialog. The public wrapper supplies the text, so the message
        /// number alone says nothing about the failure.
        /// </summary>
        private static RawMessage CreateGeneralErrorMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.GeneralError,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Creates message to display error message in dialog and into Protocol.
        /// </summary>
        /// <param name="errorMessage">displayed error message.</param>
        /// <returns></returns>
        internal static RawMessage GeneralErrorMessage(string errorMessage)
        {
            RawMessage result = CreateGeneralErrorMessage();

            // The caller's text is wrapped in a ParameterLinkItem of LinkType.None, making it a
            // plain-text parameter rather than a link to a model element or file. This wrapping
            // form differs from the three-argument AddParameter overload used for entities.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Creates message which is informing that the file missmatch or definition missmatch in case of migration, is fixed.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage DefinitionAssignmentFinishedInfoMessage()
        {
            // Parameterless information message. A caller that needs to name the affected element
            // must use another message.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.DefinitionAssignmentFinishedInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Error header for a failed module migration; the free-text cause is added by the wrapper
        /// below.
        /// </summary>
        private static RawMessage CreateModuleMigrationFailedErrorMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                 (int)MessageNo.ModuleMigrationFailedError,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs if a module migration failed.
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        internal static RawMessage ModuleMigrationFailedErrorMessage(string errorText)
        {
            RawMessage result = CreateModuleMigrationFailedErrorMessage();
            // The whole error description travels as one plain-text parameter, so any structure in
            // it must already be formatted by the caller.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorText));
            return result;
        }

        /// <summary>
        /// Warning header for the DsIdBusIf migration case. DsIdBusIfNoLongerSupported near the end
        /// of the class also uses Warning severity, but it passes DialogFormat.None and carries no
        /// module link.
        /// </summary>
        private static RawMessage CreateModuleMigrationDsIdBusIfWarningMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleMigrationDsIdBusIfWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that unsupported bus interfaces are handled during the migration.
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        internal static RawMessage ModuleMigrationDsIdBusIfWarningMessage(IEcucModuleConfigurationValues module)
        {
            // Attaches the affected module as an Entity link, so the warning names the module
            // being migrated.
            RawMessage result = CreateModuleMigrationDsIdBusIfWarningMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(module, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, module, shortName);

            return result;
        }

        /// <summary>
        /// Warning header for a migration that was not carried out; the wrapper below adds which
        /// module was skipped.
        /// </summary>
        private static RawMessage CreateModuleMigrationWarningMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleMigrationWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs in dialog that a migration of a module was not executed. Twice the same BSW module is not possible.
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        internal static RawMessage ModuleMigrationWarningMessage(IEcucModuleConfigurationValues module)
        {
            RawMessage result = CreateModuleMigrationWarningMessage();

            string shortName, path;
            // Same single-link pattern as the other module-level migration warnings: look up the
            // short name, then link the module under that label.
            ElementNameHelper.GetMessageInfos(module, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, module, shortName);

            return result;
        }

        /// <summary>
        /// Warning header for the full-RTE migration case, shown as a dialog.
        /// </summary>
        private static RawMessage CreateModuleMigrationFullRteWarningMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleMigrationFullRteWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs in dialog that a module which requires full rte (described in the definition file) can not be migrated to an IcuGeneral.
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        internal static RawMessage ModuleMigrationFullRteWarningMessage(IEcucModuleConfigurationValues module)
        {
            RawMessage result = CreateModuleMigrationFullRteWarningMessage();

            string shortName, path;
            // The module configuration is the only parameter, linked under its short name.
            ElementNameHelper.GetMessageInfos(module, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, module, shortName);

            return result;
        }

        /// <summary>
        /// Information header for the BSW conversion notice, shown as a dialog.
        /// </summary>
        private static RawMessage CreateBswConversionInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.BswConversionInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs in dialog that a definition change in SystemDesk will also affect the code generation of the BSW.
        /// </summary>
        /// <param name="ecuConfig"></param>
        /// <returns></returns>
        internal static RawMessage BswConversionInfoMessage(IEcuConfiguration ecuConfig)
        {
            // Unlike the module-level wrappers, this one takes an IEcuConfiguration, so the link
            // points at the ECU configuration as a whole.
            RawMessage result = CreateBswConversionInfoMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(ecuConfig, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, ecuConfig, shortName);

            return result;
        }

        /// <summary>
        /// Information header; the wrapper below ties it to one module configuration.
        /// </summary>
        private static RawMessage CreateRemoveSwForModuleInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.RemoveSwForModuleInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs in dialog that the software component needs to be removed.
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        internal static RawMessage RemoveSwForModuleInfoMessage(IEcucModuleConfigurationValues module)
        {
            RawMessage result = CreateRemoveSwForModuleInfoMessage();

            string shortName, path;
            // The module configuration is linked by short name and is the message's only
            // parameter.
            ElementNameHelper.GetMessageInfos(module, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, module, shortName);

            return result;
        }

        /// <summary>
        /// Uses Severity.None with DialogFormat.ApplicationLog. This is one of three factories here
        /// with that pairing, alongside the log-only text message and the exception-to-log-file
        /// message.
        /// </summary>
        private static RawMessage CreateRemovedElementMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.RemovedElement,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.None,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.ApplicationLog);
        }

        /// <summary>
        /// Informs that some elements which belongs to module configuration will be removed.
        /// </summary>
        /// <param name="elementPath"></param>
        /// <param name="arElementType"></param>
        /// <returns></returns>
        internal static RawMessage RemovedElementMessage(string elementPath, string arElementType)
        {
            // Both arguments are plain strings, so the removed element is named by text rather
            // than linked as an entity; the method receives no element object to link.
            RawMessage result = CreateRemovedElementMessage();
            // Path first, type second: RemovedElementMessage("Pkg/Module/Container", "Container")
            // adds the path and then the type. Swapping the arguments swaps what the message
            // shows.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, elementPath));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, arElementType));
            return result;
        }

        /// <summary>
        /// The only factory in this class that uses Severity.Exception. It is shown as a dialog,
        /// whereas ExceptionErrorMessageToLogFile reports exception text only to the application
        /// log.
        /// </summary>
        private static RawMessage CreateExceptionErrorMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ExceptionError,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Exception,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that an exception was thrown.
        /// </summary>
        /// <param name="exception"></param>
        /// <returns></returns>
        internal static RawMessage ExceptionErrorMessage(string exception)
        {
            RawMessage result = CreateExceptionErrorMessage();
            // The exception arrives as a string, so the caller decides how much of it to pass; it
            // becomes the single plain-text parameter.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, exception));
            return result;
        }

        /// <summary>
        /// Information header for a free-text notice, shown as a dialog.
        /// </summary>
        private static RawMessage CreateGeneralInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.GeneralInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Wraps arbitrary caller text in the general information message; the text is its only
        /// parameter.
        /// </summary>
        internal static RawMessage GeneralInfoMessage(string text)
        {
            RawMessage result = CreateGeneralInfoMessage();
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, text));
            return result;
        }

        /// <summary>
        /// Informs that the conversion of a BAMF data base has started.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage BamfConversionStartMessage()
        {
            // Parameterless information message announcing the start.
            // BamfConversionEcuConfigMessage below is the variant that also names the ECU
            // configuration.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.BamfConversionStart,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Header for the BAMF conversion notice that carries the ECU configuration link.
        /// </summary>
        private static RawMessage CreateBamfConversionEcuConfigMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.BamfConversionEcuConfig,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the conversion of a BAMF data base has started.
        /// </summary>
        /// <param name="ecuConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage BamfConversionEcuConfigMessage(IBaseElement ecuConfiguration)
        {
            // Takes IBaseElement rather than a concrete configuration type, so any base element
            // can be linked here.
            RawMessage result = CreateBamfConversionEcuConfigMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(ecuConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, ecuConfiguration, shortName);

            return result;
        }

        /// <summary>
        /// Warning header for the runnable mapping abstraction check, shown as a dialog.
        /// </summary>
        private static RawMessage CreateCheckRunnableMappingAbstractionWarningMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.CheckRunnableMappingAbstractionWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the validation in missing because the conversion is executed.
        /// </summary>
        /// <param name="ecuConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage CheckRunnableMappingAbstractionWarningMessage(IBaseElement ecuConfiguration)
        {
            RawMessage result = CreateCheckRunnableMappingAbstractionWarningMessage();

            string shortName, path;
            // Links the ECU configuration by short name as the warning's only parameter.
            ElementNameHelper.GetMessageInfos(ecuConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, ecuConfiguration, shortName);

            return result;
        }

        /// <summary>
        /// Information header for the conversion announcement; the wrapper attaches source module,
        /// source definition and target definition.
        /// </summary>
        private static RawMessage CreateConvertingModuleConfigurationMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ConvertingModuleConfigurationMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// A the beginning of the conversion we inform which driver is converted with fitting conversion file.
        /// </summary>
        /// <param name="sourceModuleConfiguration"></param>
        /// <param name="sourceDefinition"></param>
        /// <param name="targetDefinition"></param>
        /// <returns></returns>
        internal static RawMessage ConvertingModuleConfigurationMessage(IBaseElement sourceModuleConfiguration,
            string sourceDefinition, string targetDefinition)
        {
            // Three parameters in a fixed order: first the source module configuration as an
            // Entity link, then the source definition and the target definition as plain text.
            RawMessage result = CreateConvertingModuleConfigurationMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(sourceModuleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, sourceModuleConfiguration, shortName);

            // The definitions arrive as strings, so they are added as LinkType.None text items
            // rather than entity links. Swapping the two arguments would swap source and target in
            // the shown message.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, sourceDefinition));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, targetDefinition));

            return result;
        }

        /// <summary>
        /// Parameterless information message; no conversion file name is attached.
        /// </summary>
        internal static RawMessage GeneratingDefaultConversionFileMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.GeneratingDefaultConversionFileMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Header for the message that names the conversion file being executed.
        /// </summary>
        private static RawMessage CreateExecutingConversionMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ExecutingConversionMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the conversion with a certain conversion file is started.
        /// </summary>
        /// <param name="conversionFile"></param>
        /// <returns></returns>
        internal static RawMessage ExecutingConversionMessage(string conversionFile)
        {
            RawMessage result = CreateExecutingConversionMessage();
            // The file is added as LinkType.URL rather than LinkType.None, the form this class
            // mostly uses for file paths. FileWarning below is an exception that passes its file
            // as plain text.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.URL, conversionFile));
            return result;
        }

        /// <summary>
        /// The MessageNo member is ConversionPostProcessingMessage, not
        /// ModuleConversionPostProcessingMessage, so search for the enum name when tracing this
        /// message.
        /// </summary>
        internal static RawMessage ModuleConversionPostProcessingMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ConversionPostProcessingMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Information header for the end of a module conversion.
        /// </summary>
        private static RawMessage CreateModuleConversionFinishedMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionFinishedMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the conversion finished and shows the created module configuration.
        /// </summary>
        /// <param name="targetModuleConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionFinishedMessage(IBaseElement targetModuleConfiguration)
        {
            RawMessage result = CreateModuleConversionFinishedMessage();

            string shortName, path;
            // The link points at the target configuration passed in, not the source, so the
            // message names the result of the conversion.
            ElementNameHelper.GetMessageInfos(targetModuleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, targetModuleConfiguration, shortName);

            return result;
        }

        /// <summary>
        /// Error header, shown as a dialog, for conversion input that failed validation.
        /// </summary>
        private static RawMessage CreateModuleConversionInputValidationMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionInputValidationMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Module conversion input validation failed
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionInputValidationMessage(string errorMessage)
        {
            RawMessage result = CreateModuleConversionInputValidationMessage();

            // The validation failure is reported as one plain-text parameter built by the caller.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Error header for a failure reported from the conversion script.
        /// </summary>
        private static RawMessage CreateModuleConversionScriptErrorMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionScriptErrorMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the definition file has an error.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionScriptErrorMessage(string errorMessage)
        {
            RawMessage result = CreateModuleConversionScriptErrorMessage();

            // The script error text is added as plain text. No file link is attached here, unlike
            // the file-load and instantiation sub messages.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Error header for conversion failures reported through this separate message number,
        /// distinct from the validation and script errors.
        /// </summary>
        private static RawMessage CreateModuleConversionUnexpectedErrorMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionUnexpectedErrorMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Creates an conversion error message.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionUnexpectedErrorMessage(string errorMessage)
        {
            RawMessage result = CreateModuleConversionUnexpectedErrorMessage();

            // A single plain-text parameter carries the caller's error description.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Severity.None with ApplicationLog, so this header carries no severity level; the wrapper
        /// below fills in the text.
        /// </summary>
        private static RawMessage CreateOnlyLogMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.OnlyLogMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.None,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.ApplicationLog);
        }

        internal static RawMessage OnlyLogMessage(string text)
        {
            // Builds the log-only message and appends the caller's text as its single plain-text
            // parameter.
            RawMessage result = CreateOnlyLogMessage();

            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, text));
            return result;
        }

        /// <summary>
        /// Informs that all BSW module parameters could be converted.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage AllValuesConvertedMessage()
        {
            // Parameterless information message. The partial-conversion counterparts are
            // ValuesWithFollowingDefinitionWereNotConverted and SomeValuesNotConverted.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AllValuesConvertedMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Information header for the per-definition not-converted notice.
        /// </summary>
        private static RawMessage CreateValuesWithFollowingDefinitionWereNotConverted()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ValuesWithFollowingDefinitionWereNotConverted,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that there were parameters which could not be converted.
        /// </summary>
        /// <param name="valueType"></param>
        /// <returns></returns>
        internal static RawMessage ValuesWithFollowingDefinitionWereNotConverted(string valueType)
        {
            // The value type is added as plain text. Each message holds exactly one value type, so
            // reporting several definitions takes one message per value type.
            RawMessage result = CreateValuesWithFollowingDefinitionWereNotConverted();

            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, valueType));
            return result;
        }

        /// <summary>
        /// Informs that there were parameters which could not be converted.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage SomeValuesNotConverted()
        {
            // Covers the same topic as the method above, but with Severity.Warning and no
            // parameters, so it reports the partial conversion as a whole.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.SomeValuesNotConvertedMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Information header naming the conversion target.
        /// </summary>
        private static RawMessage CreateConversionTargetMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ConversionTargetMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs what the target definition is for conversion.
        /// </summary>
        /// <param name="targetModuleConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage ConversionTargetMessage(string targetModuleConfiguration)
        {
            RawMessage result = CreateConversionTargetMessage();
            // The parameter is named targetModuleConfiguration but is a string, so the target is
            // shown as text, not as a navigable entity.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, targetModuleConfiguration));
            return result;
        }

        /// <summary>
        /// Information header for the keep-source conversion option.
        /// </summary>
        private static RawMessage CreateConversionKeepSourceMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ConversionKeepSourceMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs about the conversion option for keeping the source module configuration.
        /// </summary>
        /// <param name="keepSource"></param>
        /// <returns></returns>
        internal static RawMessage ConversionKeepSourceMessage(string keepSource)
        {
            RawMessage result = CreateConversionKeepSourceMessage();
            // The option value arrives already formatted as a string and is added as plain text.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, keepSource));
            return result;
        }

        /// <summary>
        /// Informs that no BSW driver module configuration is wrongely deleted.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage ModuleConversionSourceNotDeletedWarningMessage()
        {
            // Parameterless warning shown as a dialog.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionSourceNotDeletedWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Error message displayed for main message.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage ModuleConversionFileLoadErrorMainMessage()
        {
            // Main half of a main/sub pair, with Error severity and no parameters.
            // ModuleConversionFileLoadErrorSubMessage below carries the file and the error text.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionFileLoadErrorMainMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Header for the sub message of the file-load error pair.
        /// </summary>
        private static RawMessage CreateModuleConversionFileLoadErrorSubMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionFileLoadErrorSubMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Error message displayed for submessage.
        /// </summary>
        /// <param name="conversionFile"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionFileLoadErrorSubMessage(string conversionFile, string errorMessage)
        {
            RawMessage result = CreateModuleConversionFileLoadErrorSubMessage();

            // The file path comes first as a URL link, then the error text as plain text. Both
            // parameters are added unconditionally, in this order.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.URL, conversionFile));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Error message displayed for main message.
        /// </summary>
        /// <returns></returns>
        internal static RawMessage ModuleConversionInstantiationErrorMainMessage()
        {
            // Main half of the instantiation error pair, parameterless like the file-load main
            // message.
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionInstantiationErrorMainMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Header for the instantiation error sub message.
        /// </summary>
        private static RawMessage CreateModuleConversionInstantiationErrorSubMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleConversionInstantiationErrorSubMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// error message displayed for submessage.
        /// </summary>
        /// <param name="conversionFile"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage ModuleConversionInstantiationErrorSubMessage(string conversionFile, string errorMessage)
        {
            RawMessage result = CreateModuleConversionInstantiationErrorSubMessage();

            // Same two-parameter layout as the file-load sub message: the conversion file as a
            // URL, then the error text.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.URL, conversionFile));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Error header for a failed ECU configuration migration.
        /// </summary>
        private static RawMessage CreateEcuConfigurationMigrationFailedMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.EcuConfigurationMigrationFailedMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// eECU configuration migration failed error message.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        internal static RawMessage EcuConfigurationMigrationFailedMessage(string errorMessage)
        {
            RawMessage result = CreateEcuConfigurationMigrationFailedMessage();

            // The failure reason is the only parameter, added as plain text.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, errorMessage));
            return result;
        }

        /// <summary>
        /// Information header for the file-based variant of the module assignment start message;
        /// the entity-based variant uses ModuleAssignmentStartedEntityInfo instead.
        /// </summary>
        private static RawMessage CreateModuleAssignmentStartedFileInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleAssignmentStartedFileInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// File-based counterpart of ModuleAssignmentStartedEntityInfoMessage: here the definition
        /// is known by name and file rather than as a model element.
        /// </summary>
        internal static RawMessage ModuleAssignmentStartedFileInfoMessage(IBaseElement moduleConfiguration, string moduleDefinition,
            string definitionFile)
        {
            RawMessage result = CreateModuleAssignmentStartedFileInfoMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            // The first parameter is the module configuration as an Entity link, labelled with its
            // short name.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);

            // The definition name follows as plain text and the definition file as a URL link,
            // giving three parameters in total.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, moduleDefinition));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.URL, definitionFile));

            return result;
        }

        /// <summary>
        /// Shared header used by both ModuleAssignmentStartedEntityInfoMessage overloads, which is
        /// why it is private and takes no parameters of its own.
        /// </summary>
        private static RawMessage CreateModuleAssignmentStartedEntityInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ModuleAssignmentStartedEntityInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Two-argument overload: both elements are linked as entities and both labels come from
        /// GetMessageInfos. The three-argument overload at the top instead labels the definition
        /// with a caller string.
        /// </summary>
        internal static RawMessage ModuleAssignmentStartedEntityInfoMessage(IBaseElement moduleConfiguration, IBaseElement moduleDefinition)
        {
            RawMessage result = CreateModuleAssignmentStartedEntityInfoMessage();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);

            // The second lookup overwrites the shortName from the first, so the configuration link
            // must already be added before this line runs.
            ElementNameHelper.GetMessageInfos(moduleDefinition, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleDefinition, shortName);

            return result;
        }

        /// <summary>
        /// Uses Information severity, while the more-than-one-match case below is a Warning, so a
        /// missing match is reported at a lower severity than an ambiguous one.
        /// </summary>
        private static RawMessage CreateAutoAssignFoundNoMatchingDefinition()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AutoAssignFoundNoMatchingDefinition,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that assignment could not be done for this combination
        /// </summary>
        /// <param name="moduleConfiguration"></param>
        /// <param name="definition"></param>
        /// <returns></returns>
        internal static RawMessage AutoAssignFoundNoMatchingDefinition(IBaseElement moduleConfiguration, string definition)
        {
            RawMessage result = CreateAutoAssignFoundNoMatchingDefinition();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            // The module configuration comes first as an Entity link, then the definition as plain
            // text.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None,
                definition));

            return result;
        }

        /// <summary>
        /// Warning header for an ambiguous automatic assignment.
        /// </summary>
        private static RawMessage CreateAutoAssignFoundMoreThanOneMatchingDefinition()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AutoAssignFoundMoreThanOneMatchingDefinition,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that there are multiple definitions which could be assigned for this combination.
        /// </summary>
        /// <param name="moduleConfiguration"></param>
        /// <param name="definition"></param>
        /// <returns></returns>
        internal static RawMessage AutoAssignFoundMoreThanOneMatchingDefinition(IBaseElement moduleConfiguration, string definition)
        {
            RawMessage result = CreateAutoAssignFoundMoreThanOneMatchingDefinition();

            string shortName, path;
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            // Same two-parameter layout as AutoAssignFoundNoMatchingDefinition, so both messages
            // can be built from the same caller data.
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None,
                definition));

            return result;
        }

        /// <summary>
        /// Warning header for a module configuration without a definition reference.
        /// </summary>
        private static RawMessage CreateAutoAssignMissingDefinitionRef()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AutoAssignMissingDefinitionRef,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that the definition ref is missing
        /// </summary>
        /// <param name="moduleConfiguration"></param>
        /// <returns></returns>
        internal static RawMessage AutoAssignMissingDefinitionRef(IBaseElement moduleConfiguration)
        {
            RawMessage result = CreateAutoAssignMissingDefinitionRef();

            string shortName, path;
            // Only the module configuration is linked; there is no definition to name.
            ElementNameHelper.GetMessageInfos(moduleConfiguration, out shortName, out path);
            result.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, moduleConfiguration, shortName);

            return result;
        }

        /// <summary>
        /// Parameterless Error message. It carries no file or position details; FileLinePosError is
        /// the message in this class that carries them.
        /// </summary>
        internal static RawMessage AutoAssignFileContainsErrors()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AutoAssignFileContainsErrors,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Error header for a parse error located by file, line and position.
        /// </summary>
        private static RawMessage CreateFileLinePosError()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.FileLinePosError,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Error,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Informs that an error occured due the parsing of the .autoassign file.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="line"></param>
        /// <param name="pos"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        internal static RawMessage FileLinePosError(string file, int line, int pos, string error)
        {
            // Four parameters in order: file (URL link), line, position, error text. For
            // FileLinePosError("a.autoassign", 12, 5, "unexpected token") the parameters are the
            // file link, 12, 5 and the text.
            RawMessage result = CreateFileLinePosError();

            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.URL, file));
            // Line and position are passed as int values rather than pre-formatted strings, so
            // ParameterLinkItem.Create receives them as numbers.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, line));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, pos));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, error));

            return result;
        }

        /// <summary>
        /// Parameterless warning; the individual paths are not included.
        /// </summary>
        internal static RawMessage AutoAssignFileContainsInvalidFilePaths()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.AutoAssignFileContainsInvalidFilePaths,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Warning header for a check that fails on one entry of a file.
        /// </summary>
        private static RawMessage CreateFileWarning()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.FileWarning,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// informs that a check of the .autoassign file is failed and one line is skipped.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="warning"></param>
        /// <returns></returns>
        internal static RawMessage FileWarning(string file, string warning)
        {
            RawMessage result = CreateFileWarning();

            // Unlike FileLinePosError and the conversion sub messages, this adds the file with
            // LinkType.None, so it appears as plain text rather than a URL link.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, file));
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, warning));

            return result;
        }

        /// <summary>
        /// The only factory here with Severity.Question; it also uses DetailedMessageAndLog rather
        /// than Dialog.
        /// </summary>
        private static RawMessage CreateLargeAmountOfFilesQuestionMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.LargeAmountOfFilesQuestionMessage,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Question,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.DetailedMessageAndLog);
        }

        /// <summary>
        /// Shows to the user that many files were found and shows the amount. The used can decide to cancel the upcoming assignment or to continue.
        /// </summary>
        /// <param name="count">count of files found</param>
        /// <returns></returns>
        internal static RawMessage LargeAmountOfFilesQuestionMessage(int count)
        {
            RawMessage result = CreateLargeAmountOfFilesQuestionMessage();
            // The count is passed as an int, so LargeAmountOfFilesQuestionMessage(250) carries 250
            // as its single parameter.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, count));
            return result;
        }

        /// <summary>
        /// Parameterless information message for a folder search that found no matching files.
        /// </summary>
        internal static RawMessage NoMatchingFilesInFolderInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.NoMatchingFilesInFolderInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Parameterless information message; no folder or file name is attached.
        /// </summary>
        internal static RawMessage NoParameterDefinitionsFoundInfoMessage()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.NoParameterDefinitionsFoundInfo,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// Severity.None with ApplicationLog. This is the log-only counterpart of
        /// CreateExceptionErrorMessage, which uses Severity.Exception and a dialog.
        /// </summary>
        private static RawMessage CreateExceptionErrorMessageToLogFile()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ExceptionErrorMessageToLogFile,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.None,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.ApplicationLog);
        }

        /// <summary>
        /// Informs that an exception was thrown. But the exception is not sufficient in the log.
        /// </summary>
        /// <param name="exception"></param>
        /// <returns></returns>
        internal static RawMessage ExceptionErrorMessageToLogFile(string exception)
        {
            RawMessage result = CreateExceptionErrorMessageToLogFile();
            // The exception text is the single plain-text parameter, as in ExceptionErrorMessage.
            result.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.SystemDesk.Core.Enumerations.LinkType.None, exception));
            return result;
        }

        /// <summary>
        /// Parameterless information message shown as a dialog.
        /// </summary>
        internal static RawMessage ConvertIcuModule()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.ConvertIcuModule,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Information,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.Dialog);
        }

        /// <summary>
        /// The only factory in this class that passes DialogFormat.None. It has no parameters and
        /// no Create/wrapper split.
        /// </summary>
        internal static RawMessage DsIdBusIfNoLongerSupported()
        {
            return RawMessage.CreateMessage(Constants.EcucConstants.EcuConfigurationManagerId,
                (int)MessageCategory.EcuConfigurationManager,
                (int)MessageSource.EcuConfigurationManager,
                (int)MessageNo.DsIdBusIfNoLongerSupported,
#pragma warning disable CS0618 // Type or member is obsolete
                Severity.Warning,
#pragma warning restore CS0618 // Type or member is obsolete
                DialogFormat.None);
        }
    }
}
