using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  ///<summary>
  /// <h3>Can</h3>
  /// <b>Category:</b> Can<br/><br/>
  /// <b>Description:</b> This container holds the configuration of a single CAN Driver.<br/>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Can")]
  [Description("This container holds the configuration of a single CAN Driver.")]
  [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
  [ShortNameAttribute("Can")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Can")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Can : Module, ICan
  {
    private Container<CanConfigSet> _CanConfigSet;
    private Container<CanGeneral> _CanGeneral;

    /// <summary>
    /// Creates an instance of a Can
    /// </summary>
    public Can(ModuleManager moduleManager) : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
			DefinitionReference = "/torneTec_Sim/Can";
		  parameterDefinitionVersion = "3.3.0";
      _CanConfigSet = new Container<CanConfigSet>(this);
      _CanGeneral = new Container<CanGeneral>(this);
    }
		public override Type ImplementedInterface{
			get{
				return typeof(ICan);
			}
		}

    ///<summary>
    /// <h3>CanConfigSet</h3>
    /// <b>Category:</b> CanConfigSet<br/><br/>
    /// <b>Description:</b> This container contains the configuration parameters and sub
    /// containers of the AUTOSAR Can module.<br/><br/>
    /// <b>Multiplicity:</b> 1..1
    /// </summary>
    [Category("CanConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [ShortNameAttribute("CanConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanConfigSet CanConfigSet
    {
      get
      {
        return _CanConfigSet.Item;
      }
    }
    ///<summary>
    /// <h3>CanGeneral</h3>
    /// <b>Category:</b> CanGeneral<br/><br/>
    /// <b>Description:</b> This container contains the parameters related each CAN Driver
    /// Unit.<br/><br/>
    /// <b>Multiplicity:</b> 1..1
    /// </summary>
    [Category("CanGeneral")]
    [Description("This container contains the parameters related each CAN Driver Unit.")]
    [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortNameAttribute("CanGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanGeneral CanGeneral
    {
      get
      {
        return _CanGeneral.Item;
      }
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = {
                                                                          new ContainerPropertyInformation(
                                                                            "CanConfigSet", EnumPropertyType.Container, new[]
                                                                            {
                                                                              "/torneTec_Sim/Can/CanConfigSet"
                                                                            }),
                                                                          new ContainerPropertyInformation(
                                                                            "CanGeneral", EnumPropertyType.Container, new[]
                                                                            {
                                                                              "/torneTec_Sim/Can/CanGeneral"
                                                                            })
                                                                        };
  }
}
