#pragma warning disable CS1591, CS0169

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34_Fmi3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdCallbacks : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"
											A callback to be executed at beginning of fmi3DoStep.
											
											The callback should have the following signature: void FmiAdBeginStepCallback(fmi3Boolean* eventHandlingNeeded)
										")]
		torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FmiAdBeginStepCallback
		{
			get;
		}

		[System.ComponentModel.DescriptionAttribute(@"
											A callback to be executed at end of fmi3DoStep.
											It may be used to indicate that a transition to event mode is required.
											
											The callback should have the following signature: void FmiAdEndStepCallback(fmi3Boolean* eventHandlingNeeded)
										")]
		torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FmiAdEndStepCallback
		{
			get;
		}

		[System.ComponentModel.DescriptionAttribute(@"
											A callback to be executed in the event mode either as part of fmi3EvaluateDiscreteStates,
											when the first output is read or at the latest at the start of fmi3UpdateDiscreteStates.
											It may be used to update triggered output clocks and clocked output variables.
											
											The callback should have the following signature: void FmiAdEvaluateDiscreteStatesCallback(void)
										")]
		torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FmiAdEvaluateDiscreteStatesCallback
		{
			get;
		}

		[System.ComponentModel.DescriptionAttribute(@"
											A callback to be executed as part of fmi3UpdateDiscreteStates.
											It may be used to reset clocks and clocked output variables as well
											as calculating updated intervals for changing and countdown clocks.
											
											The callback should have the following signature: void FmiAdEvaluateDiscreteStatesCallback(void)
										")]
		torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FmiAdUpdateDiscreteStatesCallback
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdClock : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The display name of the variable.")]
		System.String FmiAdClockName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The causality of the variable.")]
		EnumFmiAdClockCausality FmiAdClockCausality
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The FMI-defined Interval Variability of the variable.")]
		EnumFmiAdClockIntervalVariability FmiAdClockIntervalVariability
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The unique numerical ID that is used to identify a variable. Used for communication between FMU and simulation master.")]
		System.Int64 FmiAdClockValueReference
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The internal variable name of the specified FMI clock variable.")]
		System.String FmiAdInternalVariableName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The interval of the specific clock.")]
		System.Nullable<System.Double> FmiAdClockInterval
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The priority of the specific clock.")]
		System.Nullable<System.Int64> FmiAdPriority
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The internal callback that gets the next interval of a specified clock variable.")]
		System.String FmiAdInternalGetIntervalCallback
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdClockContext> FmiAdClockContext
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdClockContext : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdClockContextRole
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdClockContextModule
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdClockContextModuleContainer
		{
			get;
			set;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdDisplayUnit : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The name of the display unit.")]
		System.String FmiAdDisplayUnitName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The factor of display unit.")]
		System.Nullable<System.Double> FmiAdDisplayUnitFactor
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The offset of the display unit.")]
		System.Nullable<System.Double> FmiAdDisplayUnitOffset
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The inverse of the display unit.")]
		System.Nullable<System.Boolean> FmiAdDisplayUnitInverse
		{
			get;
			set;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdGeneral : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The name that will be displayed in the FMU simulation environment.")]
		System.String FmiAdModelName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The internal name of the co-simulation model of the FMU. This is the name of the library (DLL/SO) inside the FMU container.")]
		System.String FmiAdModelIdentifier
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Defines how often the inputs and outputs of the FMU are synchronized with the simulation environment.")]
		System.Double FmiAdCommunicationStepSize
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"If FmiAdCanHandleVariableCommunicationStepSize = true, then the communication step size (argument communicationStepSize of fmi3DoStep) can vary for each call.")]
		System.Boolean FmiAdCanHandleVariableCommunicationStepSize
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"If FmiAdHasEventMode = true, then the resulting FMU is configured with activated FMI EventMode.")]
		System.Boolean FmiAdHasEventMode
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Automatically generated ID that can be used to perform a consistency check between the model description and the code of the FMU.")]
		System.String FmiAdGuid
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Controls whether test automation variables (TA_Factor, TA_Offset) are generated for input DAP signals. The variables are generated as tunable parameters.")]
		System.Boolean FmiAdGenerateTAVariables
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Lets you select the type of restart support (after a simulation run):
										– Disabled: No restart support.
										– DumpFile: A dump file in the resources directory is used.
										– LocalMemory: Local memory is used.")]
		EnumFmiAdRestartSupport FmiAdRestartSupport
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Contains user-defined properties of the FMU.")]
		IFmiAdUserDefined FmiAdUserDefined
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdTerminal : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The display name of the terminal.")]
		System.String FmiAdTerminalName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The description of the terminal.")]
		System.String FmiAdTerminalDescription
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The kind of the terminal.")]
		System.String FmiAdTerminalKind
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The matching rule of the specified terminal.")]
		System.String FmiAdTerminalMatchingRule
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"References to variables that belong to the specified terminal.")]
		torneTec.CmnEcuConfigBaseServices.IParameters<System.String> FmiAdVarRef
		{
			get;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdTerminalContext> FmiAdTerminalContext
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdTerminalContext : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdTerminalContextRole
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdTerminalContextModule
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdTerminalContextModuleContainer
		{
			get;
			set;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdUnit : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The display name of the unit.")]
		System.String FmiAdUnitName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Path to the specified AUTOSAR unit.")]
		System.String FmiAdAutosarUnitRef
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The base unit of unit.")]
		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdBaseUnit> FmiAdBaseUnit
		{
			get;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdDisplayUnit> FmiAdDisplayUnit
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdUserDefined : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The description of the FMU.")]
		System.String FmiAdDescription
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The author of the FMU.")]
		System.String FmiAdAuthor
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The version of the FMU. Note that this is not the version of the FMI interface, but the version of the model contained in the FMU.")]
		System.String FmiAdVersion
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The copyright information for the FMU.")]
		System.String FmiAdCopyright
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The license information for the FMU.")]
		System.String FmiAdLicense
		{
			get;
			set;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdVariable : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"The display name of the variable.")]
		System.String FmiAdVarName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The FMI-defined type of the variable.")]
		EnumFmiAdVarType FmiAdVarType
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The causality of the variable.")]
		EnumFmiAdVarCausality FmiAdVarCausality
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The variability of the variable.")]
		EnumFmiAdVariability FmiAdVariability
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The unique numerical ID that is used to identify a variable. Used for communication between FMU and simulation master.")]
		System.Int64 FmiAdValueReference
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Defines the FmiAdStartValue interpretation of the variable.")]
		System.Nullable<EnumFmiAdVarInitial> FmiAdVarInitial
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Number of array elements, if the variable is an array. Otherwise (for scalar variables) this parameter is not set. Only one-dimensional arrays are supported.")]
		System.Nullable<System.Int64> FmiAdArraySize
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Defines the maximum size of a given binary type. This parameter is only required within a binary variable.")]
		System.Nullable<System.Int64> FmiAdBinaryMaxSize
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The MimeType name of the variable if binary.")]
		System.String FmiAdMimeType
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The StartValue name of the variable.")]
		System.String FmiAdStartValue
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The internal variable name of the specified FMI variable.")]
		System.String FmiAdInternalVariableName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"The internal variable name that specifies the current size of a specified binary FMI variable.")]
		System.String FmiAdBinarySizeInternalVariableName
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Reference to the unit with this variable belongs to.")]
		System.String FmiAdUnitRef
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Reference to the display unit with this variable belongs to.")]
		System.String FmiAdDisplayUnitRef
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"Reference to the clock with this variable belongs to.")]
		System.String FmiAdClockRef
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdVariableContext> FmiAdVariableContext
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    public interface IFmiAdVariableContext : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdVariableContextRole
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdVariableContextModule
		{
			get;
			set;
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		System.String FmiAdVariableContextModuleContainer
		{
			get;
			set;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdCallbacks : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		IFmiAdCallbacks FmiAdCallbacks
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdClock : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdClock> FmiAdClock
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdGeneral : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		IFmiAdGeneral FmiAdGeneral
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdTerminal : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdTerminal> FmiAdTerminal
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdUnit : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdUnit> FmiAdUnit
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd_FmiAdVariable : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
    {

		#region Attributes

		torneTec.CmnEcuConfigBaseServices.IContainers<IFmiAdVariable> FmiAdVariable
		{
			get;
		}

		#endregion

		#region Methods

		#endregion


    }

}
#pragma warning restore CS1591, CS0169
