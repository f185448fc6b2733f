using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
///<summary>
// This container contains all configuration switches for configuring optional API services of the ICU driver.
///</summary>
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
Category("IcuOptionalApis"),
Description("This container contains all configuration switches for configuring optional API services of the ICU driver."),
UUID("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0"),
ShortName("IcuOptionalApis"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis"),
Browsable(false),
ContainerType(EnumContainerType.Structural),
]
public class IcuOptionalApis : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuOptionalApis, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
{
private Parameter<bool> _IcuDeInitApi;
private Parameter<bool> _IcuDisableWakeupApi;
private Parameter<bool> _IcuEdgeCountApi;
private Parameter<bool> _IcuEdgeDetectApi;
private Parameter<bool> _IcuEnableWakeupApi;
private Parameter<bool> _IcuGetDutyCycleValuesApi;
private Parameter<bool> _IcuGetInputStateApi;
private Parameter<bool> _IcuGetTimeElapsedApi;
private Parameter<bool> _IcuGetVersionInfoApi;
private Parameter<bool> _IcuSetModeApi;
private Parameter<bool> _IcuSignalMeasurementApi;
private Parameter<bool> _IcuTimestampApi;
private Parameter<bool> _IcuWakeupFunctionalityApi;
public IcuOptionalApis() :
base()
{
_init();
}
/// <summary>
///Constructor the IIcuOptionalApis interface. Initializes _IcuDeInitApi, _IcuDisableWakeupApi, _IcuEdgeCountApi, _IcuEdgeDetectApi, _IcuEnableWakeupApi, _IcuGetDutyCycleValuesApi, _IcuGetInputStateApi, _IcuGetTimeElapsedApi, _IcuGetVersionInfoApi, _IcuSetModeApi, _IcuSignalMeasurementApi, _IcuTimestampApi, _IcuWakeupFunctionalityApi, then sets the value of _IcuGetVersionInfoApi to false. 
/// </summary>
public IcuOptionalApis(IContainerHome parent, string name) : 
base(parent, name)
{
_init();
}
/// <summary>
///Adds / removes the service Icu_DeInit() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_DeInit() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuDeInitApi
{
get
{
return _IcuDeInitApi.GetValue();
}

set
{
_IcuDeInitApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_DisableWakeup() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_DisableWakeup() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuDisableWakeupApi
{
get
{
return _IcuDisableWakeupApi.GetValue();
}

set
{
_IcuDisableWakeupApi.SetValue(value);
}
}
/// <summary>
///Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers()."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuEdgeCountApi
{
get
{
return _IcuEdgeCountApi.GetValue();
}

set
{
_IcuEdgeCountApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the services related to the edge detection functionality, from the code:
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the services related to the edge detection functionality, from the code:"),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuEdgeDetectApi
{
get
{
return _IcuEdgeDetectApi.GetValue();
}

set
{
_IcuEdgeDetectApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_EnableWakeup() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_EnableWakeup() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuEnableWakeupApi
{
get
{
return _IcuEnableWakeupApi.GetValue();
}

set
{
_IcuEnableWakeupApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_GetDutyCycleValues() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_GetDutyCycleValues() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuGetDutyCycleValuesApi
{
get
{
return _IcuGetDutyCycleValuesApi.GetValue();
}

set
{
_IcuGetDutyCycleValuesApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_GetInputState() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_GetInputState() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuGetInputStateApi
{
get
{
return _IcuGetInputStateApi.GetValue();
}

set
{
_IcuGetInputStateApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_GetTimeElapsed() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_GetTimeElapsed() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuGetTimeElapsedApi
{
get
{
return _IcuGetTimeElapsedApi.GetValue();
}

set
{
_IcuGetTimeElapsedApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_GetVersionInfo() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_GetVersionInfo() from the code."),
DefaultValue("false"),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuGetVersionInfoApi
{
get
{
return _IcuGetVersionInfoApi.GetValue();
}

set
{
_IcuGetVersionInfoApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_SetMode() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_SetMode() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuSetModeApi
{
get
{
return _IcuSetModeApi.GetValue();
}

set
{
_IcuSetModeApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuSignalMeasurementApi
{
get
{
return _IcuSignalMeasurementApi.GetValue();
}

set
{
_IcuSignalMeasurementApi.SetValue(value);
}
}
/// <summary>
///Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex()."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuTimestampApi
{
get
{
return _IcuTimestampApi.GetValue();
}

set
{
_IcuTimestampApi.SetValue(value);
}
}
/// <summary>
///Adds / removes the service Icu_CheckWakeup() from the code.
///</summary>
[Category("IcuOptionalApis"),
Description("Adds / removes the service Icu_CheckWakeup() from the code."),
DefaultValue(""),
Origin("AUTOSAR_ECUC"),
LowerMultiplicity("1"),
UpperMultiplicity("1"),
DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi"),
SymbolicNameValue(false),
ParameterType(EnumParameterType.Constrained),
PropertyType(EnumPropertyType.Enabled)]
public bool IcuWakeupFunctionalityApi
{
get
{
return _IcuWakeupFunctionalityApi.GetValue();
}

set
{
_IcuWakeupFunctionalityApi.SetValue(value);
}
}
/// <summary>
///Initializes all parameters and properties. 
/// </summary>
private void _init()
{
_IcuDeInitApi = new Parameter<bool>(this,"IcuDeInitApi");
_IcuDisableWakeupApi = new Parameter<bool>(this,"IcuDisableWakeupApi");
_IcuEdgeCountApi = new Parameter<bool>(this,"IcuEdgeCountApi");
_IcuEdgeDetectApi = new Parameter<bool>(this,"IcuEdgeDetectApi");
_IcuEnableWakeupApi = new Parameter<bool>(this,"IcuEnableWakeupApi");
_IcuGetDutyCycleValuesApi = new Parameter<bool>(this,"IcuGetDutyCycleValuesApi");
_IcuGetInputStateApi = new Parameter<bool>(this,"IcuGetInputStateApi");
_IcuGetTimeElapsedApi = new Parameter<bool>(this,"IcuGetTimeElapsedApi");
_IcuGetVersionInfoApi = new Parameter<bool>(this,"IcuGetVersionInfoApi");
_IcuGetVersionInfoApi.SetValue(false);
_IcuSetModeApi = new Parameter<bool>(this,"IcuSetModeApi");
_IcuSignalMeasurementApi = new Parameter<bool>(this,"IcuSignalMeasurementApi");
_IcuTimestampApi = new Parameter<bool>(this,"IcuTimestampApi");
_IcuWakeupFunctionalityApi = new Parameter<bool>(this,"IcuWakeupFunctionalityApi");
}
/// <summary>
///Returns the properties' descriptions and URIs held in the propertyInformation object. 
/// </summary>
public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
{
return propertyInformation;
}
/// <summary>
///Holds the properties' descriptions and URIs.
/// </summary>
private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{new ContainerPropertyInformation("IcuDeInitApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi"}), new ContainerPropertyInformation("IcuDisableWakeupApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi"}), new ContainerPropertyInformation("IcuEdgeCountApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi"}), new ContainerPropertyInformation("IcuEdgeDetectApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi"}), new ContainerPropertyInformation("IcuEnableWakeupApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi"}), new ContainerPropertyInformation("IcuGetDutyCycleValuesApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi"}), new ContainerPropertyInformation("IcuGetInputStateApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi"}), new ContainerPropertyInformation("IcuGetTimeElapsedApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi"}), new ContainerPropertyInformation("IcuGetVersionInfoApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi"}), new ContainerPropertyInformation("IcuSetModeApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi"}), new ContainerPropertyInformation("IcuSignalMeasurementApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi"}), new ContainerPropertyInformation("IcuTimestampApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi"}), new ContainerPropertyInformation("IcuWakeupFunctionalityApi",
torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Enabled,
new string[]{"/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi"})};
#region IModuleContainer
/// <summary>
/// Sets the short name of the container. Mandatory for elements below module level.
/// </summary>
void IModuleContainer.SetName(string name)
{
base.SetName(name);
}
/// <summary>
/// Tests whether the given name is valid for SetName().
/// </summary>
/// <returns>True if given name could be set o.k.</returns>
bool IModuleContainer.CheckSetName(string name)
{
return base.CheckSetName(name);
}
/// <summary>
/// The definition reference of the container, i.e. its position within the definition hierarchy.
/// </summary>
string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
/// <summary>
/// The description of  IModuleContainer in the description editor.
/// </summary>
string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
#endregion
}
}
