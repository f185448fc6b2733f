/*
 * Runs one master-setup job, named by the first argument, and prints what the entity model returns
 * for it. The remaining arguments, shifted by one, are the job's inputs. The session job sets the
 * static DVD root before it loads anything. The cmdline job fills every static switch state before
 * it verifies them, so both rely on shared static state set in that order. The exit code is 0 when
 * a job finishes, 1 when the job is missing or unknown, and 2 only when the DVD configuration is
 * rejected with an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Serialization;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the master setup's part for 038 (it holds the entity model): reads a product's
    /// SetupInfo.xml, opens a DVD configuration (signature checked with the release key), loads a
    /// saved install session and initializes the products of its release DVD, builds the
    /// bootstrapper command lines, and checks command-line switch combinations.
    /// </summary>
    public static class Part038
    {
        public static int Run(string[] args)
        {
            // With no job named, the usage text is printed and 1 is returned, the same code as an
            // unknown job.
            if (args.Length == 0)
            {
                Console.WriteLine("038 setupinfo <SetupInfo.xml> | dvdconfig <DVDInfo.xml> | session <InstallSessionData.xml> <dvdRoot>"
                    + " | cmdline [install] [modify] [repair] [uninstall] [configonly] [multiinstance] [dvdroot=<dir>]");
                return 1;
            }
            // The job name is dropped, so a[0] is the job's first input: "session s.xml dvd" gives
            // a = {"s.xml", "dvd"}. Lengths are not checked, so a missing input throws
            // IndexOutOfRangeException.
            string[] a = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "setupinfo":
                    var info = new DsSetupInfo(a[0]);
                    // The "B" format wraps the GUID in braces, and ToUpper makes its hex digits
                    // upper case.
                    Console.WriteLine("MainProductCode {0}, SetupKind {1}, DisplayName \"{2}\", MsiPlatform {3}",
                        info.MainProductCode.ToString("B").ToUpper(), info.SetupKind, info.DisplayName, info.MsiPlatform);
                    foreach (DsOsName os in info.DsSupportedOs.DsOsNames)
                    {
                        Console.WriteLine("supported OS {0} (warn {1})", os.OsName, os.OsWarn);
                    }
                    // Arguments are evaluated left to right, so Validate has filled infoErrors
                    // through its out parameter before the list is passed as the second argument.
                    PrintErrors(info.Validate(out List<string> infoErrors), infoErrors);
                    return 0;
                case "dvdconfig":
                    // Only this job catches exceptions: a failure in the constructor or in
                    // validation prints its message and returns 2, while the other jobs let
                    // exceptions escape.
                    try
                    {
                        var config = new DsReleaseDvdConfig(a[0]);
                        Console.WriteLine("DvdId {0}, DVDVersion {1}", config.DvdId, config.DVDVersion);
                        List<string> errors = config.ValidateDvdConfig();
                        // Here validity is derived from the error list being empty, not from a
                        // separate result.
                        PrintErrors(errors.Count == 0, errors);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("rejected: {0}", e.Message);
                        return 2;
                    }
                    return 0;
                case "session":
                    // The root is resolved against the current directory before the session is
                    // deserialized, so a relative "dvd" becomes an absolute path such as
                    // C:\work\dvd.
                    DsBasicInformation.InitialDvdRoot = Path.GetFullPath(a[1]);
                    DsInstallSession session = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(a[0]);
                    DsReleaseDvd dvd = session.DsReleaseDvd;
                    // InitializeProducts runs while the format arguments are built, so it has
                    // completed before the loop reads DsProductSetupsOnDvd.
                    Console.WriteLine("DvdId {0}: initialize products: {1}", dvd.DsReleaseDvDConfig.DvdId, dvd.InitializeProducts());
                    foreach (DsProduct product in dvd.DsProductSetupsOnDvd.Values)
                    {
                        Console.WriteLine("{0} {1}: {2} MSI file(s), version {3}, multi-instance {4}, on media {5}",
                            product.SetupInfoXml.MainProductCode.ToString("B").ToUpper(), product.SetupInfoXml.DisplayName,
                            product.DsMsiFilesProduct.Count, product.MsiProductVersion, product.IsMultiinstance, product.IsOnMediaDvd);
                        foreach (string error in product.ValidateSetupInfoMsiData())
                        {
                            Console.WriteLine("  error: {0}", error);
                        }
                        // The install and uninstall lines are both printed from
                        // ProductDvdBootStrapperArgs, so each one must be read right after its own
                        // generate call.
                        product.GenerateBootStrapperArgumentLineInstall();
                        Console.WriteLine("  install: \"{0}\" {1}", product.ProductDvdBsFullName, product.ProductDvdBootStrapperArgs);
                        string arp = "C:\\ProgramData\\torneTec\\Setup\\Bootstrapper\\Bootstrapper.exe --uninstall";
                        product.GenerateBootStrapperArgumentLineUninstall(arp);
                        Console.WriteLine("  uninstall: \"{0}\" {1}", product.ProductDvdBsFullName, product.ProductDvdBootStrapperArgs);
                    }
                    return 0;
                case "cmdline":
                    // Each switch is true only when its exact, case-sensitive word appears among
                    // the inputs, in any order. Switches that are absent are set to false, so
                    // values from an earlier run are overwritten.
                    MsCmdLineStates.Install = a.Contains("install");
                    MsCmdLineStates.Modify = a.Contains("modify");
                    MsCmdLineStates.Repair = a.Contains("repair");
                    MsCmdLineStates.Uninstall = a.Contains("uninstall");
                    MsCmdLineStates.Configonly = a.Contains("configonly");
                    MsCmdLineStates.Multiinstance = a.Contains("multiinstance");
                    // The text after the 8-character prefix "dvdroot=" is taken from the first
                    // matching input, so "dvdroot=D:\media" gives "D:\media". With no match,
                    // Dvdroot becomes null.
                    MsCmdLineStates.Dvdroot = a.Where(x => x.StartsWith("dvdroot=")).Select(x => x.Substring(8)).FirstOrDefault();
                    Console.WriteLine("valid: {0}", MsCmdLineStates.VerifyCmdLine());
                    return 0;
                default:
                    Console.WriteLine("unknown job {0}", args[0]);
                    return 1;
            }
        }

        /// <summary>
        /// Prints the flag and then each error indented; an empty list prints only the flag.
        /// </summary>
        private static void PrintErrors(bool valid, List<string> errors)
        {
            Console.WriteLine("valid: {0}", valid);
            foreach (string error in errors)
            {
                Console.WriteLine("  error: {0}", error);
            }
        }
    }
}
