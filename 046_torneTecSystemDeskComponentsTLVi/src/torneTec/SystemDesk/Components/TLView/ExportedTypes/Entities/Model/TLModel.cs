/*
 * Holds a model's name, its data dictionary and its root subsystems, and makes new root subsystems
 * together with their code generation option objects in the data dictionary.
 */
using System.Collections.Generic;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model
{
    /// <summary>The TL model: its root subsystems and the data dictionary they use.</summary>
    public class TLModel
    {
        /// <summary>
        /// Exposed directly by RootSubsystems, so callers can add or remove entries without going
        /// through CreateNewRootSubsystem.
        /// </summary>
        private readonly List<TLSubsystem> rootSubsystems = new List<TLSubsystem>();

        public TLModel(string name, DSDataDictionary dataDictionary)
        {
            Name = name;
            DataDictinory = dataDictionary;
        }

        public string Name { get; set; }

        public DSDataDictionary DataDictinory { get; private set; }

        public List<TLSubsystem> RootSubsystems
        {
            get { return rootSubsystems; }
        }

        /// <summary>Adds a root subsystem with the code generation options it is generated with.</summary>
        public TLSubsystem CreateNewRootSubsystem(string name, Dictionary<string, string> codeGenOptions)
        {
            TLSubsystem subsystem = new TLSubsystem(name);
            ushort error = 0;
            DSCDDObject root = new DSCDDObject("/", ref error);
            // Each subsystem's options live at /Pool/CodeGenOptions/<name>, so using the same name
            // twice reaches the same object and adds a second subsystem to the list.
            DSCDDObject options = root.DemandChildByPath<DSCDDObject>("/Pool/CodeGenOptions/" + name, ref error);
            DSCDDPropertyValueList values = options.DemandChildByPath<DSCDDPropertyValueList>("Options", ref error);
            // Each option is written both onto the options object and into its Options value list;
            // an empty dictionary writes nothing, and a null one throws.
            foreach (KeyValuePair<string, string> option in codeGenOptions)
            {
                options.WriteString2DDK(option.Key, option.Value);
                values.WriteString2DDK(option.Key, option.Value);
            }
            // The subsystem keeps only the handle of its options object, plus a link back to this
            // model.
            subsystem.CodeGenOptions = options.Handle;
            subsystem.Model = this;
            rootSubsystems.Add(subsystem);
            return subsystem;
        }
    }
}
