/*
 * Holds the target-side description of one base type, filled property by property from the XML
 * children of its type node. The constructor sets neutral defaults. ImportXmlNode is called once
 * per child node and overwrites only the property that the node's first attribute names, so later
 * nodes override earlier ones with the same name.
 */
using torneTec.Veos.Common.Libraries.VeosCore.Tools;
using torneTec.Veos.Common.Libraries.VeosTypes;
using System;
using System.Xml;

namespace torneTec.Veos.Common.Libraries.VeosCore.Internal
{
    internal class TargetBaseType : ITargetBaseType
    {
        #region Constructors
        public TargetBaseType(BaseType type)
        {
            Type = type;
            Description = String.Empty;
            NumberOfBits = 0;
            CodedType = String.Empty;
            Min = 0.0;
            Max = 0.0;
            // Byte.MaxValue cast to the enum is the marker for "not set" here. ImportXmlNode
            // writes the same marker when a value cannot be parsed.
            Alignment = (Alignment)Byte.MaxValue;
            ByteOrder = (ByteOrder)Byte.MaxValue;
            AtomicAccess = false;
        }
        #endregion

        #region ITargetBaseType
        public BaseType Type { get; private set; }

        public string Description { get; private set; }

        public uint NumberOfBits { get; private set; }

        public string CodedType { get; private set; }

        public double Min { get; private set; }

        public double Max { get; private set; }

        public Alignment Alignment { get; private set; }

        public ByteOrder ByteOrder { get; private set; }

        public bool AtomicAccess { get; private set; }
        #endregion

        #region Import from XML
        internal bool ImportXmlNode(XmlNode node)
        {
            // Only nodes named ddProperty, in any letter case, with an attribute collection are
            // looked at. All other nodes fall through untouched.
            if (string.Equals(node.Name, "ddProperty", StringComparison.InvariantCultureIgnoreCase) && node.Attributes != null)
            {
                // The property is picked by the first attribute's value, whatever that attribute
                // is called, and the comparison is case-sensitive.
                switch (node.Attributes[0].Value)
                {
                    case "Description":
                        Description = node.InnerText;
                        break;
                    case "NumberOfBits":
                        // The number is parsed with en-US rules. Text that is not an unsigned
                        // integer throws, and the exception leaves this method.
                        NumberOfBits = SimulatorUtilities.ConvertToUInt32(node.InnerText);
                        break;
                    case "CodedType":
                        CodedType = node.InnerText;
                        break;
                    case "Min": //also possible: {Double.NegativeInfinity, Double.PositiveInfinity}
                        // An OverflowException is replaced by the most negative finite double, and
                        // any other parse failure propagates.
                        try { Min = SimulatorUtilities.ConvertToDouble(node.InnerText); }
                        catch (OverflowException) { Min = Double.MinValue; }
                        break;
                    case "Max": //also possible: {Double.NegativeInfinity, Double.PositiveInfinity}
                        try { Max = SimulatorUtilities.ConvertToDouble(node.InnerText); }
                        catch (OverflowException) { Max = Double.MaxValue; }
                        break;
                    case "Alignment":
                        Alignment minAlignment;
                        // Parsing ignores case, and Enum.TryParse also accepts a numeric string
                        // even if no member has that value.
                        if (Enum.TryParse(node.InnerText, true, out minAlignment))
                            Alignment = minAlignment;
                        else Alignment = (Alignment)Byte.MaxValue;
                        break;
                    case "ByteOrder":
                        ByteOrder byteOrder;
                        // Underscores are removed before the case-insensitive parse, so
                        // "Big_Endian" becomes "bigendian" and would match a member named
                        // BigEndian.
                        var byteOrderString = node.InnerText.Replace("_", string.Empty).ToLowerInvariant();
                        if (Enum.TryParse(byteOrderString, true, out byteOrder))
                            ByteOrder = byteOrder;
                        else ByteOrder = (ByteOrder)Byte.MaxValue;
                        break;
                    case "AtomicAccess":
                        // Only the text "on", in any case, enables the flag. "true", "1" or an
                        // empty value leave it false.
                        AtomicAccess = false;
                        if (string.Equals(node.InnerText, "on", StringComparison.InvariantCultureIgnoreCase))
                            AtomicAccess = true;
                        break;
                }
            }

            // Unknown property names and non-ddProperty nodes are skipped rather than rejected;
            // parse failures surface as exceptions, not through this result.
            return true;
        }
        #endregion
    }
}
