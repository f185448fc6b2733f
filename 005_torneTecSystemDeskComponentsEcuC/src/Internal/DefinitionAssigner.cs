/*
 * Replaces the module definition of an ECU module configuration, using either a definition entity
 * or a definition file plus a reference path. Each public AssignDefinition submits a start message
 * and sets it as context. It then releases the automation entity, runs the matching
 * PlainAssignment and submits the collected messages followed by a finished message, or submits a
 * general error instead. The context is removed in every case, and the start message is returned.
 * PlainAssignment builds a new module wrapper from the definition, serializes the existing
 * configuration into an AUTOSAR XML document, converts that document into the wrapper, then sets
 * the definition references and exports the wrapper back into the configuration.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.CmnEcuConfigBaseServices.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Core;
using static torneTec.SystemDesk.Core.MessageHelper;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;

/// <summary>
/// Helper methods that operate on an instance of <see cref="IEcucModuleConfigurationValues"/>.
/// </summary>
public static class DefinitionAssigner
{
    public static SubmittedMessageAdapter AssignDefinition(IEcucModuleConfigurationValues moduleConfiguration, IEcucModuleDef newModuleDefinition)
    {
        // The start message becomes the current context until the finally block removes it, and
        // the same adapter is returned to the caller.
        SubmittedMessageAdapter childMessageId =
            EcuConfigurationManagerMessages.ModuleAssignmentStartedEntityInfoMessage(moduleConfiguration, newModuleDefinition, newModuleDefinition.AUTOSARPathName).Submit().SetAsContext();

        try
        {
            AutomationFacadeComponentAccess.AutomationFacade.ReleaseAutomationEntity(moduleConfiguration);

            // The boolean result is not checked, so a false return (no definition XML or no
            // wrapper) still ends with the finished message, plus any messages collected so far.
            PlainAssignment(moduleConfiguration, newModuleDefinition, out List<IMessage> messages);
            if (messages.Any())
            {
                foreach (IMessage message in messages)
                {
                    message.ToRawMessage().Submit();
                }
            }

            EcuConfigurationManagerMessages.DefinitionAssignmentFinishedInfoMessage().Submit();
        }
        catch (Exception exp)
        {
            // Any exception, including the NonUniqueNameException raised by PlainAssignment, ends
            // up here as a general error carrying only its message text and is not rethrown.
            EcuConfigurationManagerMessages.GeneralErrorMessage(exp.Message).Submit();
        }
        finally
        {
            childMessageId?.RemoveContext();
        }

        return childMessageId;
    }

    internal static bool PlainAssignment(IEcucModuleConfigurationValues moduleConfiguration, IEcucModuleDef newModuleDefinition, out List<IMessage> messages)
    {
        // If no XML can be generated for the definition, the method returns false with an empty
        // message list before touching the configuration.
        EntityImportExportHelper.GenerateModuleDefinitionXml(newModuleDefinition, out XmlNode moduleDefinitionXml);
        if (moduleDefinitionXml == null)
        {
            messages = new List<IMessage>();
            return false;
        }

        // The generator's messages become the output list even when it returns null, so the caller
        // still sees why wrapper creation failed.
        IModule newModule = WrapperGenerator.CreateNewModuleClassFromXml(moduleDefinitionXml, null, out messages);
        if (newModule == null)
        {
            return false;
        }

        // From here on the configuration entity is modified, so a later exception leaves the
        // edition already cleared.
        moduleConfiguration.EcucDefEdition.Set(null);
        XmlDocument configXml = moduleConfiguration.GetModuleConfigurationInXmlDocument();
        // The wrapper takes over the existing configuration's AUTOSAR path, so the converted
        // module is identified by the same path as the configuration it replaces.
        newModule.ARPath = moduleConfiguration.AUTOSARPathName;
        newModule.QualifiedName = moduleConfiguration.AUTOSARPathName;
        try
        {
            // Converts the old configuration XML into the new wrapper, and any conversion messages
            // are appended after the generator's messages.
            torneTec.CmnEcuConfigBaseServices.ModuleConverter.Convert(configXml, newModule, out List<IMessage> convertMessages);
            if (convertMessages.Any())
            {
                messages.AddRange(convertMessages);
            }
        }
        catch (Exception exp) when (exp.ImportFailedBecauseOfNonUniqueNames())
        {
            // Only name-uniqueness failures are wrapped together with the configuration; any other
            // exception propagates unchanged.
            throw new NonUniqueNameException(exp, moduleConfiguration);
        }

        // The references are set only after a successful conversion; Export then writes the
        // wrapper's content back into the entity, and its messages are appended last.
        moduleConfiguration.DefinitionRef.Set(newModuleDefinition);
        moduleConfiguration.RefinedModuleDefinition.Set(newModule.RefinedModuleDefinition);
        EntityExport.Export(moduleConfiguration, newModule);
        messages.AddRange(newModule.ImportExportResult.Messages);
        return true;
    }

    public static SubmittedMessageAdapter AssignDefinition(IEcucModuleConfigurationValues moduleConfiguration, string newDefinitionFile, string newDefinitionReference)
    {
        SubmittedMessageAdapter childMessageId =
            EcuConfigurationManagerMessages.ModuleAssignmentStartedFileInfoMessage(moduleConfiguration, newDefinitionReference, TryResolveWorkingDirectory(newDefinitionFile)).Submit().SetAsContext();

        try
        {
            AutomationFacadeComponentAccess.AutomationFacade.ReleaseAutomationEntity(moduleConfiguration);

            PlainAssignment(moduleConfiguration, newDefinitionFile, newDefinitionReference, out List<IMessage> messages);
            if (messages.Any())
            {
                foreach (IMessage message in messages)
                {
                    message.ToRawMessage().Submit();
                }
            }

            EcuConfigurationManagerMessages.DefinitionAssignmentFinishedInfoMessage().Submit();
        }
        catch (Exception exp)
        {
            EcuConfigurationManagerMessages.GeneralErrorMessage(exp.Message).Submit();
        }
        finally
        {
            childMessageId?.RemoveContext();
        }

        return childMessageId;
    }

    internal static bool PlainAssignment(IEcucModuleConfigurationValues moduleConfiguration, string newDefinitionFile, string newDefinitionReference, out List<IMessage> messages)
    {
        // The path is resolved without the project folder or name, unlike
        // TryResolveWorkingDirectory, which only feeds the start message.
        string resolvedDefinitionFile = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(newDefinitionFile);
        List<IMessage> allMessages = new List<IMessage>();
        // Generator messages are kept in allMessages before the null check, so they are returned
        // on the failure path as well.
        IModule newModule = WrapperGenerator.CreateNewModuleClass(resolvedDefinitionFile, newDefinitionReference, null, out List<IMessage> convertMessages);
        if (convertMessages.Any())
        {
            allMessages.AddRange(convertMessages);
        }

        if (newModule == null)
        {
            messages = allMessages;
            return false;
        }

        moduleConfiguration.EcucDefEdition.Set(null);
        XmlDocument configXml = moduleConfiguration.GetModuleConfigurationInXmlDocument();
        newModule.ARPath = moduleConfiguration.AUTOSARPathName;
        newModule.QualifiedName = moduleConfiguration.AUTOSARPathName;
        try
        {
            torneTec.CmnEcuConfigBaseServices.ModuleConverter.Convert(configXml, newModule, out List<IMessage> conversionMessages);
            if (conversionMessages.Any())
            {
                allMessages.AddRange(conversionMessages);
            }
        }
        catch (Exception exp) when (exp.ImportFailedBecauseOfNonUniqueNames())
        {
            throw new NonUniqueNameException(exp, moduleConfiguration);
        }

        // The stored filename comes from the caller's unresolved argument, not the resolved path,
        // after ReplaceMacroValueByMacro is applied for the installation directory macro.
        newDefinitionFile = ServiceProvider.TryGetService<IWorkingDirectoryManager>().ReplaceMacroValueByMacro(
            newDefinitionFile, ServiceProvider.TryGetService<IWorkingDirectoryManager>().InstallationDirMacro, string.Empty, string.Empty);
        moduleConfiguration.DefinitionFilename.Set(newDefinitionFile);
        // Unlike the entity overload, the definition is stored as a reference path with the
        // destination type ECUC-MODULE-DEF.
        moduleConfiguration.DefinitionRef.Set(newDefinitionReference, "ECUC-MODULE-DEF");
        moduleConfiguration.RefinedModuleDefinition.Set(newModule.RefinedModuleDefinition);
        EntityExport.Export(moduleConfiguration, newModule);
        allMessages.AddRange(newModule.ImportExportResult.Messages);
        messages = allMessages;
        return true;
    }

    private static XmlDocument GetModuleConfigurationInXmlDocument(this IEcucModuleConfigurationValues moduleConfiguration)
    {
        // For example, "/Pkg/Sub/CanCfg" splits into Pkg, Sub, CanCfg, and dropping the last
        // segment leaves the enclosing packages Pkg and Sub.
        List<string> packages = moduleConfiguration.AUTOSARPathName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        packages.RemoveAt(packages.Count - 1);
        XmlDocument configXml = new XmlDocument();
        using (XmlWriter configXmlWriter = configXml.CreateNavigator().AppendChild())
        {
            configXmlWriter.WriteStartElement("AUTOSAR");
            configXmlWriter.WriteStartElement("AR-PACKAGES");
            // Every package except the innermost opens AR-PACKAGE, SHORT-NAME and a nested
            // AR-PACKAGES, so Pkg wraps Sub in the example.
            for (int i = 0; i < packages.Count - 1; i++)
            {
                configXmlWriter.WriteStartElement("AR-PACKAGE");
                configXmlWriter.WriteElementString("SHORT-NAME", packages[i]);
                configXmlWriter.WriteStartElement("AR-PACKAGES");
            }

            // The innermost package holds ELEMENTS with an element named after the configuration's
            // AutosarType, whose content WriteToXml fills.
            configXmlWriter.WriteStartElement("AR-PACKAGE");
            configXmlWriter.WriteElementString("SHORT-NAME", packages.Last());
            configXmlWriter.WriteStartElement("ELEMENTS");
            configXmlWriter.WriteStartElement(moduleConfiguration.AutosarType);
            moduleConfiguration.WriteToXml(configXmlWriter, null, true);
            // WriteEndDocument closes all the elements still open, so no matching end calls are
            // needed for the loop.
            configXmlWriter.WriteEndDocument();
        }

        return configXml;
    }

    /// <summary>
    /// Resolves the path relative to the active project's folder and name; any exception returns
    /// the input unchanged.
    /// </summary>
    private static string TryResolveWorkingDirectory(string definitionFile)
    {
        try
        {
            IProject project = ProjectManagerComponentAccess.ProjectManager.ActiveProject;
            return ServiceProvider.TryGetService<IWorkingDirectoryManager>().ResolveWorkingDirectory(definitionFile, System.IO.Path.GetDirectoryName(project.File.Value), project.Name.Value);
        }
        catch
        {
            return definitionFile;
        }
    }
}
