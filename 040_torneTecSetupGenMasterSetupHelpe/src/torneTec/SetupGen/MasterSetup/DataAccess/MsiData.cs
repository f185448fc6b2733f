/*
 * Reads tables from a Windows Installer database through Microsoft.Deployment.WindowsInstaller.
 * Each method opens the file read-only, runs the table's own SELECT statement and walks the
 * records, disposing each one. The results go into a new dictionary, a single string or a byte
 * array, and the database is closed before the method returns. Failures, including a duplicate
 * property name, surface as a plain Exception naming the table or value and the file, with the
 * cause as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using torneTec.SetupGen.Helpers.MsInstallerInterface;

namespace torneTec.SetupGen.MasterSetup.DataAccess
{
    /// <summary>
    ///     Represents the access to the msi file
    /// </summary>
    public static class MsiData
    {
        /// <summary>
        /// Key and property names shared with callers; none of the methods in this class uses them.
        /// </summary>
        public const string MainProductCodeKeyName = "MAINPRODUCTCODE";
        public const string ProductCodeKeyName = "ProductCode";
        public const string Transformations = "Transformations";
        public const string DisplayVersion = "DisplayVersion";
        public const string MsiInstallSequence = "MsiInstallSequence";
        public const string UpgradeCodeKeyName = "UpgradeCode";
        public const string ProductVersion = "ProductVersion";
        public const string CpForceTargetDir = "CP_FORCETARGETDIR";

        /// <summary>
        /// Reading data from msi and returning dictionary with key value pair of CT_BS_Info item list
        /// </summary>
        /// <param name="file">Path to msi file</param>
        /// <returns>Dictonary with key value pair of CT_BS_Info item list</returns>
        public static Dictionary<string, string> ReadAll_CT_BS_Info_FromMsiFile(string file)
        {
            var result = new Dictionary<string, string>();

            try
            {
                using (var db = new Database(file, DatabaseOpenMode.ReadOnly))
                {
                    // SqlSelectString selects every column of the table. The table's presence
                    // isn't checked here, so an MSI without CT_BS_Info ends in the wrapped
                    // exception instead of an empty dictionary.
                    using (var view = db.OpenView(db.Tables["CT_BS_Info"].SqlSelectString))
                    {
                        // Execute must run before the records can be enumerated.
                        view.Execute();

                        foreach (var record in view)
                        {
                            using (record)
                            {
                                // Dictionary.Add throws on a repeated key, which aborts the whole
                                // read rather than keeping either value.
                                result.Add(record.GetString("Property"), record.GetString("Value"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original error as InnerException; the message names the table
                // and the file.
                throw new Exception("Could not get values from table <CT_BS_Info> from msi file: <" + file + ">", ex);
            }

            return result;
        }

        /// <summary>
        /// Reading data from msi and returning dictionary with key value pair of CT_Custom_Properties item list
        /// </summary>
        /// <param name="file">Path to msi file</param>
        /// <returns>Dictonary with key value pair of CT_Custom_Properties item list</returns>
        public static Dictionary<string, string> ReadAll_CT_Custom_Properties_FromMsiFile(string file)
        {
            var result = new Dictionary<string, string>();

            try
            {
                using (var db = new Database(file, DatabaseOpenMode.ReadOnly))
                {
                    // A package without this table yields an empty dictionary rather than an
                    // error.
                    if (db.Tables.Contains("CT_Custom_Properties"))
                    {
                        using (var view = db.OpenView(db.Tables["CT_Custom_Properties"].SqlSelectString))
                        {
                            view.Execute();

                            foreach (var record in view)
                            {
                                using (record)
                                {
                                    result.Add(record.GetString("Property"), record.GetString("Value"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get values from table <CT_Custom_Properties> from msi file: <" + file + ">", ex);
            }

            return result;
        }

        /// <summary>
        /// Reading one data from msi and returning
        /// </summary>
        /// <param name="file">Path to msi file</param>
        /// <param name="valueName">Property name to find</param>
        /// <returns>Value of property</returns>
        public static string ReadPropertyFromTableProperty(string file, string valueName)
        {
            // Stays empty when no row matches, so callers can't tell a missing property from one
            // whose value is empty.
            string result = string.Empty;

            try
            {
                using (var db = new Database(file, DatabaseOpenMode.ReadOnly))
                {
                    using (var view = db.OpenView(db.Tables["Property"].SqlSelectString))
                    {
                        view.Execute();

                        foreach (var record in view)
                        {
                            using (record)
                            {
                                // The comparison ignores case and the loop doesn't stop at a
                                // match, so if two names differ only in case, the later row's
                                // value is returned.
                                if (record.GetString("Property").Equals(valueName, StringComparison.OrdinalIgnoreCase))
                                {
                                    result = record.GetString("Value");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get value <" + valueName + "> from msi file: <" + file + ">", ex);
            }

            return result;
        }

        /// <summary>
        /// Reads table "Property" from msi file
        /// </summary>
        /// <param name="file">Str. Path to msi file</param>
        /// <returns>Dictionary with entries from msi table "Property"</returns>
        public static Dictionary<string, string> ReadAllPropertiesFromMsiFile(string file)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            try
            {
                using (Database db = new Database(file, DatabaseOpenMode.ReadOnly))
                {
                    // The Property table is opened without a presence check, as in the CT_BS_Info
                    // reader.
                    using (View view = db.OpenView(db.Tables["Property"].SqlSelectString))
                    {
                        view.Execute();

                        foreach (Record record in view)
                        {
                            using (record)
                            {
                                // Unlike ReadPropertyFromTableProperty, names are matched by the
                                // dictionary's default ordinal, case-sensitive comparer.
                                result.Add(record.GetString("Property"), record.GetString("Value"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get values from table <Property> from msi file: <" + file + ">", ex);
            }
            return result;
        }
    

       

        /// <summary>
        /// Extracts customized packge DB from msi file
        /// </summary>
        /// <param name="file">Path to msi file</param>
        /// <returns>Compression db bytes</returns>
        public static byte[] ReadCtBsBinariesFromMsiFile(string file)
        {
            // Returned unchanged when no row named ReducedPackageDB exists, so callers get a
            // one-byte array holding zero instead of an exception or null.
            byte[] result = new byte[1];

            try
            {
                using (Database db = new Database(file, DatabaseOpenMode.ReadOnly))
                {

                    using (View view = db.OpenView(db.Tables["CT_BS_Binaries"].SqlSelectString))
                    {
                        view.Execute();

                        foreach (Record record in view)
                        {
                            using (record)
                            {
                                // Only the first row whose name matches, ignoring case, is read;
                                // the method returns from inside the loop.
                                if (record.GetString("Name").Equals("ReducedPackageDB", StringComparison.OrdinalIgnoreCase))
                                {
                                    var expectedLengthBytes = record.GetInteger("Length");
                                    var actualByteLength = record.GetDataSize("Value");

                                    // The Length column must equal the stored stream's size; e.g.
                                    // Length 1024 with 1000 bytes stored throws, and the catch
                                    // below rewraps this MsiAccessException as a plain Exception.
                                    if (expectedLengthBytes != actualByteLength)
                                    {
                                        throw new MsiAccessException("Binaries table \"CT_BS_Binaries\" in MSI file \"" + file + "\": "
                                            + "length of entry \"ReducedPackageDB\" not in sync with actual length of data.");
                                    }

                                    record.GetString("Name");
                                    Stream stream = record.GetStream("Value");
                                    result = new byte[actualByteLength];

                                    using (MemoryStream memSt = new MemoryStream())
                                    {
                                        // Copies the whole stream into memory; returning here
                                        // still disposes the record, view and database through the
                                        // enclosing using blocks.
                                        stream.CopyTo(memSt);
                                        return memSt.ToArray();
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The MsiAccessException above and any access error both end here, so callers only
                // see Exception, with the original as inner exception.
                throw new Exception("Could not get ReducedPackageDB from msi file: <" + file + ">", ex);
            }
            return result;
        }
    }
}
