/*
 * Loads a TRC file with `TrcSerializer`, saves it and checks the round trip. It also checks that a
 * broken file reports each error with its line number and yields no document.
 */
using System.IO;
using System.Linq;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Tests.P030;
using Xunit;

namespace torneTec.Tests.P070
{
    public class TrcSerializerTests
    {
        [Fact]
        public void Save_WritesWhatLoadReads()
        {
            // The template gets an enum typedef inserted before its string typedef and a variable
            // `v` of that enum appended at the end.
            using var files = new TrcFiles(TrcFiles.Template.Replace("typedef string", "typedef enum Mode_t int(8)\n{\n  OFF = 0\n}\ntypedef string") + "v\n{\n  type: Mode_t\n  unit: \"-\"\n  addr: 0x10\n}\n");
            var document = new TrcSerializer().Load(files.In, new TrcDocumentLoadOptions()).Document;
            using (var stream = File.Create(files.Out))
            {
                document.Save(stream);
            }

            string saved = File.ReadAllText(files.Out);
            var reloaded = new TrcSerializer().Load(files.Out, new TrcDocumentLoadOptions());
            using (var stream = new MemoryStream())
            {
                reloaded.Document.Save(stream);
                // `File.ReadAllText` drops a byte order mark but `GetString` keeps one, so the two
                // texts only match if `Save` writes no mark and gives the same text when saving a
                // reloaded document.
                Assert.Equal(saved, new System.Text.UTF8Encoding(false).GetString(stream.ToArray()));
            }

            // Variables keep the order they have in the file.
            Assert.Equal(new[] { "Model_P.gain", "Model_B.sig", "v" }, reloaded.Document.GetAllVariables().Select(v => v.InternalName));
            Assert.Contains("  unit: \"-\"", saved);
            Assert.Contains("  next Signals_t* offset 0", saved);
        }

        [Fact]
        public void Load_ReportsEachErrorWithItsLine()
        {
            using var files = new TrcFiles("typedef struct S\n{\n  a  float\n  b  int(32)\n}\nv\n  type: S\n");

            var result = new TrcSerializer().Load(files.In, new TrcDocumentLoadOptions());

            Assert.False(result.ParseSucceeded);
            Assert.Null(result.Document);
            // Each message starts with the file path. Cutting it off leaves `(line): text`, and
            // parsing goes on after the first error.
            Assert.Equal(new[] { "(3): Unknown type 'float'.", "(7): '{' expected." },
                result.Messages.Select(m => m.Text.Substring(files.In.Length)));
        }
    }
}
