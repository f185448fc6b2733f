#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    using torneTec.Common.ViVaModuleClasses;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"SpiSequence")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerDef)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [System.ComponentModel.CategoryAttribute(@"SpiSequence")]
  [System.ComponentModel.DescriptionAttribute(@"All data needed to configure one SPI-sequence")]
  public class SpiSequence : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiSequence, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
  {
    #region constructors
    public SpiSequence()
    {
      this._init();
    }

    public SpiSequence(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      this._init();
    }

    #endregion

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiInterruptibleSequence;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiSeqEndNotification;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiSequenceId;
    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _SpiJobAssignment;

  [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
  [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
  [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
  [System.ComponentModel.CategoryAttribute(@"SpiSequence")]
  [System.ComponentModel.DefaultValueAttribute(@"")]
  [System.ComponentModel.DescriptionAttribute(@"This parameter allows or not this Sequence to be suspended by another one.")]
  public bool SpiInterruptibleSequence
  {
    get
    {
      return _SpiInterruptibleSequence.GetValue();
    }
    set
    {
      _SpiInterruptibleSequence.SetValue(value);
    }
  }

  [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
  [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringVariant)]
  [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
  [System.ComponentModel.CategoryAttribute(@"SpiSequence")]
  [System.ComponentModel.DefaultValueAttribute(@"")]
  [System.ComponentModel.DescriptionAttribute(@"This parameter is a reference to a notification function.")]
  public string SpiSeqEndNotification
  {
    get
    {
      return _SpiSeqEndNotification.GetValue();
    }
    set
    {
      _SpiSeqEndNotification.SetValue(value);
    }
  }

  [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
  [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
  [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"255")]
  [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
  [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
  [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
  [System.ComponentModel.CategoryAttribute(@"SpiSequence")]
  [System.ComponentModel.DefaultValueAttribute(@"")]
  [System.ComponentModel.DescriptionAttribute(@"SPI Sequence ID, used as parameter in SPI API functions.")]
  public long SpiSequenceId
  {
    get
    {
      return _SpiSequenceId.GetValue();
    }
    set
    {
      _SpiSequenceId.SetValue(value);
    }
  }

  [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
  [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
  [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
  [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
  [System.ComponentModel.DisplayNameAttribute(@"SpiJobAssignment [1...inf]")]
  [System.ComponentModel.CategoryAttribute(@"SpiSequence")]
  [System.ComponentModel.DefaultValueAttribute(@"")]
  [System.ComponentModel.DescriptionAttribute(@"A sequence references several jobs, which are executed during a communication sequence")]
  [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public torneTec.CmnEcuConfigBaseServices.IParameters<string> SpiJobAssignment
  {
    get
    {
      return _SpiJobAssignment;
    }
  }

    private void _init()
    {
      _SpiInterruptibleSequence = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, @"SpiInterruptibleSequence");
      _SpiSeqEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"SpiSeqEndNotification");
      _SpiSequenceId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"SpiSequenceId");
      _SpiJobAssignment = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, @"SpiJobAssignment", false);
    }

public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
{
 return propertyInformation;
}
private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"SpiInterruptibleSequence", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence" }),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"SpiSeqEndNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification" }),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"SpiSequenceId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId" }),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"SpiJobAssignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment" }),
};

    #region internal IModuleContainer members
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get
    {
       return base.Description;
    }
      set
    {
       base.Description = value;
    }
    }
    #endregion

  }
}
#pragma warning restore 1591
