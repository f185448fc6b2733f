using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model
{
    /// <summary>The TL model: its root subsystems and the data dictionary they use.</summary>
    public class TLModel
    {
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
            subsystem.CodeGenOptions = codeGenOptions;
            subsystem.Model = this;
            rootSubsystems.Add(subsystem);
            return subsystem;
        }
    }
}
