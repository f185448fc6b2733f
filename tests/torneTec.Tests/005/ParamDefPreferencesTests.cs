/*
 * Drives the parameter definition preferences page through its view model in a separate
 * application domain. The test shows the module definitions of the listed files, removes the last
 * file, applies the change and reads the saved list back. EditList runs inside that domain and
 * passes its findings to the test as a string array through the domain's data slot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Preferences;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>
    /// The preference page of parameter definition files, driven as its control drives it. It runs in an application
    /// domain of its own: the list of definition files is read once per process, from the program-data folder first asked.
    /// </summary>
    public class ParamDefPreferencesTests
    {
        [Fact]
        public void ParamDefPage_ShowsModulesOfListedFiles_RemovedFileLeavesSavedList()
        {
            // The new domain reuses the current setup information, so the test assemblies resolve
            // there, and it starts with its own static state.
            var domain = AppDomain.CreateDomain("p005paramdefs", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs EditList inside the domain; GetData then returns the string
                // array that EditList stored there.
                domain.DoCallBack(EditList);
                Assert.Equal(new[] { "/torneTec_Sim/Can", "/torneTec_Sim/Can", "True", "<InstallationDir>\\Bsw\\ModuleDefs\\torneTec_EcuCParamDef_ViVa_3.4.arxml" },
                    (string[])domain.GetData("result"));
            }
            finally
            {
                // Unloading in finally discards the domain's state even when an assertion fails.
                AppDomain.Unload(domain);
            }
        }

        private static void EditList()
        {
            string examples = Path.GetDirectoryName(new Uri(typeof(ScriptCreator).Assembly.CodeBase).LocalPath);
            while (!File.Exists(examples + "/examples/005/ModuleDefinitionAutoAssignment.xml")) { examples = Path.GetDirectoryName(examples); }
            examples += "/examples/005";
            // StartParamDefs returns the path of the list file that Apply writes and that is read
            // back at the end.
            string list = Part005.StartParamDefs(examples + "/install", Path.Combine(Path.GetTempPath(), "p005paramdefs", Guid.NewGuid().ToString("N")), examples + "/ModuleDefinitionAutoAssignment.xml");
            var page = new ModuleParamDefPreferencesViewModel();
            bool modified = false;
            // The handler is attached before Initialize and the removal, so modified holds the
            // last value the page raised.
            page.PreferencesModified += value => modified = value;
            page.Initialize();
            // Both listed files define /torneTec_Sim/Can, which is why that path appears twice in
            // the expected result.
            var result = page.ParameterDefinitionFiles.SelectMany(f => f.ModuleDefinitions).ToList();

            page.SelectedDefinitionFile = page.ParameterDefinitionFiles.Last();
            // The command takes the items to remove as a list, here only the selected last file.
            page.RemoveDefinitionsCommand.Execute(new List<object> { page.SelectedDefinitionFile });
            result.Add(modified.ToString());
            page.Apply();

            // After Apply the saved list holds one entry per remaining file; only the ViVa_3.4
            // file is left.
            result.AddRange(System.Xml.Linq.XDocument.Load(list).Root.Elements().Select(e => e.Value));
            AppDomain.CurrentDomain.SetData("result", result.ToArray());
        }
    }
}
