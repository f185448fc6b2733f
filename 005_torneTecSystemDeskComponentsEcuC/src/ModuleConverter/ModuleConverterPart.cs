/*
 * Manages a cache of Python module conversion scripts and runs conversions. Scripts are loaded
 * from an application-root folder and a program-data folder into a cache keyed by full path.
 * AvailableConversionFiles instantiates each cached script and expands it into one entry per
 * declared source-target pair, and GetAvailableConversionFiles filters those entries. The cache is
 * rebuilt on startup, when the public interface asks for the list, and after a non-temporary
 * script is generated.
 */
#nullable enable
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.ComponentFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Progress;
using torneTec.SystemDesk.Core.Scripting;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using IEcucModuleConfigurationValues = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues;
using IEcucModuleDef = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef;
using FullyQualifiedModuleDefinition = torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.FullyQualifiedModuleDefinition;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter;

public class ModuleConverterPart : ComponentPartBase<EcuConfigurationManagerComponent>, IModuleConverter, ICanModifyContextMenu
{
    /// <summary>
    /// Keyed by full file path with a case-insensitive comparer, so two paths differing only in
    /// casing share one entry and the later load replaces the earlier.
    /// </summary>
    private Dictionary<string, PythonScript> LoadedConversions { get; } = new Dictionary<string, PythonScript>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Rebuilt on every access from the environment manager; the program-data folder comes second,
    /// so its scripts are enumerated after those under the application root.
    /// </summary>
    private string[] ConversionFileDirectories => new[]
    {
        Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationRoot, "Bsw", "ModuleConversions"),
        Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationProgramData, "ModuleConversions"),
    };

    internal void ReloadAvailableConversionFiles()
    {
        // Each previously loaded script is shut down before the cache is cleared, so no old script
        // instance stays alive after a reload.
        foreach (var conversion in LoadedConversions.Values)
        {
            conversion.Shutdown();
        }
        LoadedConversions.Clear();

        var errors = new List<Tuple<string, Exception>>();
        foreach (var conversionDirectoryName in ConversionFileDirectories)
        {
            var conversionDirectory = new DirectoryInfo(conversionDirectoryName);
            if (conversionDirectory.Exists)
            {
                foreach (var file in conversionDirectory.EnumerateFiles("*.py"))
                {
                    try
                    {
                        // A script that fails to load is recorded and skipped, so one broken file
                        // does not stop the others from loading; a missing folder is skipped
                        // without any report.
                        var scriptObject = IronPythonHandling.LoadConversionFile(file.FullName);
                        this.LoadedConversions[file.FullName] = scriptObject;
                    }
                    catch (Exception e)
                    {
                        errors.Add(new(file.FullName, e));
                    }
                }
            }
        }

        // All load failures are gathered under one main message, with one child per file, and
        // submitted once after every folder has been scanned.
        if (errors.Count > 0)
        {
            var mainMessage = Messages.EcuConfigurationManagerMessages.ModuleConversionFileLoadErrorMainMessage();
            foreach (var error in errors)
            {
                mainMessage.AddChild(Messages.EcuConfigurationManagerMessages.ModuleConversionFileLoadErrorSubMessage(error.Item1, error.Item2.Message));
            }
            mainMessage.Submit();
        }
    }

    /// <summary>
    /// Every read instantiates each cached script again and builds a new list, but does not reread
    /// files from disk. A script declaring two sources and three targets yields six entries, all
    /// with the same path.
    /// </summary>
    internal IEnumerable<ModuleConversionFile> AvailableConversionFiles
    {
        get
        {
            var errors = new List<Tuple<string, Exception>>();
            var moduleConversionFiles = new List<ModuleConversionFile>();
            foreach (var (path, script) in LoadedConversions)
            {
                try
                {
                    // An exception for one script is recorded and the loop moves on; entries
                    // already added for that script before the exception stay in the list.
                    var moduleConversionObject = IronPythonHandling.GetConversionInstance(script, path);
                    foreach (var sourceDefinitionRef in moduleConversionObject.SourceDefinitions)
                    {
                        foreach (var targetDefinitionRef in moduleConversionObject.TargetDefinitions)
                        {
                            moduleConversionFiles.Add(
                                new ModuleConversionFile(
                                    path,
                                    new FullyQualifiedModuleDefinition(sourceDefinitionRef.DefinitionRef, sourceDefinitionRef.IssuedBy, sourceDefinitionRef.Revision, sourceDefinitionRef.FilePath),
                                    new FullyQualifiedModuleDefinition(targetDefinitionRef.DefinitionRef, targetDefinitionRef.IssuedBy, targetDefinitionRef.Revision, targetDefinitionRef.FilePath)));
                        }
                    }
                }
                catch (Exception e)
                {
                    errors.Add(new(path, e));
                }
            }

            if (errors.Count > 0)
            {
                var mainMessage = Messages.EcuConfigurationManagerMessages.ModuleConversionInstantiationErrorMainMessage();
                foreach (var error in errors)
                {
                    mainMessage.AddChild(Messages.EcuConfigurationManagerMessages.ModuleConversionInstantiationErrorSubMessage(error.Item1, error.Item2.Message));
                }
                mainMessage.Submit();
            }

            return moduleConversionFiles;
        }
    }

    /// <summary>
    /// Lazily filters AvailableConversionFiles by source and, when target is given, also by target;
    /// a null target matches any target. Each enumeration re-instantiates all scripts.
    /// </summary>
    internal IEnumerable<ModuleConversionFile> GetAvailableConversionFiles(FullyQualifiedModuleDefinition source, FullyQualifiedModuleDefinition? target = null)
    {
        foreach (var availableConversionFile in this.AvailableConversionFiles)
        {
            if (source.Equals(availableConversionFile.SourceDefinition) && (target is null || target.Equals(availableConversionFile.TargetDefinition)))
            {
                yield return availableConversionFile;
            }
        }
    }

    /// <summary>
    /// The interface view reloads all scripts from disk before listing them, unlike the internal
    /// property, which uses the current cache.
    /// </summary>
    IEnumerable<IModuleConversionFile> IModuleConverter.AvailableConversionFiles
    {
        get
        {
            this.ReloadAvailableConversionFiles();
            return this.AvailableConversionFiles;
        }
    }

    public IModuleConversion GetNewModuleConversion()
    {
        return new ModuleConversion(this, ProjectManagerComponentAccess.ProjectManager.ActiveProject);
    }

    public void ModifyContextMenu(DomainModel.EntityFoundation.Core.IBaseElement selectedElement, ItemCollection itemCollection)
    {
        var contextMenuHandler = new ContextMenuHandler(this);
        contextMenuHandler.FillSubMenu(selectedElement, itemCollection);
    }

    internal IEcucModuleConfigurationValues? PerformConversion(ModuleConversion moduleConversion)
    {
        // The progress handler's Dispose runs when this method returns or throws, closing any bars
        // still open and unsubscribing from the executor.
        using var messageHandling = new MessageHandling();
        using var progressDialogHandling = new ProgressDialogHandling();
        var executor = new ModuleConversionExecutor(
            moduleConversion: moduleConversion,
            scriptHandling: new IronPythonHandling());

        // Handlers must be attached before ExecuteConversion so they receive the step events
        // raised during it.
        messageHandling.Attach(executor);
        progressDialogHandling.Attach(executor);

        return executor.ExecuteConversion();
    }

    internal string GenerateConversionFile(IEcucModuleDef sourceDef, IEcucModuleDef targetDef, string targetDefFile, string? path = null, bool temporary = false)
    {
        var scriptCreator = new ScriptCreator(sourceDef, targetDef, targetDefFile, path, temporary);
        var result = scriptCreator.CreateConversionScript();

        // A temporary script is not loaded into the cache; a persistent one is picked up through a
        // full reload.
        if (!temporary)
        {
            this.ReloadAvailableConversionFiles();
        }
        return result;
    }

    internal void PrepareToStart()
    {
        // Loading runs before the program-data folder is created, so on a first start that folder
        // is simply skipped as missing.
        this.ReloadAvailableConversionFiles();

        Directory.CreateDirectory(Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationProgramData, "ModuleConversions"));
    }

    /// <summary>
    /// Scripts are shut down but stay in the cache; they are only cleared and replaced by the next
    /// reload.
    /// </summary>
    internal void ProjectClosed()
    {
        foreach (var script in LoadedConversions.Values)
        {
            script.Shutdown();
        }
    }
}
