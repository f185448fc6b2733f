/*
 * Copies a map file into the output directory under the given name, announces the copy with a
 * message, and returns a MapFile for the copied file.
 */
using System.IO;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    internal sealed class MapWriter
    {
        private readonly MapFile mapOutputFile;

        public MapWriter(string fileName, DirectoryInfo outputDirectory)
        {
            this.mapOutputFile = new MapFile(fileName, outputDirectory);
        }

        public MapFile Write(MapFile mapInputFile)
        {
            new CopyingMapFileMessage().Submit();
            // File.Copy is called without overwrite, so an existing file at the destination makes
            // it throw IOException.
            System.IO.File.Copy(mapInputFile.FullPath, this.mapOutputFile.FullPath);

            return this.mapOutputFile;
        }
    }
}
