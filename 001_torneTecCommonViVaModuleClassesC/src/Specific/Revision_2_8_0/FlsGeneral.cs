using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [Category("FlsGeneral")]
    [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("FlsGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
    [ContainerType(EnumContainerType.NORMAL)]
    [Browsable(false)]
    public class FlsGeneral : ContainerBase, IFlsGeneral, IModuleContainer
    {
private Parameter<bool> _FlsAcLoadOnJobStart;
private Parameter<long> _FlsBaseAddress;
private Parameter<bool> _FlsBlankCheckApi;
private Parameter<bool> _FlsCancelApi;
private Parameter<bool> _FlsCompareApi;
private Parameter<bool> _FlsDevErrorDetect;
private Parameter<long> _FlsDriverIndex;
private Parameter<bool> _FlsEraseVerificationEnabled;
private Parameter<bool> _FlsGetJobResultApi;
private Parameter<bool> _FlsGetStatusApi;
private Parameter<bool> _FlsSetModeApi;
private Parameter<bool> _FlsTimeoutSupervisionEnabled;
private Parameter<long> _FlsTotalSize;
private Parameter<bool> _FlsUseInterrupts;
private Parameter<bool> _FlsVersionInfoApi;
private Parameter<bool> _FlsWriteVerificationEnabled;

/// <summary>
/// Default constructor of class FlsGeneral.
/// </summary>
public FlsGeneral()
{
_init();
}

/// <summary>
/// Constructor with the containing home and the instance name.
/// </summary>
/// <param name="parent">ContainerHome of this objects container.</param>
/// <param name="name">Name of this instance.</param>
public FlsGeneral(IContainerHome parent, String name)
    : base(parent,name)
{
_init();
}
[Category("FlsGeneral")]
[Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsAcLoadOnJobStart
{get => _FlsAcLoadOnJobStart.GetValue();
 set => _FlsAcLoadOnJobStart.SetValue(value);}
[Category("FlsGeneral")]
[Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
[MinValue("0")]
[MaxValue("4294967295")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.INTEGER)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public long FlsBaseAddress
{get => _FlsBaseAddress.GetValue();
 set => _FlsBaseAddress.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsBlankCheckApi
{get => _FlsBlankCheckApi.GetValue();
 set => _FlsBlankCheckApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable and disable the Fls_Cancel function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public bool FlsCancelApi
{get => _FlsCancelApi.GetValue();
 set => _FlsCancelApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable and disable the Fls_Compare function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public bool FlsCompareApi
{get => _FlsCompareApi.GetValue();
 set => _FlsCompareApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Switches the development error detection and notification on or off.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsDevErrorDetect
{get => _FlsDevErrorDetect.GetValue();
 set => _FlsDevErrorDetect.SetValue(value);}
[Category("FlsGeneral")]
[Description("Index of the driver, used by FEE.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
[MinValue("0")]
[MaxValue("254")]
[SymbolicNameValue(true)]
[ParameterType(EnumParameterType.INTEGER)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public long FlsDriverIndex
{get => _FlsDriverIndex.GetValue();
 set => _FlsDriverIndex.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable erase verification.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsEraseVerificationEnabled
{get => _FlsEraseVerificationEnabled.GetValue();
 set => _FlsEraseVerificationEnabled.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public bool FlsGetJobResultApi
{get => _FlsGetJobResultApi.GetValue();
 set => _FlsGetJobResultApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable and disable the Fls_GetStatus function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public bool FlsGetStatusApi
{get => _FlsGetStatusApi.GetValue();
 set => _FlsGetStatusApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable and disable the Fls_SetMode function.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public bool FlsSetModeApi
{get => _FlsSetModeApi.GetValue();
 set => _FlsSetModeApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable timeout supervision.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsTimeoutSupervisionEnabled
{get => _FlsTimeoutSupervisionEnabled.GetValue();
 set => _FlsTimeoutSupervisionEnabled.SetValue(value);}
[Category("FlsGeneral")]
[Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
[MinValue("0")]
[MaxValue("4294967295")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.INTEGER)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("")]
public long FlsTotalSize
{get => _FlsTotalSize.GetValue();
 set => _FlsTotalSize.SetValue(value);}
[Category("FlsGeneral")]
[Description("Job processing triggered by hardware interrupt.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsUseInterrupts
{get => _FlsUseInterrupts.GetValue();
 set => _FlsUseInterrupts.SetValue(value);}
[Category("FlsGeneral")]
[Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsVersionInfoApi
{get => _FlsVersionInfoApi.GetValue();
 set => _FlsVersionInfoApi.SetValue(value);}
[Category("FlsGeneral")]
[Description("Compile switch to enable write verification.")]
[Origin("AUTOSAR_ECUC")]
[LowerMultiplicity("1")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.BOOLEAN)]
[PropertyType(EnumPropertyType.CONST)]
[DefaultValue("false")]
public bool FlsWriteVerificationEnabled
{get => _FlsWriteVerificationEnabled.GetValue();
 set => _FlsWriteVerificationEnabled.SetValue(value);}
    private void _init()
{
this._FlsAcLoadOnJobStart=new Parameter<bool>(this, "FlsAcLoadOnJobStart");
this._FlsAcLoadOnJobStart.SetValue(false);
this._FlsBaseAddress=new Parameter<long>(this, "FlsBaseAddress");
this._FlsBlankCheckApi=new Parameter<bool>(this, "FlsBlankCheckApi");
this._FlsBlankCheckApi.SetValue(false);
this._FlsCancelApi=new Parameter<bool>(this, "FlsCancelApi");
this._FlsCompareApi=new Parameter<bool>(this, "FlsCompareApi");
this._FlsDevErrorDetect=new Parameter<bool>(this, "FlsDevErrorDetect");
this._FlsDevErrorDetect.SetValue(false);
this._FlsDriverIndex=new Parameter<long>(this, "FlsDriverIndex");
this._FlsEraseVerificationEnabled=new Parameter<bool>(this, "FlsEraseVerificationEnabled");
this._FlsEraseVerificationEnabled.SetValue(false);
this._FlsGetJobResultApi=new Parameter<bool>(this, "FlsGetJobResultApi");
this._FlsGetStatusApi=new Parameter<bool>(this, "FlsGetStatusApi");
this._FlsSetModeApi=new Parameter<bool>(this, "FlsSetModeApi");
this._FlsTimeoutSupervisionEnabled=new Parameter<bool>(this, "FlsTimeoutSupervisionEnabled");
this._FlsTimeoutSupervisionEnabled.SetValue(false);
this._FlsTotalSize=new Parameter<long>(this, "FlsTotalSize");
this._FlsUseInterrupts=new Parameter<bool>(this, "FlsUseInterrupts");
this._FlsUseInterrupts.SetValue(false);
this._FlsVersionInfoApi=new Parameter<bool>(this, "FlsVersionInfoApi");
this._FlsVersionInfoApi.SetValue(false);
this._FlsWriteVerificationEnabled=new Parameter<bool>(this, "FlsWriteVerificationEnabled");
this._FlsWriteVerificationEnabled.SetValue(false);
}

public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
{
    return propertyInformation;
}

private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
{
    new ContainerPropertyInformation("FlsAcLoadOnJobStart",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart", }),
    new ContainerPropertyInformation("FlsBaseAddress",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress", }),
    new ContainerPropertyInformation("FlsBlankCheckApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi", }),
    new ContainerPropertyInformation("FlsCancelApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi", }),
    new ContainerPropertyInformation("FlsCompareApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi", }),
    new ContainerPropertyInformation("FlsDevErrorDetect",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect", }),
    new ContainerPropertyInformation("FlsDriverIndex",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex", }),
    new ContainerPropertyInformation("FlsEraseVerificationEnabled",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled", }),
    new ContainerPropertyInformation("FlsGetJobResultApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi", }),
    new ContainerPropertyInformation("FlsGetStatusApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi", }),
    new ContainerPropertyInformation("FlsSetModeApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi", }),
    new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled", }),
    new ContainerPropertyInformation("FlsTotalSize",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize", }),
    new ContainerPropertyInformation("FlsUseInterrupts",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts", }),
    new ContainerPropertyInformation("FlsVersionInfoApi",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi", }),
    new ContainerPropertyInformation("FlsWriteVerificationEnabled",EnumPropertyType.CONST, new string[] {@"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled", }),
};

void IModuleContainer.SetName(string name)
{
    base.SetName(name);
}

bool IModuleContainer.CheckSetName(string name)
{
    return base.CheckSetName(name);
}

string IModuleContainer.DefinitionReference
{get => base.DefinitionReference;}

string IModuleContainer.Description
{get => base.Description;
 set => base.Description = value;}
}
}
