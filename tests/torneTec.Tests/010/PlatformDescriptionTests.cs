/*
 * Runs the platform description part through its public entry points: V1Main.Factory builds
 * elements, FoundationMain.Factory builds XML documents, and validators and visitors check the
 * result. A document is first preloaded, which reads the schema version from the file's
 * schemaLocation, then read or validated against that schema. Reading reports bad values to a
 * validator and goes on; setting a bad value in code throws. The IsCompatible tests compare two
 * descriptions by platform, OS, ABI version and the value ranges of their abstract data types.
 */
using System;
using System.IO;
using System.Text;
using torneTec.Common.ContentTypes.PlatformDescription;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;
using torneTec.Common.ContentTypes.PlatformDescription.V1;
using torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation;
using Xunit;

namespace torneTec.Tests.P010
{
    /// <summary>
    /// Part 010 through its document, factories, validators and visitors, as a .pdesc tool uses them.
    /// The part keeps its validator and XML namespace in static state, so these tests run one at a time.
    /// </summary>
    [Collection("P010")]
    public class PlatformDescriptionTests
    {
        private const string Ns = "http://www.tornetec.com/xml/PlatformDescription/V1";

        /// <summary>
        /// Wraps body in a root element in the V1 namespace whose schemaLocation names schemaFile,
        /// so the caller picks the schema version the document claims.
        /// </summary>
        private static string Pdesc(string body, string schemaFile = "PlatformDescription_1-1-0.xsd")
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><PlatformDescription xmlns=\"" + Ns + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                   "xsi:schemaLocation=\"" + Ns + " " + schemaFile + "\">" + body + "</PlatformDescription>";
        }

        /// <summary>
        /// PreLoadXmlStream runs before ReadXmlStream, as every document in these tests needs, and
        /// each call gets its own stream over the same bytes.
        /// </summary>
        private static IPlatformDescriptionXmlDocument Load(string xml, out IPlatformDescription root)
        {
            var document = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument();
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            document.PreLoadXmlStream(new MemoryStream(bytes));
            document.ReadXmlStream(new MemoryStream(bytes));
            root = document.RootElement as IPlatformDescription;
            return document;
        }

        /// <summary>
        /// Sets ShortName and TargetPlatform to the same text, so two descriptions built here
        /// differ only by platform and OS.
        /// </summary>
        private static IPlatformDescription Platform(string platform, TargetOsEnum os)
        {
            IPlatformDescription pd = V1Main.Factory.CreateRootElement();
            pd.ShortName = platform;
            pd.TargetPlatform = platform;
            pd.TargetOs = os;
            return pd;
        }

        [Fact]
        public void J1_WriteReadAndValidate_RoundTripsTheDescription()
        {
            IPlatformDescription pd = Platform("DS1007", TargetOsEnum.Linux64);
            pd.CStandardVersion = CStandardVersionEnum.C99;
            IAbstractDataType adt = pd.AbstractDataTypes.AddNew();
            adt.NativeType = "unsigned char";
            adt.Category = DataTypeCategoryEnum.UnsignedInteger;
            adt.NumberOfBits = 8;
            pd.CreateSpecialDataGroup().Name = "Board";
            pd.SpecialDataGroup.ChoiceItems.AddNewIntegerProperty().Value = "4";

            var writer = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument();
            writer.RootElement = pd;
            var output = new MemoryStream();
            // The document written from the objects is the input for the read that follows, so the
            // test covers both directions.
            writer.WriteXmlStream(output);
            string xml = Encoding.UTF8.GetString(output.ToArray());

            Load(xml, out IPlatformDescription read);
            // FoundationMain.Validator is the shared validator the read reports to; no errors and
            // no warnings are allowed.
            Assert.Equal(0u, FoundationMain.Validator.NumOfErrors + FoundationMain.Validator.NumOfWarnings);
            Assert.Contains("PlatformDescription_1-1-0.xsd", xml);
            Assert.Equal("DS1007", read.ShortName);
            Assert.Equal(TargetOsEnum.Linux64, read.TargetOs);
            Assert.Equal(CStandardVersionEnum.C99, read.CStandardVersion);
            Assert.Equal(8u, read.AbstractDataTypes[0].NumberOfBits);
            // An item's ParentElement is the collection it was added to, not the root.
            Assert.Same(read.AbstractDataTypes, read.AbstractDataTypes[0].ParentElement);
            Assert.Equal("4", ((IIntegerProperty)read.SpecialDataGroup.ChoiceItems[0]).Value);
        }

        [Fact]
        public void J2_FactoryCreatesByInterfaceAndByClassName()
        {
            IStringProperty property = V1Main.Factory.CreateInstanceOf<IStringProperty>();
            // Creating by class name takes the name as a further argument, and it becomes the
            // group's Name.
            ISpecialDataGroup group = (ISpecialDataGroup)V1Main.Factory.CreateInstanceOf("SpecialDataGroup", "Limits");

            Assert.IsType<StringProperty>(property);
            Assert.Equal("Limits", group.Name);
            Assert.IsType<PlatformDescription>(V1Main.Factory.CreateRootElement());
            // A name the factory has no class for throws instead of returning null.
            Assert.Throws<PlatformDescriptionArgumentOutOfRangeException>(() => V1Main.Factory.CreateInstanceOf("Board"));
        }

        [Fact]
        public void J3_RTLinuxMatchesLinuxButOtherPlatformsDoNot()
        {
            IPlatformDescription ds1007 = Platform("DS1007", TargetOsEnum.RTLinux64);

            // RTLinux64 is accepted where Linux64 is given as long as the platform is the same; a
            // different platform fails even with the same OS.
            Assert.True(ds1007.IsCompatible(Platform("DS1007", TargetOsEnum.Linux64)));
            Assert.False(ds1007.IsCompatible(Platform("DS1403", TargetOsEnum.Linux64)));
            Assert.True(ds1007.IsTargetDependent);
            // A fresh root element has no target set and is not target dependent.
            Assert.False(V1Main.Factory.CreateRootElement().IsTargetDependent);
        }

        [Fact]
        public void J4_SemanticRulesReportMissingPropertiesAndVisitorsCount()
        {
            // The first data type has a category and a bit count; the second has only a
            // description.
            Load(Pdesc("<AbstractDataTypes>" +
                       "<AbstractDataType><Category>SignedInteger</Category><NumberOfBits>16</NumberOfBits></AbstractDataType>" +
                       "<AbstractDataType><Description>empty</Description></AbstractDataType>" +
                       "</AbstractDataTypes>"), out IPlatformDescription pd);

            ISemanticValidator validator = FoundationMain.ValidatorFactory.CreateSemanticValidator();
            // The semantic validator runs as a visitor over the loaded tree.
            pd.AcceptVisitor((IVisitor)validator);
            string messages = validator.GetValidationMessages();

            Assert.Equal(2, FoundationMain.VisitorFactory.CreateCountElementsVisitor<IAbstractDataType>().Run(pd));
            // The two data types give four errors in all, each tagged with one of the rules R0001
            // to R0004.
            Assert.Equal(4u, validator.NumOfErrors);
            foreach (string rule in new[] { "[R0001]", "[R0002]", "[R0003]", "[R0004]" })
            {
                Assert.Contains(rule, messages);
            }
        }

        [Fact]
        public void Validation_FailsOnSchemaViolationsAndWritesTheLog()
        {
            string file = Path.GetTempFileName();
            string log = file + ".log";
            // The file has an OS value outside the enum and a non-numeric ABI version, two schema
            // violations.
            File.WriteAllText(file, Pdesc("<TargetOs>Amiga</TargetOs><AbiVersion>two</AbiVersion>"));
            try
            {
                var document = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument(file);
                document.PreLoadXmlFile();

                // ValidateXmlFile returns false and writes its messages to the log, which names
                // the rejected value.
                Assert.False(document.ValidateXmlFile(log));
                Assert.Equal(2u, document.Validator.NumOfErrors);
                Assert.Contains("Amiga", File.ReadAllText(log));
            }
            finally
            {
                // GetTempFileName already created the file, so it and the log are removed even
                // when an assertion fails.
                File.Delete(file);
                File.Delete(log);
            }
        }

        [Fact]
        public void PreLoad_TakesTheSchemaVersionOfTheFile()
        {
            // C/C++ standard versions came with format 1.1.0; the 1.0.0 schema does not know them.
            string body = "<ShortName>X</ShortName><CStandardVersion>C90</CStandardVersion>";
            var old = FoundationMain.Factory.CreatePlatformDescriptionXmlDocument();
            byte[] bytes = Encoding.UTF8.GetBytes(Pdesc(body, "PlatformDescription_1-0-0.xsd"));
            old.PreLoadXmlStream(new MemoryStream(bytes));

            // The format version comes from the schema file named in the document.
            Assert.Equal("1.0.0", old.SchemaDescriptor.FormatVersion);
            // Without a log file the errors still make the result false.
            Assert.False(old.ValidateXmlStream(new MemoryStream(bytes), string.Empty));
            Assert.Equal(1u, old.Validator.NumOfErrors);
            Assert.Contains("invalid child element 'CStandardVersion'", old.Validator.GetValidationMessages());
            // The same body under the default 1.1.0 schema loads, and the C standard version is
            // read.
            Load(Pdesc(body), out IPlatformDescription current);
            Assert.Equal(CStandardVersionEnum.C90, current.CStandardVersion);
        }

        [Fact]
        public void Read_UnknownEnumValueIsReportedAndLeftUnset()
        {
            var document = Load(Pdesc("<ShortName>X</ShortName><TargetOs>Amiga</TargetOs><InstructionSet>X86</InstructionSet>"), out IPlatformDescription pd);

            // The unknown OS value leaves TargetOs unset, while reading goes on and still reads
            // the InstructionSet after it.
            Assert.False(pd.HasTargetOs);
            Assert.Equal(InstructionSetEnum.X86, pd.InstructionSet);
            Assert.Contains("Invalid value for enum property PlatformDescription.TargetOs: Amiga", document.Validator.GetValidationMessages());
            // Reading an unset property throws instead of returning a default.
            Assert.Throws<PlatformDescriptionPropertyValueNotSetException>(() => pd.TargetOs);
        }

        [Fact]
        public void AbiVersion_InvalidValueIsFatalOutsideReading()
        {
            IPlatformDescription pd = V1Main.Factory.CreateRootElement();

            // A value that reading would only report throws at once when it is set in code.
            Assert.Throws<FatalValidationEventException>(() => pd.AbiVersion = "two");
        }

        [Fact]
        public void IsCompatible_ComparesAbiVersionsAndDataTypeRanges()
        {
            IPlatformDescription container = Platform("DS1007", TargetOsEnum.Linux64);
            IPlatformDescription target = Platform("DS1007", TargetOsEnum.Linux64);
            IAbstractDataType needed = container.AbstractDataTypes.AddNew();
            needed.Category = DataTypeCategoryEnum.SignedInteger;
            needed.NumberOfBits = 8;
            needed.Min = "-128";
            IAbstractDataType offered = target.AbstractDataTypes.AddNew();
            offered.Category = DataTypeCategoryEnum.SignedInteger;
            offered.NumberOfBits = 8;
            offered.Min = "-127";

            // The container needs -128, but the target's range starts at -127, so the target does
            // not cover it; in reverse, -127 lies inside the container's range from -128, which
            // makes a.IsCompatible(b) true only where b's range covers a's.
            Assert.False(container.IsCompatible(target));
            Assert.True(target.IsCompatible(container));
        }

        [Fact]
        public void IsCompatible_FractionalRangesDoNotDependOnTheCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so range texts with a point must
            // still be read the same way.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                IAbstractDataType needed = Platform("DS1007", TargetOsEnum.Linux64).AbstractDataTypes.AddNew();
                needed.Min = "0.5";
                needed.Max = "1.5";
                IAbstractDataType offered = Platform("DS1007", TargetOsEnum.Linux64).AbstractDataTypes.AddNew();
                offered.Min = "0.25";
                offered.Max = "10";

                // 0.5..1.5 lies inside 0.25..10.
                Assert.True(needed.IsCompatible(offered));
            }
            finally
            {
                // The thread's culture is restored even when the assertion fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void IsCompatible_BrokenAbiVersionOfTheOtherSideThrowsWithTheResourceText()
        {
            IPlatformDescription first = Platform("DS1007", TargetOsEnum.Linux64);
            first.AbiVersion = "1.0";
            var other = new PlatformDescription();
            // Facet checking is turned off only while the invalid ABI version is set on other, and
            // back on in finally, since the flag is static.
            DomainClassUtilities.DisableFacetChecking = true;
            try
            {
                other.AbiVersion = "one";
            }
            finally
            {
                DomainClassUtilities.DisableFacetChecking = false;
            }

            // The other side's invalid ABI version surfaces as a plain Exception carrying the
            // resource text.
            var ex = Assert.Throws<Exception>(() => first.IsCompatible(other));
            Assert.Equal("The passed PlatformDescription-ABI-Version argument is invalid.", ex.Message);
        }
    }
}
