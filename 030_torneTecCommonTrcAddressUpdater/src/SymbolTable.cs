/*
 * Reads an XML map file into three lookups: section names with start address and size, symbol
 * names defined exactly once with their address, and names defined more than once. Import loads
 * the document, then fills sections and symbols in that order. Each attribute is read by a helper
 * that throws TrcAddressUpdaterException when the attribute is missing or is not a valid
 * hexadecimal number, so one bad node aborts the whole import. The filled collections are exposed
 * read-only for address lookups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using torneTec.Common.TrcAddressUpdater.Properties;

namespace torneTec.Common.TrcAddressUpdater
{
    using SymbolDictionary = Dictionary<string, UInt32>;

    /// <summary>
    /// Class for storing the symbol table.
    /// </summary>
    internal sealed class SymbolTable
    {
        /// <summary>
        /// Returns unique symbol table entries.
        /// </summary>
        public IReadOnlyDictionary<string, UInt32> Symbols => symbols;
        /// <summary>
        /// Returns multiple defined symbol table entries.
        /// </summary>
        public ISet<string> MultipleDefinedSymbols => multipleDefinedSymbols;
        /// <summary>
        /// Returns the sections.
        /// </summary>
        public IReadOnlyDictionary<string, Section> Sections => sections;

        /// <summary>
        /// Imports a symbol table from an <c>*.mapx*</c> file.
        /// </summary>
        /// <param name="symbolTableFilePath">Absolute path to the file that should be imported.</param>
        internal void Import(string symbolTableFilePath)
        {
            XmlDocument document = new();
            document.Load(symbolTableFilePath);

            // Sections are read before symbols, so an error in a section node stops the import
            // before any symbol is added.
            ImportSections(document);
            ImportSymbols(document);
        }

        /// <summary>
        /// Holds only names seen exactly once so far; a later duplicate moves the name into
        /// multipleDefinedSymbols.
        /// </summary>
        private readonly SymbolDictionary symbols = new();
        private readonly HashSet<string> multipleDefinedSymbols = new();

        private readonly Dictionary<string, Section> sections = new();

        public sealed class Section
        {
            public UInt32 StartAddress { get; set; }

            public UInt32 Size { get; set; }
        }

        private static string GetSectionName(XmlNode sectionNode)
        {
            // The XPath "@Name" selects the attribute node itself. InnerText is its value, trimmed
            // so that surrounding whitespace does not create distinct keys.
            var nameNode = sectionNode.SelectSingleNode("@Name");
            if (nameNode == null)
            {
                throw new TrcAddressUpdaterException(Resources.CouldNotFindSectionName);
            }

            return nameNode.InnerText.Trim();
        }

        private static UInt32 GetSectionStartAddress(XmlNode sectionNode, string sectionName)
        {
            var startAddressNode = sectionNode.SelectSingleNode("@StartAddress");

            if (startAddressNode == null)
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotFindStartAddress,
                    sectionName));
            }

            // For example, "0x8000" is reduced to "8000" and parsed as 32768; a value above
            // 0xFFFFFFFF fails the parse and throws here.
            if (!TryParseUIntHex(startAddressNode.InnerText, out UInt32 startAddress))
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotParseStartAddress,
                    sectionName,
                    startAddressNode.InnerText));
            }

            return startAddress;
        }

        private static UInt32 GetSectionSize(XmlNode sectionNode, string sectionName)
        {
            var sizeNode = sectionNode.SelectSingleNode("@Size");

            if (sizeNode == null)
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotFindSize,
                    sectionName));
            }

            if (!TryParseUIntHex(sizeNode.InnerText, out UInt32 size))
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotParseSize,
                    sectionName,
                    sizeNode.InnerText));
            }

            return size;
        }

        private static UInt32 GetSymbolAddress(XmlNode symbolNode, string symbolName)
        {
            var addressNode = symbolNode.SelectSingleNode("@Address");

            if (addressNode == null)
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotFindAddress,
                    symbolName));
            }

            // Symbol addresses use the same hex parsing as section values, so an address written
            // without the "0x" prefix is also accepted.
            if (!TryParseUIntHex(addressNode.InnerText, out UInt32 address))
            {
                throw new TrcAddressUpdaterException(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.CouldNotParseAddress,
                    symbolName,
                    addressNode.InnerText));
            }

            return address;
        }

        private static string GetSymbolName(XmlNode symbolNode)
        {
            var nameNode = symbolNode.SelectSingleNode("@Name");
            if (nameNode == null)
            {
                throw new TrcAddressUpdaterException(Resources.CouldNotFindSymbolName);
            }

            return nameNode.InnerText.Trim();
        }

        /// <summary>
        /// Replace removes every "0x" occurrence, not only a leading one. HexNumber allows
        /// surrounding whitespace but no sign or prefix, so an uppercase "0X" or an empty string
        /// makes this return false.
        /// </summary>
        private static bool TryParseUIntHex(string @string, out UInt32 number)
        {
            return UInt32.TryParse(@string.Replace("0x", string.Empty), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number);
        }

        private void ImportSections(XmlNode document)
        {
            XmlNodeList? sectionNodes = document.SelectNodes("/NormalizedMapFile/Sections/Section");
            if (sectionNodes == null)
            {
                // this can be the case because a MapX file can have no sections defined
                // this is not an issue
                Console.WriteLine(Resources.CouldNotFindSectionsInMapxFile);
                return;
            }

            // Each Section node must carry Name, StartAddress and Size attributes; the first
            // missing or unparsable one throws.
            foreach (XmlNode sectionNode in sectionNodes)
            {
                var sectionName = GetSectionName(sectionNode);
                var section = new Section
                {
                    StartAddress = GetSectionStartAddress(sectionNode, sectionName),
                    Size = GetSectionSize(sectionNode, sectionName)
                };

                // Dictionary.Add throws ArgumentException when two sections share a name, unlike
                // duplicate symbols, which are tolerated below.
                sections.Add(sectionName, section);
            }
        }

        private void ImportSymbols(XmlNode document)
        {
            XmlNodeList? symbolNodes = document.SelectNodes("/NormalizedMapFile/Symbols/Symbol");
            if (symbolNodes == null)
            {
                // A missing symbol list is fatal, whereas a missing section list only prints a
                // message.
                throw new TrcAddressUpdaterException(Resources.CouldNotFindSymbolsInMapxFile);
            }

            foreach (XmlNode symbolNode in symbolNodes)
            {
                var symbolName = GetSymbolName(symbolNode);
                // The address is parsed before the duplicate check, so a malformed address throws
                // even for a name already known to be duplicated.
                UInt32 symbolAddress = GetSymbolAddress(symbolNode, symbolName);

                // For a name occurring three times: the first occurrence is added to symbols, the
                // second moves it to the multiple set and removes it from symbols, and the third
                // is skipped here. Symbols therefore never holds a name that is also in
                // MultipleDefinedSymbols.
                if (multipleDefinedSymbols.Contains(symbolName))
                {
                    continue;
                }
                else if (symbols.ContainsKey(symbolName))
                {
                    multipleDefinedSymbols.Add(symbolName);
                    // Removing the first address keeps an ambiguous name out of Symbols, so a
                    // lookup can only hit a unique definition.
                    symbols.Remove(symbolName);
                }
                else
                {
                    symbols.Add(symbolName, symbolAddress);
                }
            }
        }
    }
}
