/*
 * Exports a TL view model as a MATLAB script that builds the model, and saves the model's data
 * dictionary and one pre-codegen hook script per root subsystem into the same directory.
 * ExportToMatlab writes the script header and main dialog settings. For each root subsystem it
 * then adds a library subsystem block, deletes fixed port blocks inside it and passes the writer
 * to BlockCreator for the contents. The script ends with a code generation command. The thread
 * culture is set to en-US while the script is written and restored before the writer is closed.
 */
using System;
using System.IO;
using System.Threading;
using System.Globalization;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Blocks;

using dsdddotnetapi;
using System.Text.RegularExpressions;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab
{
    public class TlViewToMFileCreatorController : ITlViewToMatlab
    {
        #region API

        public void ExportToMatlab(TLViewEntry tlView, string path, string fileName)
        {
            TLViewEntities tlViewEntities = tlView.Entities;

            CultureInfo initialeCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under en-US, numbers formatted into the script use a period as the decimal separator
            // on any machine locale.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);

            TLModel model = tlViewEntities.Model;
            string modelName = model.Name;

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Data dictionary Creation
            model.DataDictinory.Save(path);

            // File.CreateText overwrites an existing script of the same name. Paths are joined
            // with a backslash here and in the hook file names.
            StreamWriter sw = File.CreateText((path + "\\" + fileName));
            sw.WriteLine("new_system('" + modelName + "');");
            sw.WriteLine("open_system('" + modelName + "');");
            sw.WriteLine("load_system('tllib');");
            sw.WriteLine("load_system('tl_rtos_lib');");
            sw.WriteLine("load_system('simulink');");

            sw.WriteLine("add_block('tllib/TargetLink Main Dialog', '" + modelName + "/TargetLink Main Dialog')");
            sw.WriteLine("set_param('" + modelName + "/TargetLink Main Dialog','Position',[300   10   400  40]);");
            sw.WriteLine("    tl_set('" + modelName + "/TargetLink Main Dialog', 'rtos.enablemultirate',1);");
            sw.WriteLine("    tl_set('" + modelName + "/TargetLink Main Dialog','rtos.currentrtos','generic OSEK');");
            sw.WriteLine("    tl_set('" + modelName + "/TargetLink Main Dialog','rtos.alarminitwithrestart',0);");
            sw.WriteLine("    tl_set('" + modelName + "/TargetLink Main Dialog','rtos.autoinitalarm',0);");
            sw.WriteLine("    tl_set('" + modelName + "/TargetLink Main Dialog','codeopt.limidentlength',0);");

            // Clears the dictionary project, then points it at the dictionary file saved to path
            // above.
            sw.WriteLine("dsdd_manage_project('ClearAll');");
            sw.WriteLine("dsdd_manage_project('SetProjectFile','" + path + "\\" + model.DataDictinory.FileName + "');");

            foreach (TLSubsystem root in model.RootSubsystems)
            {
                string blockName = root.BlockName;
                string subsystemName = modelName + "/" + root.BlockName;

                sw.WriteLine("add_block('tllib/Subsystem', '" + subsystemName + "');");
                // Deletes blocks by fixed paths at three levels before BlockCreator fills the
                // subsystem: directly under the added block, under its Subsystem, and under
                // Subsystem followed by the root's block name.
                sw.WriteLine("delete_block('" + subsystemName + "/in.');");
                sw.WriteLine("delete_block('" + subsystemName + "/out.');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/in.');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/out.');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/" + blockName + "/in.');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/" + blockName + "/out.');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/" + blockName + "/InPort');");
                sw.WriteLine("delete_block('" + subsystemName + "/Subsystem/" + blockName + "/OutPort');");
                BlockCreator.CreateBlocks(sw, root);

                // Each root gets its own hook file named after its block, so a root "Ctrl" gives
                // "Ctrl_pre_codegen_hook.m" in path.
                CreatePreCodegenHook(root.CodeGenOptions, path + "\\"+root.BlockName+"_pre_codegen_hook.m");
            }

            sw.WriteLine("close_system('tllib');");
            sw.WriteLine("close_system('tl_rtos_lib');");
            sw.WriteLine("tl_generate_code('Model','" + modelName + "');");

            // The culture is restored only after the last script line is written, so every line
            // above is formatted under en-US.
            Thread.CurrentThread.CurrentCulture = initialeCultureInfo;

            sw.Flush();
            sw.Close();
        }
        #endregion


        /// <summary>
        /// Writes a MATLAB script that appends name/value pairs to the tlcgOptions cell array.
        /// Property names come from the dictionary object with the given handle, and values come
        /// from the property list of that object's first child.
        /// </summary>
        private void CreatePreCodegenHook(uint cgOptions, string preCodeGenHookFile)
        {
            DSCDDObject obj = new DSCDDObject(cgOptions);
            DSCDDPropertyValueList cgOption  = new DSCDDPropertyValueList(obj.FirstChild.Handle);

            string name = null;
            string value= null;

            using (StreamWriter sw = new StreamWriter(preCodeGenHookFile))
            {
                sw.WriteLine("% append item to list of code generator options");
                sw.WriteLine("tlcgOptions = { ...");
                sw.WriteLine("      tlcgOptions{:} ...");

                // ModelName and cgmode are left out. Values made only of digits are written
                // unquoted, and all others are quoted: "10" gives 'X',10, while "on", "-5" and an
                // empty value give 'X','on', 'X','-5' and 'X',''.
                for (int i=0; i < obj.NumOfProperties; i ++ )
                {
                    obj.GetPropertyName(ref name, i);
                    cgOption.GetProperty(name, ref value);

                    if (name != "ModelName" && name != "cgmode")
                    {
                        Regex isNumeric = new Regex(@"^\d+$");

                        if (!String.IsNullOrEmpty(value) && isNumeric.Match(value).Success)
                        {
                            sw.WriteLine("      '"+ name +"',"+value+", ...");
                        }
                        else
                        {
                            sw.WriteLine("      '" + name + "','" + value + "', ...");
                        }
                    }
                }
                sw.WriteLine("};");
                sw.WriteLine("");
                // When the hook runs, it prints its own full path.
                sw.WriteLine("fprintf('\\n\\n!!! %s !!!\\n\\n',which(mfilename));");
            }
        }
    }
}
