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
  /// Container to structure all hooks belonging to the OS
  /// </summary>
  [Category("OsHooks")]
  [Description("Container to structure all hooks belonging to the OS")]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [UUID("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
  [ShortName("OsHooks")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ParameterDefinitionContainer)]
  public class OsHooks : ContainerBase, IOsHooks
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="OsHooks" /> class.
    /// </summary>
    public OsHooks()
    {
      this._init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OsHooks" /> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="name">The name.</param>
    public OsHooks(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
      base(parent, name)
    {
      this._init();
    }
    private static ContainerPropertyInformation[] propertyInformation = 
    {
      new ContainerPropertyInformation("OsErrorHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook"} ),
      new ContainerPropertyInformation("OsPostTaskHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook"} ),
      new ContainerPropertyInformation("OsPreTaskHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook"} ),
      new ContainerPropertyInformation("OsProtectionHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook"} ),
      new ContainerPropertyInformation("OsShutdownHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook"} ),
      new ContainerPropertyInformation("OsStartupHook", EnumPropertyType.Parameter, new [] {@"/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook"} ),
    };

    /// <summary>
    /// Get the meta model information of the module container and its children.
    /// </summary>
    /// <returns>An <see cref="IEnumerable{ContainerPropertyInformation}"/> where each <see cref="ContainerPropertyInformation"/> object contains information about a name, object type and the definition reference of the module container and its children.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region properties

    [Category("OsHooks")]
    [Description("Error hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean OsErrorHook
    {
      get {
        return this._OsErrorHook.GetValue();
      }

      set {
        this._OsErrorHook.SetValue(value);
      }
    }

    [Category("OsHooks")]
    [Description("Post-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean OsPostTaskHook
    {
      get {
        return this._OsPostTaskHook.GetValue();
      }

      set {
        this._OsPostTaskHook.SetValue(value);
      }
    }

    [Category("OsHooks")]
    [Description("Pre-task hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean OsPreTaskHook
    {
      get {
        return this._OsPreTaskHook.GetValue();
      }

      set {
        this._OsPreTaskHook.SetValue(value);
      }
    }

    [Category("OsHooks")]
    [Description("Switch to enable/disable the call to the (user supplied) protection hook.\r\n\r\n                                        true: Protection hook is called on protection error\r\n                                        false: Protection hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean? OsProtectionHook
    {
      get {
        return this._OsProtectionHook.GetValue();
      }

      set {
        this._OsProtectionHook.SetValue(value);
      }
    }

    [Category("OsHooks")]
    [Description("Shutdown hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean OsShutdownHook
    {
      get {
        return this._OsShutdownHook.GetValue();
      }

      set {
        this._OsShutdownHook.SetValue(value);
      }
    }

    [Category("OsHooks")]
    [Description("Startup hook as defined by OSEK\r\n\r\n                                        true: Hook is called\r\n                                        false: Hook is not called")]
    [DefaultValue(@"false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Parameter)]
    [PropertyType(EnumPropertyType.Parameter)]
    public System.Boolean OsStartupHook
    {
      get {
        return this._OsStartupHook.GetValue();
      }

      set {
        this._OsStartupHook.SetValue(value);
      }
    }
    #endregion
    #region auto generated stuff

    private void _init()
    {
      this._OsErrorHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, @"OsErrorHook");
      this._OsErrorHook.SetValue(false);
      this._OsPostTaskHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, @"OsPostTaskHook");
      this._OsPostTaskHook.SetValue(false);
      this._OsPreTaskHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, @"OsPreTaskHook");
      this._OsPreTaskHook.SetValue(false);
      this._OsProtectionHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean?>(this, @"OsProtectionHook");
      this._OsShutdownHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, @"OsShutdownHook");
      this._OsShutdownHook.SetValue(false);
      this._OsStartupHook = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, @"OsStartupHook");
      this._OsStartupHook.SetValue(false);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OsErrorHook;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OsPostTaskHook;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OsPreTaskHook;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean?> _OsProtectionHook;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OsShutdownHook;
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OsStartupHook;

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
