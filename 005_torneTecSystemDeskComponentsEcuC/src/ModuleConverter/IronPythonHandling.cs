/*
 * Loads a Python conversion script through the application's Python execution service, creates the
 * one class in it that derives from ModuleConversionBase, and runs that instance's Convert. The
 * steps must run in order: LoadConversionFile returns the executed script, GetConversionInstance
 * needs that script, and RunConversionInstance needs both. Loading and instantiation failures are
 * logged in full and rethrown as InputErrorException, while conversion failures become
 * ScriptErrorException. The explicit IScriptHandling members only forward to the static methods.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Reflection;
using torneTec.SystemDesk.Core.Scripting;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.Exceptions;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    /// <summary>
    /// Python script handling
    /// </summary>
    internal class IronPythonHandling : IScriptHandling
    {
        /// <summary>
        /// Static, so it is computed once, when the class is first used. It is registered with
        /// AssemblyResolver only while a script is being loaded.
        /// </summary>
        private static string bswAutomationDir = System.IO.Path.Combine(ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationProgramData, "Automation");

        PythonScript IScriptHandling.LoadConversionFile(string conversionFile)
        {
            return LoadConversionFile(conversionFile);
        }

        ModuleConversionBase IScriptHandling.GetConversionInstance(PythonScript script, string file)
        {
            return GetConversionInstance(script, file);
        }

        ModuleConversionResult IScriptHandling.RunConversionInstance(PythonScript script, ModuleConversionBase instance, ModuleConversionInput input)
        {
            return RunConversionInstance(script, instance, input);
        }

        /// <summary>
        /// Load python script.
        /// </summary>
        public static PythonScript LoadConversionFile(string conversionFile)
        {
            // The path is made absolute first, so the script's own directory can be added as an
            // import search path.
            conversionFile = FileHelper.GetFullPathAndValidate(conversionFile);

            // Create execution dependency
            var pythonService = ServiceProvider.TryGetService<IPythonExecutionService>();
            var scriptOptions = pythonService.CreateExecutionOptions();
            // any additional directory to search for imports
            scriptOptions.SearchPaths.Add(Path.GetDirectoryName(conversionFile));
            // reference to assembly containing torneTec.SystemDesk.Components.AutomationFacade.*
            scriptOptions.RequiredAssemblies.Add(typeof(IAutomationBase).Assembly);

            // Load and run the BSW-script
            try
            {
                AssemblyResolver.AddAssemblyLocation(bswAutomationDir);
                var script = pythonService.LoadPythonScript(conversionFile, scriptOptions);
                // Imports everything from ModuleConversionBase's namespace into the script's scope
                // before its body runs, so classes in the script can derive from that base.
                script.ExecuteCommand("from " + typeof(ModuleConversionBase).Namespace + " import *");
                script.Execute();
                return script;
            }
            catch (Exception e)
            {
                // The full text of the inner exception, or of the exception itself, goes only to
                // the log; the thrown InputErrorException carries the outer message.
                EcuConfigurationManagerMessages.OnlyLogMessage((e.InnerException ?? e).ToString()).Submit();
                throw new InputErrorException(e.Message, e);
            }
            finally
            {
                // Runs on success and failure alike, so the resolver keeps the automation
                // directory only for the duration of one load.
                AssemblyResolver.RemoveAssemblyLocation(bswAutomationDir);
            }
        }

        public static ModuleConversionBase GetConversionInstance(PythonScript script, string file)
        {
            // Exactly one derived class is required: two or more, or none, is reported as an input
            // error naming the file.
            IList<string> typenamesInScript = script.GetTypeNames<ModuleConversionBase>();
            if (typenamesInScript.Count > 1)
            {
                throw new InputErrorException(string.Format(ModuleConverterResources.Error_FileContainsMoreThanOneClassDerivedFromBase, file, typeof(ModuleConversionBase).Name));
            }
            if (typenamesInScript.Count < 1)
            {
                throw new InputErrorException(string.Format(ModuleConverterResources.Error_FileDoesNotContainClassDerivedFromBase, file, typeof(ModuleConversionBase).Name));
            }

            string typename = typenamesInScript.First();
            try
            {
                return script.CreateInstance<ModuleConversionBase>(typename);
            }
            catch (Exception e)
            {
                EcuConfigurationManagerMessages.OnlyLogMessage((e.InnerException ?? e).ToString()).Submit();
                throw new InputErrorException(string.Format(ModuleConverterResources.Error_CouldNotCreateInstanceOfClass, typename, e.Message), e);
            }
        }

        /// <summary>
        /// Sets both facade flags to true for the duration of Convert and restores the earlier
        /// values in finally, even when the script throws.
        /// </summary>
        public static ModuleConversionResult RunConversionInstance(PythonScript script, ModuleConversionBase instance, ModuleConversionInput input)
        {
            IAutomationFacade ecuConfigurationService = AutomationFacadeComponentAccess.AutomationFacade;
            bool allowAutomationUseWithDialog = ecuConfigurationService.AllowAutomationUseWithModalExtraDialog;
            bool disableCreationOfUserTrafos = ecuConfigurationService.DisableCreationOfUserTransactions;
            ecuConfigurationService.AllowAutomationUseWithModalExtraDialog = true;
            ecuConfigurationService.DisableCreationOfUserTransactions = true;
            try
            {
                return instance.Convert(input);
            }
            catch (Exception e)
            {
                EcuConfigurationManagerMessages.OnlyLogMessage(e.ToString()).Submit();
                // The script's FormatException turns the exception into the message that
                // ScriptErrorException carries.
                throw new ScriptErrorException(script.FormatException(e), e);
            }
            finally
            {
                ecuConfigurationService.AllowAutomationUseWithModalExtraDialog = allowAutomationUseWithDialog;
                ecuConfigurationService.DisableCreationOfUserTransactions = disableCreationOfUserTrafos;
            }
        }
    }
}
