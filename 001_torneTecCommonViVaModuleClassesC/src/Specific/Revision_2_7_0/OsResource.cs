using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  /// <summary>
  /// An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.
  /// </summary>
  [Category("OsResource")]
  [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
  [ShortName("OsResource")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsResource")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ParameterDefinitionContainer)]
  public class OsResource : ContainerBase, IOsResource
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="OsResource" /> class.
    /// </summary>
    public OsResource()
    {
      this._init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OsResource" /> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="name">The name.</param>
    public OsResource(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
      base(parent, name)
    {
      this._init();
    }
    private static ContainerPropertyInformation[] propertyInformation = 
    {
      new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsResource/OsResourceProperty"} ),
      new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.Reference, new [] {@"/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"} ),
      new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.Reference, new [] {@"/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"} ),
    };

    /// <summary>
    /// Get the meta model information of the container and its children.
    /// </summary>
    /// <returns>An <see cref="IEnumerable{ContainerPropertyInformation}"/> where each <see cref="ContainerPropertyInformation"/> object contains information about a name, object type and the definition reference of the container and its children.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region properties

    [Category("OsResource")]
    [Description("This specifies the type of the resource.")]
    [DefaultValue(@"")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enumeration)]
    [PropertyType(EnumPropertyType.Parameter)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsResourceProperty OsResourceProperty
    {
      get {
        return this._OsResourceProperty.GetValue();
      }

      set {
        this._OsResourceProperty.SetValue(value);
      }
    }

    [Category("OsResource")]
    [Description("Reference to applications which have an access to this object.")]
    [DefaultValue(@"")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsResourceAccessingApplication [0...inf]")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsResourceAccessingApplication
    {
      get {
        return this._OsResourceAccessingApplication;
      }
    }

    [Category("OsResource")]
    [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
    [DefaultValue(@"")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public System.String OsResourceLinkedResourceRef
    {
      get {
        return this._OsResourceLinkedResourceRef.GetValue();
      }

      set {
        this._OsResourceLinkedResourceRef.SetValue(value);
      }
    }
    #endregion
    #region auto generated stuff

    private void _init()
    {
      this._OsResourceProperty = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsResourceProperty>(this, @"OsResourceProperty");
      this._OsResourceAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, @"OsResourceAccessingApplication", false);
      this._OsResourceLinkedResourceRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, @"OsResourceLinkedResourceRef");
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumOsResourceProperty> _OsResourceProperty;
    private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OsResourceAccessingApplication;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OsResourceLinkedResourceRef;

    #region IModuleContainer Members

    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName( string name )
    {
      base.SetName( name );
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName( string name )
    {
      return base.CheckSetName( name );
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return base.Description;
      }

      set {
        base.Description = value;
      }
    }

    #endregion
    #endregion
  }
}
#pragma warning restore 1591
