using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace torneTec.Common.AddressOffsetCalculator
{
    /// <summary>
    /// Lays out structures in memory as the compiler of a hardware module does: each member at the next
    /// offset that is a multiple of its alignment, a structure aligned to its strictest member and its size
    /// padded to a multiple of that alignment. Sizes and alignments of the data types come from the
    /// module's configuration file:
    /// <code>
    /// &lt;HardwareModule Name="..."&gt;
    ///   &lt;DataTypes&gt;
    ///     &lt;DataType Name="Float64" Size="8" Alignment="4"/&gt;
    ///   &lt;/DataTypes&gt;
    /// &lt;/HardwareModule&gt;
    /// </code>
    /// A data type the file does not name keeps its natural size, aligned to that size.
    /// </summary>
    public class AddressOffsetCalculator
    {
        /// <summary>
        /// Creates a calculator with the data type layout of a hardware module's configuration file.
        /// </summary>
        /// <param name="configFile">Path to the configuration file (*.xml).</param>
        public AddressOffsetCalculator(string configFile)
        {
            XmlDocument document = new();
            document.Load(configFile);

            foreach (XmlElement node in document.SelectNodes("/*/DataTypes/DataType"))
            {
                if (!Enum.TryParse(node.GetAttribute("Name"), out DataType dataType) || dataType == DataType.Structure)
                {
                    throw new InvalidDataException($"Unknown data type \"{node.GetAttribute("Name")}\" in configuration file '{configFile}'.");
                }

                uint size = ReadNumber(node, "Size", this.layouts[dataType].Size, configFile);
                uint alignment = ReadNumber(node, "Alignment", size, configFile);
                this.layouts[dataType] = (size, Math.Max(alignment, 1));
            }
        }

        /// <summary>
        /// Sets offset and size of every child of <paramref name="element"/>, of their children in turn,
        /// and of <paramref name="element"/> itself.
        /// </summary>
        public void CalculateOffsets(Element element)
        {
            uint itemSize;
            uint alignment = 1;

            if (element.DataType == DataType.Structure)
            {
                uint offset = 0;
                foreach (Element child in element.Children)
                {
                    CalculateOffsets(child);
                    child.Offset = Align(offset, child.Alignment);
                    offset = child.Offset + child.Size;
                    alignment = Math.Max(alignment, child.Alignment);
                }

                itemSize = Align(offset, alignment);
            }
            else
            {
                (itemSize, alignment) = this.layouts[element.DataType];
            }

            element.Alignment = alignment;
            element.Size = itemSize * element.ArraySize;
        }

        private static uint Align(uint offset, uint alignment)
        {
            return (offset + alignment - 1) / alignment * alignment;
        }

        private static uint ReadNumber(XmlElement node, string attribute, uint defaultValue, string configFile)
        {
            string text = node.GetAttribute(attribute);
            if (text.Length == 0)
            {
                return defaultValue;
            }

            if (!uint.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out uint value))
            {
                throw new InvalidDataException($"Invalid {attribute} \"{text}\" of data type \"{node.GetAttribute("Name")}\" in configuration file '{configFile}'.");
            }

            return value;
        }

        /// <summary>
        /// Size and alignment in bytes of one item of each data type.
        /// </summary>
        private readonly Dictionary<DataType, (uint Size, uint Alignment)> layouts = new()
        {
            { DataType.Int8, (1, 1) },
            { DataType.UInt8, (1, 1) },
            { DataType.String, (1, 1) },
            { DataType.Int16, (2, 2) },
            { DataType.UInt16, (2, 2) },
            { DataType.Int32, (4, 4) },
            { DataType.UInt32, (4, 4) },
            { DataType.Float32, (4, 4) },
            { DataType.Void32, (4, 4) },
            { DataType.Int64, (8, 8) },
            { DataType.UInt64, (8, 8) },
            { DataType.Float64, (8, 8) },
        };
    }
}
