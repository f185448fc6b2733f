namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.ComponentModel;
  using System.Xml.Serialization;

  using torneTec.Common.ViVaModuleClasses.Classes; 
  using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;

  #region Container classes
  /// <summary>
  /// An object implementing the container SabDataTypeConfiguration.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("SabDataTypeConfiguration")]
  [Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
  [UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
  [ShortNameAttribute("SabDataTypeConfiguration")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ContainerAggregationRef)]
  public class SabDataTypeConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabDataTypeConfiguration
  {
    #region Member Variables
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _Sab_RteTypeContains_UIntxx;
    #endregion

    #region Constructor
    public SabDataTypeConfiguration() { _init(); }
    public SabDataTypeConfiguration(IContainerHome parent, string name) : base(parent, name) { _init(); }
    #endregion
    
    #region Parameter Properties

    /// <summary>
    /// If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
    [DefaultValue("false")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BooleanValueParameter)]
    [PropertyTypeAttribute(EnumPropertyType.Single)]
    public bool? Sab_RteTypeContains_Bool_Intxx_Floatxx {
      get { return _Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
      }
      set { _Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
      }
    }
    
    /// <summary>
    /// If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
    [DefaultValue("false")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BooleanValueParameter)]
    [PropertyTypeAttribute(EnumPropertyType.Single)]
    public bool? Sab_RteTypeContains_UIntxx {
      get { return _Sab_RteTypeContains_UIntxx.GetValue();
      }
      set { _Sab_RteTypeContains_UIntxx.SetValue(value);
      }
    }
    
    #endregion
    
    #region Container Properties

    #endregion

    #region Service Methods
    private void _init()
    {
    
      _Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<bool?>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
      _Sab_RteTypeContains_UIntxx = new Parameter<bool?>(this, "Sab_RteTypeContains_UIntxx");
      
    }

    /// <summary>
    /// Gets information about this container's properties.
    /// </summary>
    /// <returns>The properties' information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
    return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
    {
      new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Single, new[] { "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx" }),
      new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.Single, new[] { "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx" }),
    };
    #endregion

        #region Explicit interface implementation (IModuleContainer)
        void IModuleContainer.SetName( string name ) { base.SetName(name); }
        bool IModuleContainer.CheckSetName( string name ) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }

  #endregion
}
