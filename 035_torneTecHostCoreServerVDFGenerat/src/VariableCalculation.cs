/*
 * Loads target type tables from XML resources embedded in the assembly and turns them into
 * TargetType objects keyed by kind. GetFromResources resolves a short name under the namespace
 * prefix and parses it. ImportTargetTypeInfo then walks the document: the TargetConfig node, its
 * BaseTypes child, and one child per base type whose properties are read from named sub-nodes.
 * Unknown type names and property names are skipped, while unknown byte-order or atomic-access
 * values throw.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace torneTec.HostCoreServer.VDFGenerator
{
  internal static class VariableCalculation
  {
    #region Internal Methods

    /// <summary>
    /// Example: 'TargetConfig4DS1403.xml' is read from the manifest resource
    /// 'torneTec.HostCoreServer.VDFGenerator.TargetConfig4DS1403.xml'. A missing resource reports a
    /// message and throws NullReferenceException, and malformed XML throws from Load.
    /// </summary>
    internal static XmlDocument GetFromResources(string resourceName)
    {
      using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.HostCoreServer.VDFGenerator." + resourceName))
      {
        if (resourceStream != null)
        {
          XmlDocument doc = new XmlDocument();
          doc.Load(resourceStream);
          return doc;
        }
        else
        {
          VDFDocumentHelper.SubmitMessage("NullValueError", "stream");
          throw new System.NullReferenceException();
        }
      }
    }

    internal static Dictionary<TargetTypeKind, TargetType> ImportTargetTypeInfo(XmlDocument document)
    {
      Dictionary<TargetTypeKind, TargetType> targetTypeMap = new Dictionary<TargetTypeKind, TargetType>();

      // The search covers only the document's direct children, so the root element itself must
      // carry name='TargetConfig'. At each level only the first match is used.
      XmlNode targetConfig = FindChildNodeByAttribute(document, "name", "TargetConfig");
      if (targetConfig == null)
      {
        throw new System.Exception("Child node for TargetConfig not found");
      }

      XmlNode baseTypes = FindChildNodeByAttribute(targetConfig, "name", "BaseTypes");
      if (baseTypes == null)
      {
        throw new System.Exception("Child node for BaseTypes not found");
      }

      targetTypeMap.Clear();

      foreach (XmlNode node in baseTypes.ChildNodes)
      {
        // Type nodes are identified by a lowercase 'name' attribute. Text, comment and other
        // non-element children have no attributes, so they yield empty text and are skipped here.
        var typeName = GetAttributeValue(node, "name");

        if (string.IsNullOrEmpty(typeName) || !ConvertToTargetType(typeName, out TargetTypeKind type))
        {
          continue;
        }

        var targetType = new TargetType(type);
        foreach (XmlNode subNode in node.ChildNodes)
        {
          // Property nodes use a capitalised 'Name' attribute. XML attribute names are
          // case-sensitive, so a property node carrying 'name' instead is not recognised and is
          // ignored.
          var subNodeName = GetAttributeValue(subNode, "Name");

          switch (subNodeName)
          {
            case "Description":
              // Each property's value is the text of the node's first child; for example, a
              // NumberOfBits node whose text is 32 yields 32.
              targetType.Description = subNode.FirstChild.Value;
              break;

            case "NumberOfBits":
              // Convert.ToByte throws FormatException for non-numeric text and OverflowException
              // for values above 255.
              targetType.NumberOfBits = System.Convert.ToByte(subNode.FirstChild.Value);
              break;

            case "Min":
              targetType.Min = subNode.FirstChild.Value;
              break;

            case "Max":
              targetType.Max = subNode.FirstChild.Value;
              break;

            case "Alignment":
              var value = subNode.FirstChild.Value;
              switch (value)
              {
                // Auto leaves Alignment as it already is, while any unrecognised text sets Auto
                // explicitly.
                case "Auto":
                  break;

                case "OneByte":
                  targetType.Alignment = TargetAlignment.OneByte;
                  break;

                case "TwoBytes":
                  targetType.Alignment = TargetAlignment.TwoBytes;
                  break;

                case "FourBytes":
                  targetType.Alignment = TargetAlignment.FourBytes;
                  break;

                case "EightBytes":
                  targetType.Alignment = TargetAlignment.EightBytes;
                  break;

                case "SixteenBytes":
                  targetType.Alignment = TargetAlignment.SixteenBytes;
                  break;

                default:
                  targetType.Alignment = TargetAlignment.Auto;
                  break;
              }
              break;

            case "ByteOrder":
              value = subNode.FirstChild.Value;
              switch (value)
              {
                case "MSB_FIRST":
                  targetType.ByteOrder = TargetByteOrder.MsbFirst;
                  break;

                case "MSB_LAST":
                  targetType.ByteOrder = TargetByteOrder.MsbLast;
                  break;

                case "MSW_FIRST_MSB_LAST":
                  targetType.ByteOrder = TargetByteOrder.MswFirstMsbLast;
                  break;

                case "MSW_LAST_MSB_FIRST":
                  targetType.ByteOrder = TargetByteOrder.MswLastMsbFirst;
                  break;

                default:
                  // Unlike Alignment, an unknown byte order aborts the whole import.
                  throw new System.Exception("Value for XML node not supported.");
              }
              break;

            // Only validated; the on/off value is not stored on the TargetType.
            case "AtomicAccess":
              value = subNode.FirstChild.Value;
              if (value != "on" && value != "off")
              {
                throw new System.Exception("Value for XML node not supported.");
              }
              break;
          }
        }

        // A repeated type name replaces the earlier entry, so the last node of a kind wins.
        targetTypeMap[targetType.TypeKind] = targetType;
      }

      return targetTypeMap;
    }

    #endregion Internal Methods

    #region Private Methods

    /// <summary>
    /// Returns false for unrecognised names. typeKind is still assigned Int8 because out parameters
    /// must be set, and the caller ignores it on false.
    /// </summary>
    private static bool ConvertToTargetType(string typeName, out TargetTypeKind typeKind)
    {
      switch (typeName)
      {
        case ("Int8"):
          typeKind = TargetTypeKind.Int8;
          break;

        case ("UInt8"):
          typeKind = TargetTypeKind.UInt8;
          break;

        case ("Int16"):
          typeKind = TargetTypeKind.Int16;
          break;

        case ("UInt16"):
          typeKind = TargetTypeKind.UInt16;
          break;

        case ("Int32"):
          typeKind = TargetTypeKind.Int32;
          break;

        case ("UInt32"):
          typeKind = TargetTypeKind.UInt32;
          break;

        case ("Int64"):
          typeKind = TargetTypeKind.Int64;
          break;

        case ("UInt64"):
          typeKind = TargetTypeKind.UInt64;
          break;

        case ("Float32"):
          typeKind = TargetTypeKind.Float32;
          break;

        case ("Float64"):
          typeKind = TargetTypeKind.Float64;
          break;

        case ("Bool"):
          typeKind = TargetTypeKind.Bool;
          break;

        case ("Struct"):
          typeKind = TargetTypeKind.Struct;
          break;

        case ("Pointer16"):
          typeKind = TargetTypeKind.Pointer16;
          break;

        case ("Pointer32"):
          typeKind = TargetTypeKind.Pointer32;
          break;

        case ("Pointer64"):
          typeKind = TargetTypeKind.Pointer64;
          break;

        default:
          typeKind = TargetTypeKind.Int8;
          return false;
      }
      return true;
    }

    private static string GetAttributeValue(XmlNode node, string attributeName)
    {
      // XmlNode.Attributes is null for non-element nodes. Both that case and a missing attribute
      // give empty text.
      XmlAttribute attribute = node.Attributes?[attributeName];
      return (null != attribute) ? attribute.Value : string.Empty;
    }

    /// <summary>
    /// Checks direct children only, not deeper descendants, and returns the first child whose
    /// attribute matches exactly, in letter case too.
    /// </summary>
    private static XmlNode FindChildNodeByAttribute(XmlNode node, string attributeName, string attributeValue)
    {
      if (!node.HasChildNodes)
      {
        return null;
      }

      foreach (XmlNode child in node.ChildNodes)
      {
        if (GetAttributeValue(child, attributeName) == attributeValue)
        {
          return child;
        }
      }
      return null;
    }

    #endregion Private Methods
  }
}
