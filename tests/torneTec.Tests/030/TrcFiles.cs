/*
 * Creates a uniquely named temporary folder holding a hardware configuration, a normalized map
 * file and a trace template. The constructor writes them, and Dispose deletes the whole folder.
 * Tests rewrite or add files through Write. Out names the file the updater writes, which exists
 * only after a successful update.
 */
using System;
using System.IO;

namespace torneTec.Tests.P030
{
    /// <summary>
    /// A temporary folder with a configuration, a map file and a trace template like those under examples/068.
    /// </summary>
    public sealed class TrcFiles : IDisposable
    {
        /// <summary>
        /// The only data type given is Float64, 8 bytes aligned to 4, so a double inside a struct
        /// starts at the next multiple of 4.
        /// </summary>
        public const string Config = @"<HardwareModule Name=""Example32""><DataTypes>
  <DataType Name=""Float64"" Size=""8"" Alignment=""4"" />
</DataTypes></HardwareModule>";

        /// <summary>
        /// Model_B.x appears twice with different addresses, so imports can be checked against a
        /// symbol defined more than once.
        /// </summary>
        public const string Map = @"<NormalizedMapFile>
  <Sections><Section Name="".data"" StartAddress=""0x20000000"" Size=""0x4000"" /></Sections>
  <Symbols>
    <Symbol Name=""Model_P.gain"" Address=""0x20001000"" />
    <Symbol Name=""Model_B.sig"" Address=""0x20004000"" />
    <Symbol Name=""Model_B.x"" Address=""0x20004040"" />
    <Symbol Name=""Model_B.x"" Address=""0x20004044"" />
  </Symbols>
</NormalizedMapFile>";

        /// <summary>
        /// Point_t and Signals_t mix field sizes so that the layout depends on alignment, and
        /// Signals_t points to its own type through next.
        /// </summary>
        public const string Template = @"typedef string Label_t 6
typedef struct Point_t
{
  x       int(16)
  y       flt(64,IEEE)
}
typedef struct Signals_t
{
  count   uint(8)
  pos     Point_t
  history Point_t[2]
  label   Label_t
  raw     uint(16)[3]
  next    Signals_t*
}
group ""Model Root""
{
  gain
  {
    type:     flt(64,IEEE)
    internal: ""Model_P.gain""
  }
  sig
  {
    type:     Signals_t
    internal: ""Model_B.sig""
  }
}
";

        public TrcFiles(string template = Template)
        {
            Directory.CreateDirectory(Folder);
            In = Write("in.trc", template);
            MapFile = Write("map.mapx", Map);
            ConfigFile = Write("config.xml", Config);
        }

        /// <summary>
        /// A new GUID per instance keeps tests running in parallel from sharing a folder.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "trc_" + Guid.NewGuid().ToString("N"));

        public string In { get; }

        public string Out => Path.Combine(Folder, "out.trc");

        public string MapFile { get; }

        public string ConfigFile { get; }

        public string Write(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        public void Dispose() => Directory.Delete(Folder, true);
    }
}
