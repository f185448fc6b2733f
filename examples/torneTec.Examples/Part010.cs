/*
 * Drives platform description files from the command line, the first argument choosing the job:
 * read and print, validate against the schema, build and write a new description, compare two
 * descriptions, or run counting and semantic-rule visitors. Documents always come from the
 * foundation factory and are preloaded before reading or validating, while new objects are made
 * through the V1 factory. Each job has its own nonzero exit code, and a fatal validation exception
 * from any job ends with 6.
 */
using System;
using System.IO;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 010 (platform description), as a tool that handles .pdesc files uses it: documents come from
    /// FoundationMain.Factory, new objects from V1Main.Factory, validators and visitors from their factories.
    /// Usage: 010 read &lt;file&gt; | validate &lt;file&gt; [log] | write &lt;out&gt; | compat &lt;file&gt; &lt;file&gt; | rules &lt;file&gt;
    /// </summary>
    public static class Part010
    {
        /// <summary>
        /// Exit codes: 0 success, 1 usage or unknown job, 2 unreadable description, 3 schema
        /// errors, 4 not compatible, 5 rule errors, 6 fatal validation.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 010 read <file> | validate <file> [log] | write <out> | compat <file> <file> | rules <file>");
                return 1;
            }

            // Only FatalValidationEventException is caught; any other exception leaves Run.
            try
            {
                switch (args[0])
                {
                    case "read":
                        {
                            // J1: read (schema-validated) and print what was read.
                            IPlatformDescription pd = Read(args[1]);
                            // Null means the root element is not a platform description; Read has
                            // already printed any schema messages.
                            if (pd == null)
                            {
                                return 2;
                            }
                            Print(pd);
                            return 0;
                        }
                    case "validate":
                        {
                            // J1: validate the file against the XSD of its schema version.
                            var document = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument(args[1]);
                            // Preloading comes before validation, just as it does before reading
                            // in Read.
                            document.PreLoadXmlFile();
                            // Without a third argument an empty string is passed as the log path.
                            bool valid = document.ValidateXmlFile(args.Length > 2 ? args[2] : string.Empty);
                            // Without a log file the result tells of errors and exceptions; the messages tell the rest.
                            Console.WriteLine("schema " + document.SchemaDescriptor.SchemaFile + ": " + (valid ? "valid" : "invalid") + ", " + document.Validator.NumOfErrors + " errors");
                            Console.Write(document.Validator.GetValidationMessages());
                            // Succeeds only when validation returns true and the error count is
                            // zero; anything else returns 3.
                            return valid && document.Validator.NumOfErrors == 0 ? 0 : 3;
                        }
                    case "write":
                        {
                            // J2: build a description through the V1 factory and write it.
                            IPlatformDescription pd = V1Main.Factory.CreateRootElement();
                            pd.ShortName = "MicroAutoBox";
                            pd.TargetPlatform = "DS1401";
                            pd.TargetOs = TargetOsEnum.QNX32;
                            pd.InstructionSet = InstructionSetEnum.PPC;
                            pd.ByteOrder = ByteOrderEnum.MostSignificantByteFirst;
                            pd.AbiVersion = "1.0";
                            IAbstractDataType adt = pd.AbstractDataTypes.AddNew();
                            adt.NativeType = "short";
                            adt.Category = DataTypeCategoryEnum.SignedInteger;
                            adt.NumberOfBits = 16;
                            ISpecialDataGroup group = pd.CreateSpecialDataGroup();
                            group.Name = "Board";
                            // The key is set through SetPropertyValue by name; the next line sets
                            // the value through ChoiceItems[0], which is this boolean when the
                            // group starts with no choice items.
                            group.ChoiceItems.AddNewBooleanProperty().SetPropertyValue("Key", "HasFpga");
                            ((IBooleanProperty)group.ChoiceItems[0]).Value = "true";
                            IFloatProperty clock = V1Main.Factory.CreateInstanceOf<IFloatProperty>();
                            clock.Key = "ClockMHz";
                            clock.Value = "900";
                            // TryAdd appends the float property made through the factory after the
                            // boolean.
                            group.ChoiceItems.TryAdd(clock);
                            var document = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument(args[1]);
                            document.RootElement = pd;
                            // Writes to the path in args[1] and then prints that file's contents.
                            document.WriteXmlFile();
                            Console.Write(File.ReadAllText(args[1]));
                            return 0;
                        }
                    case "compat":
                        {
                            // J3: compatibility of two descriptions, and whether each depends on a target.
                            IPlatformDescription first = Read(args[1]);
                            // A missing second path leaves second null, so the job returns 2 just
                            // as for an unreadable file.
                            IPlatformDescription second = args.Length > 2 ? Read(args[2]) : null;
                            if (first == null || second == null)
                            {
                                return 2;
                            }
                            Console.WriteLine(first.ShortName + " target dependent: " + first.IsTargetDependent);
                            Console.WriteLine(second.ShortName + " target dependent: " + second.IsTargetDependent);
                            // Compatibility is asked of the first description with the second as
                            // argument.
                            bool compatible = first.IsCompatible(second);
                            Console.WriteLine(first.ShortName + " / " + second.ShortName + ": " + (compatible ? "compatible" : "not compatible"));
                            return compatible ? 0 : 4;
                        }
                    case "rules":
                        {
                            // J4: semantic rules and visitors on a read description.
                            IPlatformDescription pd = Read(args[1]);
                            if (pd == null)
                            {
                                return 2;
                            }
                            // Counts the abstract data types in the tree, e.g. 1 for a file made
                            // by the write job.
                            int count = FoundationMain.VisitorFactory.CreateCountElementsVisitor<IAbstractDataType>().Run(pd);
                            Console.WriteLine("abstract data types: " + count);
                            ISemanticValidator validator = FoundationMain.ValidatorFactory.CreateSemanticValidator();
                            // The validator walks the tree as a visitor; its counts and messages
                            // are read only after the walk.
                            pd.AcceptVisitor((IVisitor)validator);
                            Console.WriteLine("checked " + validator.NumOfValidatedElements + " elements: " + validator.NumOfErrors + " errors");
                            Console.Write(validator.GetValidationMessages());
                            return validator.NumOfErrors == 0 ? 0 : 5;
                        }
                    default:
                        Console.Error.WriteLine("unknown job " + args[0]);
                        return 1;
                }
            }
            catch (FatalValidationEventException ex)
            {
                Console.WriteLine("fatal: " + ex.Message);
                return 6;
            }
        }

        /// <summary>
        /// Schema errors are printed but do not stop the read; the result is null whenever the root
        /// is not a platform description.
        /// </summary>
        private static IPlatformDescription Read(string file)
        {
            var document = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument(file);
            document.PreLoadXmlFile();
            document.ReadXmlFile();
            if (document.Validator.NumOfErrors > 0)
            {
                Console.Write(document.Validator.GetValidationMessages());
            }
            return document.RootElement as IPlatformDescription;
        }

        private static void Print(IPlatformDescription pd)
        {
            Console.WriteLine("ShortName: " + pd.ShortName);
            Console.WriteLine("TargetPlatform: " + pd.TargetPlatform);
            // Optional fields print "-" when absent rather than a default enum value.
            Console.WriteLine("TargetOs: " + (pd.HasTargetOs ? pd.TargetOs.ToString() : "-"));
            Console.WriteLine("InstructionSet: " + (pd.HasInstructionSet ? pd.InstructionSet.ToString() : "-"));
            Console.WriteLine("AbiVersion: " + pd.AbiVersion);
            foreach (IAbstractDataType adt in pd.AbstractDataTypes)
            {
                // Category and bit count are optional as well and print "-" when unset.
                Console.WriteLine("  " + adt.NativeType + ": " + (adt.HasCategory ? adt.Category.ToString() : "-") + ", " + (adt.HasNumberOfBits ? adt.NumberOfBits + " bits" : "- bits"));
            }
            // The special data group is optional; its line appears only when one is present.
            if (pd.SpecialDataGroup != null)
            {
                Console.WriteLine("SpecialDataGroup " + pd.SpecialDataGroup.Name + ": " + pd.SpecialDataGroup.ChoiceItems.Count + " items");
            }
        }
    }
}
