/*
 * Assembles a variable description in memory and serialises it twice: as a trc document written to
 * a stream and through an ASAP2 writer. The content is two categories, one service, a struct,
 * scalar, enum and struct variables and a column-major array. Categories are added before
 * GetCategory looks them up, and the struct and service exist before the variables that use them.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.HostCoreServer.VDFGenerator;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host server's part for 035: builds a small model (a service, a Measurements and a
    /// Parameters category with groups, an enum, an array, a struct) for the platform given, then
    /// writes the variable description (.trc) and the ASAP2 file (.a2l) to the files given.
    /// </summary>
    public static class Part035
    {
        private enum GearMode { Park = 0, Drive = 1, Reverse = 2 }

        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 035 <out.trc> <out.a2l> [ScalexioOrLater|DS1401_DS1403_MicroLabBox]");
                return 1;
            }

            // Enum.Parse is case-sensitive here and throws ArgumentException for an unknown name;
            // without a third argument, the first platform listed in the usage is used.
            var platform = args.Length > 2 ? (VDFPlatform)Enum.Parse(typeof(VDFPlatform), args[2]) : VDFPlatform.ScalexioOrLater;
            var document = new VDFDocument(platform) { TypeDefintionPrefix = "Model_" };
            // The category ID is the enum value cast to int, the same value used as the key.
            document.AddCategory(VDFCategoryType.Measurements, new VDFCategory(document, (int)VDFCategoryType.Measurements, "Measurements"));
            document.AddCategory(VDFCategoryType.Parameters, new VDFCategory(document, (int)VDFCategoryType.Parameters, "Parameters"));
            document.Asap2Config.ProjectName = "Demo";
            document.Asap2Config.ModuleName = "DemoModel";
            document.PlatformConfig.IpAddress = "127.0.0.1";
            document.PlatformConfig.XcpServicePort = "5555";

            IVDFServiceInfo task = document.AddServiceInfo(1, "Task_1ms");
            // Each AddField returns the struct, so the fields chain onto one expression.
            IVDFStruct point = document.AddStruct("Point_t").AddField("x", typeof(short)).AddField("y", typeof(double)).AddField("tag", typeof(byte), 3);

            IVDFGroup engine = document.GetCategory(VDFCategoryType.Measurements).AddGroup("Engine");
            // A float takes 4 bytes, so gear at 0x20001004 follows speed directly, and pos starts
            // at 0x20001010.
            IVDFVariable speed = engine.AddVariable("speed", typeof(float), 0x20001000);
            speed.Unit = "rpm";
            speed.ServiceInfo = task;
            // The variable's type is the local GearMode enum, whose values run from 0 to 2.
            engine.AddVariable("gear", typeof(GearMode), 0x20001004).InternalName = "Model_B.gear";
            engine.AddStructVariable("pos", point, 0x20001010);

            IVDFCategory parameters = document.GetCategory(VDFCategoryType.Parameters);
            IVDFVariable gain = parameters.AddVariable("gain", typeof(double), 0x20002000);
            gain.InternalName = "Model_P.gain";
            // Min and Max are set as strings, not numbers.
            gain.Min = "0";
            gain.Max = "10";
            // Dimensions 2 and 3 give six int elements, stored column-major at 0x20002010.
            parameters.AddGroup("Maps").AddArray("table", typeof(int), 2, 3, ArrayMajorOrder.ColumnMajorOrder, 0x20002010);

            // File.Create overwrites an existing file, and the using block closes the stream after
            // Save.
            using (var stream = File.Create(args[0]))
            {
                document.ToTrcDocument().Save(stream);
            }

            // The writer is disposed when WriteDocument returns.
            using (var writer = new VDFAsap2Writer(args[1]))
            {
                document.WriteDocument(writer);
            }

            // The cast throws InvalidCastException if PlatformConfig is another type; it prints
            // that type's ToString.
            Console.Write(((PlatformConfig)document.PlatformConfig).ToString());
            // The counts are taken after both files are written.
            Console.WriteLine($"services {document.ServiceInfos.Count()}, categories {string.Join(", ", document.Categories.Select(c => c.Name))}, array types {document.ArrayTypeDefs.Count()}, enum types {document.EnumTypeDefs.Count()}, structs {document.Structs.Count()}");
            Console.WriteLine($"written {args[0]} and {args[1]}");
            return 0;
        }
    }
}
