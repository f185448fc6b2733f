using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;




namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIf")]
    [DescriptionAttribute("Configuration of the LinIf (LIN Interface) module.")]
    [UUIDAttribute("DSECUC:d0b387fa-a5b3-458c-8a25-2836c2677d99")]
    [ShortNameAttribute("LinIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
public class LinIf :  torneTec.CmnEcuConfigBaseServices.Module, ILinIf, ILinIf_LinIfGeneral, ILinIf_LinIfGlobalConfig
{
    private Container<LinIfGeneral>  _LinIfGeneral;
    private Container<LinIfGlobalConfig>  _LinIfGlobalConfig;
    
    /// <summary>
    /// Constructor with the module manager
    /// </summary>
    /// <param name="moduleManager">the module manager of this module</param>
    public LinIf(ModuleManager moduleManager) : base (moduleManager)
    {
        NamespaceURI = "http://autosar.org/schema/r4.0";
        SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
        DefinitionReference = "/torneTec_Sim/LinIf";
        parameterDefinitionVersion = "2.9.0";
        _LinIfGeneral = new Container< LinIfGeneral>(this);
        _LinIfGlobalConfig = new Container< LinIfGlobalConfig>(this);
    }

    public override Type ImplementedInterface { get { return typeof(ILinIf); } }
        [Category("LinIfGeneral")]
  [DescriptionAttribute("")]
	[UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
	[ShortNameAttribute("LinIfGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
	[PropertyTypeAttribute(EnumPropertyType.SUB_CONTAINER)]
    [Browsable(false)]
    public  ILinIfGeneral   LinIfGeneral
    {
        get { return _LinIfGeneral.Item; }
    }
        [Category("LinIfGlobalConfig")]
  [DescriptionAttribute(@"This container contains the global configuration parameter of the LinIf. 
                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
	[UUIDAttribute("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
	[ShortNameAttribute("LinIfGlobalConfig")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
	[PropertyTypeAttribute(EnumPropertyType.SUB_CONTAINER)]
    [Browsable(false)]
    public  ILinIfGlobalConfig   LinIfGlobalConfig
    {
        get { return _LinIfGlobalConfig.Item; }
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
        new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.SUB_CONTAINER, new string[]     {"/torneTec_Sim/LinIf/LinIfGeneral"}),
		new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.SUB_CONTAINER, new string[]     {"/torneTec_Sim/LinIf/LinIfGlobalConfig"})
    };
}
}
