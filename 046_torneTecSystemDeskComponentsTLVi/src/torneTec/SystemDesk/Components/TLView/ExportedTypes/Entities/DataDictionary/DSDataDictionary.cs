using System.IO;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary
{
    /// <summary>
    /// The data dictionary the TL view is built in: a fresh one, named after what it holds
    /// ("RTE"), saved as "&lt;name&gt;.dd".
    /// </summary>
    public class DSDataDictionary
    {
        public DSDataDictionary(string name)
        {
            Name = name;
            DSCDDDataDictionary.Clear();
        }

        public string Name { get; private set; }

        /// <summary>Name of the file the dictionary is saved to.</summary>
        public string FileName
        {
            get { return Name + ".dd"; }
        }

        /// <summary>Saves the whole dictionary into the folder, as <see cref="FileName"/>.</summary>
        public ushort Save(string path)
        {
            return DSCDDDataDictionary.Save(0, Path.Combine(path, FileName));
        }
    }
}
