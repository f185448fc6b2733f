/*
 * Holds a project's run settings: a debugger flag, a break time, two logging flags, a project
 * name, simulation and step times and a real-time factor, plus a lazily created collection of VPU
 * configurations. Saving writes each scalar as a child element in a fixed order, then one
 * VpuConfiguration element per collection item, and each item writes its own content. Loading
 * reads the scalars back in that same order, each only if the reader is currently on it, then
 * appends one new item per consecutive VpuConfiguration element. Visitor traversal visits this
 * object first and descends into the collection only while the visitor's depth limit allows.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System.Xml;


  /// <summary>
  /// DomainClass TypeProjectConfiguration.
  /// </summary>
  public class TypeProjectConfiguration: SsdObject
  {


    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeProjectConfiguration()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeProjectConfiguration(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Defaults to false and is written on every save, so a value that was never set is stored as
    /// false.
    /// </summary>
    private bool _attachToDebugger;

    public bool AttachToDebugger
    {
      get
      {
        return _attachToDebugger;
      }

      set
      {
        _attachToDebugger = value;
      }
    }

    /// <summary>
    /// Stored without range checks. It is saved through DomainClassHelpers.Float64ToString and
    /// loaded with ReadContentAsDouble, so the two formats must agree for a round trip.
    /// </summary>
    private double _breakAtTime;

    public double BreakAtTime
    {
      get
      {
        return _breakAtTime;
      }

      set
      {
        _breakAtTime = value;
      }
    }

    /// <summary>
    /// Written unconditionally, like the other scalar settings; there is no Has flag to mark it as
    /// absent.
    /// </summary>
    private bool _enableBusSimulationLog;

    public bool EnableBusSimulationLog
    {
      get
      {
        return _enableBusSimulationLog;
      }

      set
      {
        _enableBusSimulationLog = value;
      }
    }

    /// <summary>
    /// Boolean setting read and written the same way as EnableBusSimulationLog.
    /// </summary>
    private bool _enableSimulationLog;

    public bool EnableSimulationLog
    {
      get
      {
        return _enableSimulationLog;
      }

      set
      {
        _enableSimulationLog = value;
      }
    }

    /// <summary>
    /// May be null. Loading an empty &lt;ProjectName/&gt; keeps whatever value was here before.
    /// </summary>
    private string _projectName;

    public string ProjectName
    {
      get
      {
        return _projectName;
      }

      set
      {
        _projectName = value;
      }
    }

    /// <summary>
    /// The setter accepts any double, including negative values or NaN; no relation to StepTime or
    /// BreakAtTime is enforced here.
    /// </summary>
    private double _simulationTime;

    public double SimulationTime
    {
      get
      {
        return _simulationTime;
      }

      set
      {
        _simulationTime = value;
      }
    }

    /// <summary>
    /// Same handling as SimulationTime: no validation on set, Float64ToString on save,
    /// ReadContentAsDouble on load.
    /// </summary>
    private double _stepTime;

    public double StepTime
    {
      get
      {
        return _stepTime;
      }

      set
      {
        _stepTime = value;
      }
    }

    /// <summary>
    /// Same double handling as the time values: no validation on set, Float64ToString on save.
    /// </summary>
    private double _realTimeFactor;

    /// <summary>
    /// The value of the Real-Time-Factor used in the VPU.
    /// </summary>
    public double RealTimeFactor
    {
      get
      {
        return _realTimeFactor;
      }

      set
      {
        _realTimeFactor = value;
      }
    }

    /// <summary>
    /// Stays null until the VpuConfigurations getter first runs. There is no setter, so items can
    /// only be added through the collection.
    /// </summary>
    private ITypeVpuConfigurationCollection _vpuConfigurations;

    public ITypeVpuConfigurationCollection VpuConfigurations
    {
      get
      {
        if(_vpuConfigurations == null)
        {
          // The collection receives this object as its parent. AcceptVisitor and
          // WriteElementsAsXml both read Count, so either call creates an empty collection as a
          // side effect.
          _vpuConfigurations = new TypeVpuConfigurationCollection(this);
        }
        return _vpuConfigurations;
      }
      
    }
    #endregion Properties

    #region Methods

    /// <summary>
    /// Accepts a <see cref="IVisitor"/> instance that implements traversal rules between
    /// the members of this object and their embedded relationships.
    /// </summary>
    /// <param name="visitor">
    /// The <see cref="IVisitor"/> providing the traversal rules.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this object before any child, which gives a pre-order walk.
      visitor.Visit(this);

      // The level is raised before the depth check, so children are reached only when this
      // object's level plus one is below MaxLevel. For example, with MaxLevel 1 and this object at
      // level 0, the check is 1 < 1 and the children are skipped; with MaxLevel 2 they are
      // visited.
      visitor.CurrentLevel++;

      if(visitor.CurrentLevel < visitor.MaxLevel && this.VpuConfigurations.Count > 0)
      {
        this.VpuConfigurations.AcceptVisitor(visitor);
      }

      // Restores the level so that the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    
    /// <summary>
    /// Writes the elements of this object as xml.
    /// </summary>
    /// <param name="xmlWriter">
    /// The <see cref="XmlWriter"/> to use for writing.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, which matches the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      xmlWriter.WriteStartElement("AttachToDebugger", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(AttachToDebugger);;
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("BreakAtTime", XmlFormatHelpers.NamespaceUrl);
      // Doubles go through Float64ToString instead of WriteValue. Booleans use WriteValue, which
      // emits true or false.
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BreakAtTime));
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("EnableBusSimulationLog", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(EnableBusSimulationLog);;
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("EnableSimulationLog", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(EnableSimulationLog);;
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("ProjectName", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(ProjectName);
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("SimulationTime", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SimulationTime));
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("StepTime", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(StepTime));
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("RealTimeFactor", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RealTimeFactor));
      xmlWriter.WriteEndElement();

      // Items are written after all the scalars, each wrapped in its own VpuConfiguration element,
      // so the reader finds them as a run after RealTimeFactor.
      if(VpuConfigurations.Count > 0)
      {
        System.Collections.IEnumerator enume = VpuConfigurations.GetEnumerator();
        while(enume.MoveNext())
        {
          // The enumerator is untyped, so each item is cast to TypeVpuConfiguration before it
          // writes its own attributes and elements.
          TypeVpuConfiguration part = (TypeVpuConfiguration)enume.Current;
          xmlWriter.WriteStartElement("VpuConfiguration", XmlFormatHelpers.NamespaceUrl);
          part.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Reads the elements of this object from xml.
    /// </summary>
    /// <param name="xmlReader">
    /// The <see cref="XmlReader"/>.
    /// </param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Elements are consumed in the exact order WriteElementsAsXml emits them; these checks do
      // not match an element that appears out of that order.
      base.ReadElementsFromXml(xmlReader);

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AttachToDebugger"))
      {
        // An empty element skips the value read and leaves the property unchanged; the Read at the
        // end of the block still steps past it.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An end element is allowed so that <AttachToDebugger></AttachToDebugger> passes; other
          // node types go to HandleXmlFormatError.
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          AttachToDebugger = xmlReader.ReadContentAsBoolean();
        }

        // The content read stops at the closing tag, so this Read moves the reader onto the next
        // sibling for the following check.
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BreakAtTime"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsDouble uses XML Schema double syntax, so text such as 1.5, 1E3 or INF
          // parses, while text it cannot parse throws FormatException.
          BreakAtTime = (xmlReader.ReadContentAsDouble());


        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EnableBusSimulationLog"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          EnableBusSimulationLog = xmlReader.ReadContentAsBoolean();
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EnableSimulationLog"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          EnableSimulationLog = xmlReader.ReadContentAsBoolean();
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ProjectName"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ProjectName = (xmlReader.ReadContentAsString());
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SimulationTime"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Parsed the same way as BreakAtTime.
          SimulationTime = (xmlReader.ReadContentAsDouble());

        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "StepTime"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          StepTime = (xmlReader.ReadContentAsDouble());

        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RealTimeFactor"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          RealTimeFactor = (xmlReader.ReadContentAsDouble());

        }
        xmlReader.Read();
      }

      // Loops over consecutive VpuConfiguration elements. Existing items are kept and the new ones
      // are appended after them.
      while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VpuConfiguration"))
      {
        TypeVpuConfiguration vpuConfiguration_item = new TypeVpuConfiguration(this);
        // The item is added before its content is read, so it stays in the collection even if
        // reading it fails partway.
        VpuConfigurations.Add(vpuConfiguration_item);

        vpuConfiguration_item.ReadFromXml(xmlReader);
        // Steps past the item's element so that the loop condition tests the next sibling.
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
