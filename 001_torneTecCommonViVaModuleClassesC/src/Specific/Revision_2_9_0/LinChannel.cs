using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;



namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinChannel")]
    [DescriptionAttribute("This container contains the configuration (parameters) of the LIN Controller(s).")]
    [UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
    [ShortNameAttribute("LinChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.TYPE_1)]
public class LinChannel : ContainerBase, ILinChannel
{
    private Parameter<System.Int64>  _LinChannelBaudRate;
    private Parameter<System.Int64>  _LinChannelId;
    private Parameter<bool>  _LinChannelWakeupSupport;
    private Parameter<string>  _LinChannelEcuMWakeupSource;
    private Parameter<string>  _LinClockRef;
    
    /// <summary>
    /// Default Constructor, use only in the inheritance class LinChannel
    /// </summary>
    public LinChannel()
    {
       _init();
    }
    
    
    /// <summary>
    /// Constructor with parent an name
    /// </summary>
    /// <param name="parent">the parent of this element</param>
    /// <param name="name">the name of this element</param>
    public LinChannel(IContainerHome parent, string name) : base (parent, name)
    {
       _init();
    }
        [Category("LinChannel")]
  [DescriptionAttribute("Specifies the baud rate of the LIN channel")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
	[MinValueAttribute("1000")]
	[MaxValueAttribute("20000")]
	[SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
	[PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public  System.Int64  LinChannelBaudRate
    {
        get { return _LinChannelBaudRate.GetValue(); }
        set { _LinChannelBaudRate.SetValue(value); }
    }
        [Category("LinChannel")]
  [DescriptionAttribute("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
	[MinValueAttribute("0")]
	[MaxValueAttribute("65535")]
	[SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
	[PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public  System.Int64  LinChannelId
    {
        get { return _LinChannelId.GetValue(); }
        set { _LinChannelId.SetValue(value); }
    }
        [Category("LinChannel")]
  [DescriptionAttribute("Specifies if the LIN hardware channel supports wake up functionality")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
	[SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
	[PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
    public  bool  LinChannelWakeupSupport
    {
        get { return _LinChannelWakeupSupport.GetValue(); }
        set { _LinChannelWakeupSupport.SetValue(value); }
    }
        [Category("LinChannel")]
  [DescriptionAttribute("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
    [ParameterTypeAttribute(EnumParameterType.CONTAINERREFERENCE)]
	[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public  string  LinChannelEcuMWakeupSource
    {
        get { return _LinChannelEcuMWakeupSource.GetValue(); }
        set { _LinChannelEcuMWakeupSource.SetValue(value); }
    }
        [Category("LinChannel")]
  [DescriptionAttribute("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
	[DefaultValue("")]
	[OriginAttribute("AUTOSAR_ECUC")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
	[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public  string  LinClockRef
    {
        get { return _LinClockRef.GetValue(); }
        set { _LinClockRef.SetValue(value); }
    }




    private void _init()                                                             
    {
        _LinChannelBaudRate = new Parameter< System.Int64 >(this, "LinChannelBaudRate");
        _LinChannelId = new Parameter< System.Int64 >(this, "LinChannelId");
        _LinChannelWakeupSupport = new Parameter< bool >(this, "LinChannelWakeupSupport");
        _LinChannelEcuMWakeupSource = new Parameter< string >(this, "LinChannelEcuMWakeupSource");
        _LinClockRef = new Parameter< string >(this, "LinClockRef");
    }
    
    /// <summary>
    /// This method must NOT be called by the user!
    /// It is only public to support the ModuleManager!
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
        new ContainerPropertyInformation("LinChannelBaudRate", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate"}), 
		new ContainerPropertyInformation("LinChannelId", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId"}), 
		new ContainerPropertyInformation("LinChannelWakeupSupport", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport"}), 
		new ContainerPropertyInformation("LinChannelEcuMWakeupSource", EnumPropertyType.REFERENCE, new string[]{"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource"}), 
		new ContainerPropertyInformation("LinClockRef", EnumPropertyType.REFERENCE, new string[]{"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef"})
    };
    


    #region IModuleContainer implementation
    void IModuleContainer.SetName(string name)
    {
        base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
        return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
        get
        {
            return base.DefinitionReference;
        }
    }

    string IModuleContainer.Description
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
