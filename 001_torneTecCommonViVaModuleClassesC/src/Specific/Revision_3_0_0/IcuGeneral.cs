#pragma warning disable
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0{
[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
[Category("IcuGeneral")]
[Description("Configuration of general ICU parameters.")]
[torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
[torneTec.CmnEcuConfigBaseServices.ShortName("IcuGeneral")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
[Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.NORMAL)]
public class IcuGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IIcuGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
{
  //----------------
    //data members
        //----------------

    Parameter<bool> _IcuDevErrorDetect;
Parameter<bool> _IcuReportWakeupSource;
Parameters<string> _IcuEcucPartitionRef;
Parameter<string> _IcuKernelEcucPartitionRef;

[Category("IcuGeneral")]
[Description("Switches the development error detection and notification on or off.")]
[DefaultValue("false")]

    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.BOOLEAN_DEF)]
[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.NORMAL)]
public bool IcuDevErrorDetect { get => _IcuDevErrorDetect.GetValue(); set => _IcuDevErrorDetect.SetValue(value); }

[Category("IcuGeneral")]
[Description("Switch for enabling Wakeup source reporting.")]
[DefaultValue("")]

    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.BOOLEAN_DEF)]
[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.NORMAL)]
public bool IcuReportWakeupSource { get => _IcuReportWakeupSource.GetValue(); set => _IcuReportWakeupSource.SetValue(value); }

[Category("IcuGeneral")]
[Description("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
[DefaultValue("")]

    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
[System.ComponentModel.DisplayName("IcuEcucPartitionRef [0...inf]")]
[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.REFERENCE)]
[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CONTAINERREF)]
[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
public torneTec.CmnEcuConfigBaseServices.IParameters<string> IcuEcucPartitionRef { get => _IcuEcucPartitionRef; }

[Category("IcuGeneral")]
[Description("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
[DefaultValue("")]

    [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.REFERENCE)]
[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CONTAINERREF)]
[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
public string IcuKernelEcucPartitionRef { get => _IcuKernelEcucPartitionRef.GetValue(); set => _IcuKernelEcucPartitionRef.SetValue(value); }

//----------------
    //constructors
        //----------------

    public IcuGeneral( ) : base(){  _init();}
public IcuGeneral( torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name){  _init();}
void _init()
{
  _IcuDevErrorDetect=new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"IcuDevErrorDetect");
  _IcuDevErrorDetect.SetValue(false);
  _IcuReportWakeupSource=new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"IcuReportWakeupSource");
  _IcuEcucPartitionRef=new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this,"IcuEcucPartitionRef",false);
  _IcuKernelEcucPartitionRef=new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this,"IcuKernelEcucPartitionRef");
}

//----------------
    //redefined operations
        //----------------

    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation(){return propertyInformation;}

//----------------
    //class operations
        //----------------

private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation=new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuDevErrorDetect",EnumPropertyType.NORMAL,new string[]{"/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuReportWakeupSource",EnumPropertyType.NORMAL,new string[]{"/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuEcucPartitionRef",EnumPropertyType.CONTAINERREF,new string[]{"/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuKernelEcucPartitionRef",EnumPropertyType.CONTAINERREF,new string[]{"/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"})};

#region ___________SRC ibProviderClass_______
        //Provider class instance variables and interfaces
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name){base.SetName(name);}
bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name){return base.CheckSetName(name);}
string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {get => base.DefinitionReference;}
string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {get => base.Description; set => base.Description=value;}
#endregion ___________SRC ibProviderClass_____

}  //class IcuGeneral

#pragma warning restore
} //eof namespace 
