/*
 * Reads a normalized map (mapx) file into linker memory sections keyed by section name. Parse
 * reports the read, validates the XML against the schema held in the resources while deserializing
 * it, and then turns each section's hex start address and size into a PostBuildMemorySection.
 * Problems are reported section by section, so every bad address and duplicate name gets its own
 * message before a single exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Schema;
using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
using torneTec.Veos.Components.VariableDescriptionHandler.Properties;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.VeosCore.XmlValidation;
using System.IO;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    internal sealed class MapxReader
    {
        public IReadOnlyDictionary<string, IPostBuildMemorySection> Parse(MapxFile mapxFile)
        {
            new ReadingMapxFileMessage().Submit();
            var mapxXmlDocument = ParseValidatedXmlFile(mapxFile);

            return ReadLinkerSections(mapxXmlDocument, mapxFile.FullPath);
        }

        private static NormalizedMapFile ParseValidatedXmlFile(MapxFile mapxFile)
        {
            XmlSchema schema;
            using (TextReader textReader = new StringReader(Resources.DsNormalizedMapFile))
            {
                // The ?? turns a null schema result into an InvalidOperationException.
                schema = XmlSchema.Read(textReader, null) ?? throw new InvalidOperationException("Could not read schema.");
            }

            var schemaSet = new XmlSchemaSet();
            schemaSet.Add(schema);
            var reader = XmlReadingValidator.CreateNew(mapxFile.FullPath, schemaSet);
            return reader.DeserializeValidated<NormalizedMapFile>();
        }

        private static IReadOnlyDictionary<string, IPostBuildMemorySection> ReadLinkerSections(NormalizedMapFile mapxXmlDocument,
                                                                                               string filePath)
        {
            var memorySections = new Dictionary<string, IPostBuildMemorySection>();
            var noErrors = true;

            // A document without Sections yields an empty dictionary, not an error.
            var sections = mapxXmlDocument.Sections ?? [];
            foreach (var section in sections)
            {
                if (!TryParseAddress(section.StartAddress, out var startAddress))
                {
                    new CouldNotParseLinkerSectionMessage("start address", section.Name, section.StartAddress).Submit();
                    noErrors = false;
                }

                if (!TryParseAddress(section.Size, out var size))
                {
                    new CouldNotParseLinkerSectionMessage("size", section.Name, section.Size).Submit();
                    noErrors = false;
                }

                // Checking before Add keeps a repeated name from throwing inside Dictionary.Add.
                // The earlier section with that name keeps the entry.
                if (memorySections.ContainsKey(section.Name))
                {
                    new LinkerSectionNotUniqueMessage(section.Name).Submit();
                    noErrors = false;
                }

                // noErrors is never reset, so after the first problem no further sections are
                // added. The method throws in that case anyway.
                if (noErrors)
                {
                    memorySections.Add(section.Name, new PostBuildMemorySection(section.Name, startAddress, size));
                }
            }

            if (!noErrors)
            {
                // The text of the submitted message becomes the exception message.
                var e = new ParsingMapxFileFailedMessage(filePath).Submit().MessageText;
                throw new VariableDescriptionHandlerException(e);
            }

            return memorySections;
        }

        private static bool TryParseAddress(string input, out uint address)
        {
            // Null, empty or blank input fails with address 0.
            if (string.IsNullOrWhiteSpace(input))
            {
                address = 0;
                return false;
            }

            // NumberStyles.HexNumber rejects a 0x prefix, so a leading one is removed first.
            if (input.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                input = input.Substring(2);
            }

            // Parsed as hexadecimal into a uint: "0x1A00" and "1A00" both give 6656. A value above
            // FFFFFFFF overflows, and the call returns false.
            return uint.TryParse(input,
                                 NumberStyles.HexNumber,
                                 CultureInfo.InvariantCulture,
                                 out address);
        }
    }
}
