using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Text.RegularExpressions;
using System.Globalization;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
  internal class DomainClassHelpers
  {
    private static NumberFormatInfo numberFormatInfo = NumberFormatInfo.InvariantInfo;

    /// <summary>
    /// Stated here as a relative tolerance on parsed float values. The test in Float32ToString
    /// allows twice this value.
    /// </summary>
    private static double float32Epsilon = 4.7683712978141557e-07;

    private static double float64Epsilon = 8.881784197001251e-16;


    /// <summary>
    /// Static setting: turning it on makes CheckTypeGuidFacets accept every value, in every
    /// document in the process.
    /// </summary>
    private static bool _disableFacetChecking = false;

    public static bool DisableFacetChecking
    {
      get
      {
        return _disableFacetChecking;
      }
      set
      {
        _disableFacetChecking = value;
      }
    }

    private static Regex _typeGuidRegex = null;

    internal static Regex TypeGuidRegex
    {
      get
      {
        if (_typeGuidRegex == null)
        {
          _typeGuidRegex
            = new Regex(@"[a-fA-F0-9]{8}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{12}");
        }
        return _typeGuidRegex;
      }
      set
      {
        _typeGuidRegex = value;
      }
    }


    internal static bool CheckTypeGuidFacets(string value)
    {
      if (DisableFacetChecking)
      {
        return true;
      }

      // The regex has no anchors, so the value is accepted only when the first match is the whole
      // string. Example: "x" followed by a GUID fails because the match leaves out the "x". Throws
      // if value is null.
      string matchedValue = TypeGuidRegex.Match(value).ToString();
      if (matchedValue != value)
      {
        return false;
      }


      return true;
    }

    public static string Float32ToString(float item)
    {
      // NaN and the infinities are written as the XML spellings "NaN", "INF" and "-INF", which
      // XmlConvert reads back.
      if (float.IsNaN(item) || float.IsPositiveInfinity(item) || float.IsNegativeInfinity(item))
      {
        return XmlConvert.ToString(item);
      }
      // Tries the short five-digit form first. Example: 0.5f gives "0.5", which parses back the
      // same and is kept; 0.123456f gives "0.12346", which misses the tolerance and falls back to
      // ten digits.
      string s = string.Format(numberFormatInfo, "{0:g5}", item);
      float f = float.Parse(s, numberFormatInfo);
      // For item == 0, f / item is NaN, the test is false, and zero is written with the longer
      // format.
      if (Math.Abs(1.0 - f / item) <= 2.0 * float32Epsilon)
      {
        // Round tripping possible using five digits.
        return s;
      }
      return string.Format(numberFormatInfo, "{0:g10}", item);
    }

    public static string Float64ToString(double item)
    {
      if (double.IsNaN(item) || double.IsPositiveInfinity(item) || double.IsNegativeInfinity(item))
      {
        return XmlConvert.ToString(item);
      }
      string s = string.Format(numberFormatInfo, "{0:g5}", item);
      double d = double.Parse(s, numberFormatInfo);
      if (Math.Abs(1.0 - d / item) <= 2.0 * float64Epsilon)
      {
        // Round tripping possible using five digits.
        return s;
      }
      // Eighteen significant digits are more than a double needs for an exact round trip; the
      // five-digit form is used only when it parses back within twice float64Epsilon.
      return string.Format(numberFormatInfo, "{0:g18}", item);
    }
  }

  /// <summary>
  /// Defines the configuration of a simulation project.
  /// </summary>
  public class ProjectConfiguration : VpuObject
  {

    #region Fields

    bool _attachToDebugger = false;

    bool _enableBusSimulationLog =
      false;

    bool _enableSimulationLog =
      false;

    /// <summary>
    /// The f suffix makes these float literals; zero converts to double exactly.
    /// </summary>
    double _breakAtTime = 0.00000f;

    double _realTimeFactor = 0.00000f;

    double _simulationTime = 0.00000f;

    uint _comPortId = 0;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates an object of this class.
    /// </summary>
    public ProjectConfiguration()
      : base()
    {
    }

    /// <summary>
    /// Creates an object of this class.
    /// </summary>
    /// <param name="parent">Parent object of this object.</param>
    public ProjectConfiguration(IVpuObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <remarks>Default value: false.</remarks>
    public bool AttachToDebugger
    {
      get
      {
        return this._attachToDebugger;
      }
      set
      {
        this._attachToDebugger = value;
      }
    }

    /// <summary>
    /// Defines whether the simulation writes a log file about the internal
    /// bus communication of the simulated control unit.
    /// </summary>
    /// <remarks>Default value: false.</remarks>
    public bool EnableBusSimulationLog
    {
      get
      {
        return this._enableBusSimulationLog;
      }
      set
      {
        this._enableBusSimulationLog = value;
      }
    }

    /// <summary>
    /// Defines wether the simulation writes a log file about the simulation
    /// progress.
    /// </summary>
    /// <remarks>Default value: false.</remarks>
    public bool EnableSimulationLog
    {
      get
      {
        return this._enableSimulationLog;
      }
      set
      {
        this._enableSimulationLog = value;
      }
    }

    /// <summary>
    /// Defines the simulation time where the simulation may break.
    /// </summary>
    /// <remarks>Default value: 0.000000.</remarks>
    public double BreakAtTime
    {
      get
      {
        return this._breakAtTime;
      }
      set
      {
        this._breakAtTime = value;
      }
    }

    /// <summary>
    /// Defines the factor between the simulation time and the real time.
    /// </summary>
    /// <remarks>Default value: 0.000000.</remarks>
    public double RealTimeFactor
    {
      get
      {
        return this._realTimeFactor;
      }
      set
      {
        this._realTimeFactor = value;
      }
    }

    /// <summary>
    /// Current time that controls the progress of the simulation.
    /// </summary>
    /// <remarks>Default value: 0.000000.</remarks>
    public double SimulationTime
    {
      get
      {
        return this._simulationTime;
      }
      set
      {
        this._simulationTime = value;
      }
    }

    /// <summary>
    /// Defines the ID (number) of the serial port.
    /// </summary>
    /// <remarks>Default value: 0.</remarks>
    public uint ComPortId
    {
      get
      {
        return this._comPortId;
      }
      set
      {
        this._comPortId = value;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Writes the elements of the instance of this class to the given xml writer.
    /// </summary>
    /// <param name="xmlWriter">Xml writer into which the elements of the
    ///   object graph are to be written.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Elements are written in a fixed order, and ReadElementsFromXml expects the same order:
      // each check looks only at the current node, so an element out of order is skipped.
      base.WriteElementsAsXml(xmlWriter);
      xmlWriter.WriteStartElement("AttachToDebugger", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(this.AttachToDebugger);
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("EnableBusSimulationLog", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(this.EnableBusSimulationLog);
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("EnableSimulationLog", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(this.EnableSimulationLog);
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("BreakAtTime", XmlFormatHelpers.NamespaceUrl);
      // Doubles go through Float64ToString, so simple values are written short and still read back
      // within tolerance.
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.BreakAtTime));
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("RealTimeFactor", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.RealTimeFactor));
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("SimulationTime", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.SimulationTime));
      xmlWriter.WriteEndElement();
      xmlWriter.WriteStartElement("ComPortId", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(this.ComPortId);
      xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Reads the elements of the instance of this class from the given xml reader.
    /// </summary>
    /// <param name="xmlReader">Xml reader from which to read the information
    /// to be able to fully create the instance of this class.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Every element is optional; a missing one keeps its current value.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AttachToDebugger")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An element with only an end tag, such as <A></A>, is allowed here but then reaches
          // ReadContentAsBoolean with no text, which fails on an empty value.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAs* consumes the text and leaves the reader on the end tag; the Read below
          // then steps past it.
          this.AttachToDebugger = xmlReader.ReadContentAsBoolean();
        }
        // For a self-closing element this single Read moves on to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EnableBusSimulationLog")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.EnableBusSimulationLog = xmlReader.ReadContentAsBoolean();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EnableSimulationLog")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.EnableSimulationLog = xmlReader.ReadContentAsBoolean();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BreakAtTime")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.BreakAtTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RealTimeFactor")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.RealTimeFactor = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SimulationTime")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.SimulationTime = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ComPortId")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Read as decimal and cast to uint. Fractions are truncated, and out-of-range values
          // throw only under checked arithmetic.
          this.ComPortId = (uint)xmlReader.ReadContentAsDecimal();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
