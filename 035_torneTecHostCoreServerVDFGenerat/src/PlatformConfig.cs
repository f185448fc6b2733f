/*
 * Builds the data-type profile of one target platform. The constructor loads that platform's
 * embedded XML type table, derives one common byte order and the alignment for each size from it,
 * and marks which host CLR types the target can represent. Two maps drive this: one from host type
 * to target kind, and one from host type to a support flag that ConfigureSupportedTypes fills from
 * the loaded table. Construction throws for any platform other than the two handled ones, when the
 * resource is missing, or when the supported types disagree on byte order. After construction, the
 * lookup methods only read the loaded table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace torneTec.HostCoreServer.VDFGenerator
{
  internal sealed class PlatformConfig : IPlatformConfig
  {
    #region Public Fields

    /// <summary>
    /// IP address of the Default-IP-setup block of the target platform.
    /// </summary>
    public string IpAddress { get; set; } = "";

    /// <summary>
    /// Port number of the XCPoIP protocol of the target platform.
    /// </summary>
    public string XcpServicePort { get; set; } = "";

    #endregion Public Fields

    #region Private Fields

    /// <summary>
    /// Filled by ReadTargetTypes from the XML and keyed by target kind, so each kind appears at
    /// most once. Every alignment, byte-order and support query reads from it, so it must be loaded
    /// before any Configure step runs.
    /// </summary>
    private Dictionary<TargetTypeKind, TargetType> targetTypeMap = null;

    /// <summary>
    /// Every host type starts as true; ConfigureSupportedTypes later overwrites each entry that has
    /// a target mapping.
    /// </summary>
    private Dictionary<Type, bool> hostTypeMap = null;

    /// <summary>
    /// typeof(Enum) stands for enums of the default underlying type, Int32.
    /// </summary>
    private Dictionary<Type, TargetTypeKind> hostToTargetTypeMap = null;

    #endregion Private Fields

    #region Internal Constructors

    internal PlatformConfig(VDFPlatform platform)
    {
      PlatformType = platform;

      // Both host maps must exist before ConfigurePlatform, because ConfigureSupportedTypes walks
      // hostToTargetTypeMap and writes into hostTypeMap.
      InitHostTypeMap();
      InitHostToTargetTypeMap();

      ConfigurePlatform(platform);
    }

    #endregion Internal Constructors

    #region Public Methods

    /// <summary>
    /// Returns true only for host types listed in hostTypeMap whose flag stayed true after
    /// ConfigureSupportedTypes. Null and unlisted types such as string or decimal give false.
    /// </summary>
    public bool IsVariableDataTypeSupported(Type type)
    {
      if (type == null)
      {
        return false;
      }

      // An enum declared as 'enum E : byte' is checked as byte. typeof(Enum) itself is not an enum
      // type, so it skips this branch and is looked up directly in the map.
      if (type.IsEnum && type.IsValueType)
      {
        //
        // Enums are actually treated individually since one Enum is one data type.
        // Thus, the matching has to be done by the actual underlying type. Type Enum itself cannot be matched.
        // @see VDFAddressFactory.CI2ADVariable()
        //
        return IsVariableDataTypeSupported(type.GetEnumUnderlyingType());
      }

      return hostTypeMap.ContainsKey(type) && hostTypeMap[type];
    }

    public VDFPlatform PlatformType { get; }

    #endregion Public Methods

    #region Internal Methods

    /// <summary>
    /// Gives false when the kind has no entry in the loaded table. Otherwise the struct and
    /// description checks of the TargetType overload decide.
    /// </summary>
    internal bool IsTargetTypeSupported(TargetTypeKind targetTypeKind)
    {
      bool isSupported = false;

      if (targetTypeMap.ContainsKey(targetTypeKind))
      {
        TargetType targetType = targetTypeMap[targetTypeKind];
        isSupported = IsTargetTypeSupported(targetType);
      }
      return isSupported;
    }

    #endregion Internal Methods

    #region Private Methods

    /// <summary>
    /// ReadTargetTypes must run first because every later step reads targetTypeMap. Each Configure
    /// step assigns its property afresh rather than adding to a previous value.
    /// </summary>
    private void ConfigurePlatform(VDFPlatform platform)
    {
      ReadTargetTypes(platform);

      ConfigureByteOrder();
      ConfigureByteAlignment();
      ConfigureWordAlignment();
      ConfigureDoubleWordAlignment();
      ConfigureFloat32Alignment();
      ConfigureFloat64Alignment();

      ConfigureSupportedTypes();

      ConfigureMatrixDepositOrder();
    }

    #endregion Private Methods

    #region Private TargetType Handling

    private void InitHostTypeMap()
    {
      hostTypeMap = new Dictionary<Type, bool>(11)
      {
        { typeof(bool), true},
        { typeof(sbyte), true },
        { typeof(short), true },
        { typeof(int), true },
        { typeof(long), true },
        { typeof(byte), true },
        { typeof(ushort), true },
        { typeof(uint), true },
        { typeof(ulong), true },
        { typeof(float), true },
        { typeof(double), true },
        { typeof(Enum), true }
      };
    }

    private void InitHostToTargetTypeMap()
    {
      hostToTargetTypeMap = new Dictionary<Type, TargetTypeKind>(11)
      {
        { typeof(bool), TargetTypeKind.UInt8 },
        { typeof(sbyte), TargetTypeKind.Int8 },
        { typeof(short), TargetTypeKind.Int16 },
        { typeof(int), TargetTypeKind.Int32 },
        { typeof(long), TargetTypeKind.Int64 },
        { typeof(byte), TargetTypeKind.UInt8 },
        { typeof(ushort), TargetTypeKind.UInt16 },
        { typeof(uint), TargetTypeKind.UInt32 },
        { typeof(ulong), TargetTypeKind.UInt64 },
        { typeof(float), TargetTypeKind.Float32 },
        { typeof(double), TargetTypeKind.Float64 },
        { typeof(Enum), TargetTypeKind.Int32 }
      };
    }

    private void ReadTargetTypes(VDFPlatform platform)
    {
      // Only these two platforms have a bundled table. Any other value reports a message and
      // throws before any resource is looked up.
      if ((VDFPlatform.ScalexioOrLater != platform) && (VDFPlatform.DS1401_DS1403_MicroLabBox != platform))
      {
        VDFDocumentHelper.SubmitMessage("NotImplementedError", "VDFPlatform", platform.ToString());
        throw new PlatformNotSupportedException();
      }

      XmlDocument document = null;

      switch (platform)
      {
        case VDFPlatform.ScalexioOrLater:
            document = VariableCalculation.GetFromResources("TargetConfig4Scalexio.xml");
          break;

        case VDFPlatform.DS1401_DS1403_MicroLabBox:
            document = VariableCalculation.GetFromResources("TargetConfig4DS1403.xml");
          break;
      }

      // either TargetConfig4Scalexio.xml or TargetConfig4DS1403.xml must always be available
      if (document == null)
      {
        VDFDocumentHelper.SubmitMessage("NullValueError", "doc");
        throw new NullReferenceException();
      }

      // Empties a previously loaded table before it is replaced. On first construction
      // targetTypeMap is still null, so the null-conditional skips the call.
      targetTypeMap?.Clear();

      targetTypeMap = VariableCalculation.ImportTargetTypeInfo(document);
    }

    internal VDFByteOrder ByteOrder { get; private set; }

    /// <summary>
    /// Derives one byte order shared by all supported target types and ignores types that fail
    /// IsTargetTypeSupported. The two word-swapped orders count as UNKNOWN. Example: MSB_LAST
    /// followed by MSB_LAST gives MSB_LAST, while MSB_FIRST followed by MSB_LAST resets to UNKNOWN,
    /// stops the scan and throws below.
    /// </summary>
    private void ConfigureByteOrder()
    {
      ByteOrder = VDFByteOrder.UNKNOWN;

      foreach (TargetType type in targetTypeMap.Values)
      {
        if (!IsTargetTypeSupported(type))
        {
          continue;
        }

        VDFByteOrder byteOrder;

        switch (type.ByteOrder)
        {
          case TargetByteOrder.MsbFirst:
            byteOrder = VDFByteOrder.MSB_FIRST;
            break;

          case TargetByteOrder.MsbLast:
            byteOrder = VDFByteOrder.MSB_LAST;
            break;

          case TargetByteOrder.MswLastMsbFirst:
            byteOrder = VDFByteOrder.UNKNOWN;
            break;

          case TargetByteOrder.MswFirstMsbLast:
            byteOrder = VDFByteOrder.UNKNOWN;
            break;

          default:
            byteOrder = VDFByteOrder.UNKNOWN;
            break;
        }

        // While the result is still UNKNOWN, the current type's order is adopted as it is. An
        // UNKNOWN type seen before any known one therefore does not end the scan.
        if (VDFByteOrder.UNKNOWN == ByteOrder)
        {
          ByteOrder = byteOrder;
        }
        else if (byteOrder != ByteOrder)
        {
          ByteOrder = VDFByteOrder.UNKNOWN;
          break;
        }
      }

      // An empty table, a table with no supported types, or a conflict all end here with UNKNOWN
      // and abort construction.
      if (VDFByteOrder.UNKNOWN == ByteOrder)
      {
        VDFDocumentHelper.SubmitMessage("NotImplementedError", "byte order", VDFByteOrder.UNKNOWN.ToString());
        throw new Exception();
      }
    }

    internal byte ByteAlignment { get; private set; }

    /// <summary>
    /// Takes the 8-bit alignment from UInt8, then from Int8, and keeps 1 when neither kind is in
    /// the table. The entry is used even if its description marks it not supported. Convert.ToByte
    /// throws OverflowException if the enum's numeric value exceeds 255. The word, double-word and
    /// float methods below follow the same pattern, with defaults of 2, 4, 4 and 8.
    /// </summary>
    private void ConfigureByteAlignment()
    {
      ByteAlignment = 1;

      if (targetTypeMap.ContainsKey(TargetTypeKind.UInt8))
      {
        ByteAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.UInt8].Alignment);
      }
      else if (targetTypeMap.ContainsKey(TargetTypeKind.Int8))
      {
        ByteAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.Int8].Alignment);
      }
    }

    internal byte WordAlignment { get; private set; }

    private void ConfigureWordAlignment()
    {
      WordAlignment = 2;

      if (targetTypeMap.ContainsKey(TargetTypeKind.UInt16))
      {
        WordAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.UInt16].Alignment);
      }
      else if (targetTypeMap.ContainsKey(TargetTypeKind.Int16))
      {
        WordAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.Int16].Alignment);
      }
    }

    internal byte DoubleWordAlignment { get; private set; }

    private void ConfigureDoubleWordAlignment()
    {
      DoubleWordAlignment = 4;

      if (targetTypeMap.ContainsKey(TargetTypeKind.UInt32))
      {
        DoubleWordAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.UInt32].Alignment);
      }
      else if (targetTypeMap.ContainsKey(TargetTypeKind.Int32))
      {
        DoubleWordAlignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.Int32].Alignment);
      }
    }

    internal byte Float32Alignment { get; private set; }

    private void ConfigureFloat32Alignment()
    {
      Float32Alignment = 4;

      if (targetTypeMap.ContainsKey(TargetTypeKind.Float32))
      {
        Float32Alignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.Float32].Alignment);
      }
    }

    internal byte Float64Alignment { get; private set; }

    private void ConfigureFloat64Alignment()
    {
      Float64Alignment = 8;

      if (targetTypeMap.ContainsKey(TargetTypeKind.Float64))
      {
        Float64Alignment = Convert.ToByte((uint)targetTypeMap[TargetTypeKind.Float64].Alignment);
      }
    }

    /// <summary>
    /// Like GetMinValue and GetMaxValue, this relies on LookUpTargetType, which throws for host
    /// types that have no loaded target entry.
    /// </summary>
    private byte GetNumberOfBits(Type type)
    {
      TargetType targetType = LookUpTargetType(type);
      return Convert.ToByte(targetType.NumberOfBits);
    }

    internal string GetMinValue(Type type)
    {
      TargetType targetType = LookUpTargetType(type);
      return targetType.Min;
    }

    /// <summary>
    /// Returns the Max text exactly as read from the XML. It is typed as object but is not parsed
    /// into a number.
    /// </summary>
    internal object GetMaxValue(Type type)
    {
      TargetType targetType = LookUpTargetType(type);
      return targetType.Max;
    }

    /// <summary>
    /// Only MsbFirst and MsbLast are mapped to text. The two word-swapped orders return null.
    /// </summary>
    internal string GetByteOrder(Type type)
    {
      string byteOrder = null;
      TargetType targetType = LookUpTargetType(type);

      if (TargetByteOrder.MsbFirst == targetType.ByteOrder)
      {
        byteOrder = "MSB_FIRST";
      }

      if (targetType.ByteOrder == TargetByteOrder.MsbLast)
      {
        byteOrder = "MSB_LAST";
      }

      return byteOrder;
    }

    //no debug constant, because this method could be called by test environment
    internal string ToString()
    {
      // Lists the derived platform values, then one line per host type. Min and max are looked up
      // only for supported types, and these cannot reach LookUpTargetType's throw, because a true
      // flag requires the kind to be present in the table.
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0,-35} {1}\n", "Byte Order:", ByteOrder);
      sb.AppendFormat("{0,-35} {1}\n", "Byte Alignment:", ByteAlignment);
      sb.AppendFormat("{0,-35} {1}\n", "Word Alignment:", WordAlignment);
      sb.AppendFormat("{0,-35} {1}\n", "DoubleWord Alignment:", DoubleWordAlignment);
      sb.AppendFormat("{0,-35} {1}\n", "Float32 Alignment:", Float32Alignment);
      sb.AppendFormat("{0,-35} {1}\n", "Float64 Alignment:", Float64Alignment);
      sb.AppendLine();

      sb.AppendLine("Supported types:");
      foreach (Type type in hostTypeMap.Keys)
      {
        if (hostTypeMap[type])
        {
          sb.AppendFormat("{0,-35} ({1} bit,{2},{3})\n",
            type, GetNumberOfBits(type), GetMinValue(type), GetMaxValue(type));
        }
        else
        {
          sb.AppendFormat("{0,-35} not supported\n", type);
        }
      }
      return sb.ToString();
    }

    #endregion
    #region TargetType Handling

    /// <summary>
    /// bool maps to the UInt8 kind rather than Bool, and typeof(Enum) maps to Int32, so their flags
    /// follow those target entries.
    /// </summary>
    private void ConfigureSupportedTypes()
    {
      foreach (Type type in hostToTargetTypeMap.Keys)
      {
        TargetTypeKind targetTypeKind = hostToTargetTypeMap[type];
        hostTypeMap[type] = IsTargetTypeSupported(targetTypeKind);
      }
    }

    /// <summary>
    /// Struct kinds always give false. Any other type is rejected when its description contains
    /// 'not supported' in any letter case with any whitespace between the words, e.g. 'Int64: NOT
    /// Supported'. The default empty description counts as supported.
    /// </summary>
    private bool IsTargetTypeSupported(TargetType targetType)
    {
      if (targetType == null)
      {
        return false;
      }

      if (TargetTypeKind.Struct == targetType.TypeKind)
      {
        return false;
      }
      Regex regex = new Regex(".*NOT\\s+SUPPORTED.*", RegexOptions.IgnoreCase);

      return !regex.IsMatch(targetType.Description);
    }

    /// <summary>
    /// Resolves host type to target kind and then to the loaded entry. An unmapped host type, or a
    /// kind absent from the XML, reports a message and throws NullReferenceException. A concrete
    /// enum type is not a key here; only typeof(Enum) is.
    /// </summary>
    private TargetType LookUpTargetType(Type type)
    {
      TargetType targetType = null;

      // look up target type kind for the host type
      if (hostToTargetTypeMap.ContainsKey(type))
      {
        TargetTypeKind kind = hostToTargetTypeMap[type];

        if (targetTypeMap.ContainsKey(kind))
        {
          targetType = targetTypeMap[kind];
        }
      }

      if (null == targetType)
      {
        VDFDocumentHelper.SubmitMessage("NullValueError", "targetType");
        throw new NullReferenceException();
      }

      return targetType;
    }

    internal enum MatrixDepositOrder : int
    {
      COLUMN_DIR = 1,
      ROW_DIR = 2,
    }

    internal MatrixDepositOrder MatrixOrder { get; private set; }

    /// <summary>
    /// Fixed to column direction for every platform; nothing in the target table affects it.
    /// </summary>
    private void ConfigureMatrixDepositOrder()
    {
      MatrixOrder = MatrixDepositOrder.COLUMN_DIR;
    }

    /// <summary>
    /// Maps a type name to its host CLR type, with 'dsfloat' sharing double with Float64. Unknown
    /// names, and null, fall to the default case and return null.
    /// </summary>
    internal static Type GetHostType(string dsType)
    {
      switch (dsType)
      {
        case "Bool": return typeof(bool);
        case "Int8": return typeof(sbyte);
        case "Int16": return typeof(short);
        case "Int32": return typeof(int);
        case "Int64": return typeof(long);
        case "UInt8": return typeof(byte);
        case "UInt16": return typeof(ushort);
        case "UInt32": return typeof(uint);
        case "UInt64": return typeof(ulong);
        case "Float32": return typeof(float);
        case "Float64": return typeof(double);
        case "dsfloat": return typeof(double);

        default: return null;
      }
    }

    #endregion TargetType Handling
  }
}
