using System;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 042 (setup generation database), as the setup generator uses it: fills a SetupGenDB from a
    /// setup archive over ODBC (Access driver stand-in) or from one of its samples, prints it and compares two.
    /// Usage: 042 archive &lt;setup .mdb|.accdb&gt; | sample | dummy | compare &lt;source&gt; &lt;source&gt;
    /// (a source is an archive path, "sample" or "dummy").
    /// </summary>
    public static class Part042
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 042 archive <setup .mdb|.accdb> | sample | dummy | compare <source> <source>");
                return 1;
            }

            try
            {
                switch (args[0])
                {
                    case "archive":
                    case "sample":
                    case "dummy":
                        {
                            // J1 / J2, printed through J3's ToString.
                            ISetupGenDB setup = Load(args[0] == "archive" ? (args.Length > 1 ? args[1] : string.Empty) : args[0]);
                            Console.WriteLine(setup.ToString());
                            foreach (var property in setup.CustomProperties)
                            {
                                Console.WriteLine("CustomProperty: " + property.Key + " = " + property.Value);
                            }
                            return 0;
                        }
                    case "compare":
                        {
                            // J3: deep comparison of two descriptions.
                            var first = (SetupGen.SetupGenDB.SetupGenDB)Load(args[1]);
                            var second = (SetupGen.SetupGenDB.SetupGenDB)Load(args[2]);
                            bool equal = first.Equals(second);
                            Console.WriteLine(first.Name + " / " + second.Name + ": " + (equal ? "equal" : "different"));
                            return equal ? 0 : 4;
                        }
                    default:
                        Console.Error.WriteLine("unknown job " + args[0]);
                        return 1;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException || ex.GetType().Name == "OdbcException")
            {
                Console.WriteLine(ex.GetType().Name + ": " + ex.Message);
                return 2;
            }
        }

        private static ISetupGenDB Load(string source)
        {
            var setup = new SetupGen.SetupGenDB.SetupGenDB();
            if (source == "sample")
            {
                setup.GenerateMessageHdlSetupDB();
            }
            else if (source == "dummy")
            {
                setup.GenerateDummyData();
            }
            else
            {
                setup.ReadFromArchive(source);
            }
            return setup;
        }
    }
}
