namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva32_Fmi3
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using torneTec.CmnEcuConfigBaseServices;
	using EcuConfigurationManager = torneTec.SystemDesk.Components.EcuConfigurationManager;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The FMI-defined type of the variable.")]
	public enum EnumFmiAdVarType
	{
		
		Float32 = 0,
		
		Float64 = 1,
		
		Int8 = 2,
		
		Int16 = 3,
		
		Int32 = 4,
		
		Int64 = 5,
		
		UInt8 = 6,
		
		UInt16 = 7,
		
		UInt32 = 8,
		
		UInt64 = 9,
		
		Boolean = 10,
		
		Binary = 11,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DefinitionRefAttribute("/torneTec_FMI3/FmiAd")]
	public interface IFmiAd_FmiAdVariable : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{
		
		IContainers<Wrapper.Viva32_Fmi3.IFmiAdVariable> FmiAdVariable
		{
			get;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DefinitionRefAttribute("/torneTec_FMI3/FmiAd")]
	public interface IFmiAd_FmiAdGeneral : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{
		
		Wrapper.Viva32_Fmi3.IFmiAdGeneral FmiAdGeneral
		{
			get;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IFmiAdUserDefined : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("The description of the FMU.")]
		string FmiAdDescription
		{
			get;
			set;
		}

		[DescriptionAttribute("The author of the FMU.")]
		string FmiAdAuthor
		{
			get;
			set;
		}

		[DescriptionAttribute("The version of the FMU. Note that this is not the version of the FMI interface, but the version of the model contained in the FMU.")]
		string FmiAdVersion
		{
			get;
			set;
		}

		[DescriptionAttribute("The copyright information for the FMU.")]
		string FmiAdCopyright
		{
			get;
			set;
		}

		[DescriptionAttribute("The license information for the FMU.")]
		string FmiAdLicense
		{
			get;
			set;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IFmiAdGeneral : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("The name that will be displayed in the FMU simulation environment.")]
		string FmiAdModelName
		{
			get;
			set;
		}

		[DescriptionAttribute("The internal name of the co-simulation model of the FMU. This is the name of the library (DLL/SO) inside the FMU container.")]
		string FmiAdModelIdentifier
		{
			get;
			set;
		}

		[DescriptionAttribute("Defines how often the inputs and outputs of the FMU are synchronized with the simulation environment.")]
		double FmiAdCommunicationStepSize
		{
			get;
			set;
		}

		[DescriptionAttribute("If FmiAdCanHandleVariableCommunicationStepSize = true, then the communication step size (argument communicationStepSize of fmi3DoStep) can vary for each call.")]
		bool FmiAdCanHandleVariableCommunicationStepSize
		{
			get;
			set;
		}

		[DescriptionAttribute("Automatically generated ID that can be used to perform a consistency check between the model description and the code of the FMU.")]
		string FmiAdGuid
		{
			get;
			set;
		}

		[DescriptionAttribute("Controls whether test automation variables (TA_Factor, TA_Offset) are generated for input DAP signals. The variables are generated as tunable parameters.")]
		bool FmiAdGenerateTAVariables
		{
			get;
			set;
		}

		[DescriptionAttribute("Lets you select the type of restart support (after a simulation run):\r\n                    – Disabled: No restart support.\r\n                    – DumpFile: A dump file in the resources directory is used.\r\n                    – LocalMemory: Local memory is used.")]
		Wrapper.Viva32_Fmi3.EnumFmiAdRestartSupport FmiAdRestartSupport
		{
			get;
			set;
		}

		[DescriptionAttribute("Contains user-defined properties of the FMU.")]
		Wrapper.Viva32_Fmi3.IFmiAdUserDefined FmiAdUserDefined
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IFmiAdVariable : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("The display name of the variable.")]
		string FmiAdVarName
		{
			get;
			set;
		}

		[DescriptionAttribute("The FMI-defined type of the variable.")]
		Wrapper.Viva32_Fmi3.EnumFmiAdVarType FmiAdVarType
		{
			get;
			set;
		}

		[DescriptionAttribute("The causality of the variable.")]
		Wrapper.Viva32_Fmi3.EnumFmiAdVarCausality FmiAdVarCausality
		{
			get;
			set;
		}

		[DescriptionAttribute("The unique numerical ID that is used to identify a variable. Used for communication between FMU and simulation master.")]
		long FmiAdValueReference
		{
			get;
			set;
		}

		[DescriptionAttribute("Number of array elements, if the variable is an array. Otherwise (for scalar variables) this parameter is not set. Only one-dimensional arrays are supported.")]
		Nullable<long> FmiAdArraySize
		{
			get;
			set;
		}

		[DescriptionAttribute("Defines the maximum size of a given binary type. This parameter is only required within a binary variable.")]
		Nullable<long> FmiAdBinaryMaxSize
		{
			get;
			set;
		}

		[DescriptionAttribute("The role of the variable in regards to the referenced DAP signal.")]
		Wrapper.Viva32_Fmi3.EnumFmiAdDapSignalRole FmiAdDapSignalRole
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DAP signal that is used for setting or getting the value of the variable.")]
		string FmiAdDapSignalRef
		{
			get;
			set;
		}
	}
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34_Fmi3
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using torneTec.CmnEcuConfigBaseServices;
	using EcuConfigurationManager = torneTec.SystemDesk.Components.EcuConfigurationManager;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("Lets you select the type of restart support (after a simulation run):\r\n\t\t\t\t\t\t\t\t\t\t– Disabled: No restart support.\r\n\t\t\t\t\t\t\t\t\t\t– DumpFile: A dump file in the resources directory is used.\r\n\t\t\t\t\t\t\t\t\t\t– LocalMemory: Local memory is used.")]
	public enum EnumFmiAdRestartSupport
	{
		
		Disabled = 0,
		
		DumpFile = 1,
		
		LocalMemory = 2,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The FMI-defined type of the variable.")]
	public enum EnumFmiAdVarType
	{
		
		Float32 = 0,
		
		Float64 = 1,
		
		Int8 = 2,
		
		Int16 = 3,
		
		Int32 = 4,
		
		Int64 = 5,
		
		UInt8 = 6,
		
		UInt16 = 7,
		
		UInt32 = 8,
		
		UInt64 = 9,
		
		Boolean = 10,
		
		Binary = 11,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The causality of the variable.")]
	public enum EnumFmiAdVarCausality
	{
		
		input = 0,
		
		output = 1,
		
		parameter = 2,
		
		structuralParameter = 3,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The variability of the variable.")]
	public enum EnumFmiAdVariability
	{
		
		Constant = 0,
		
		Fixed = 1,
		
		Tunable = 2,
		
		Discrete = 3,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("Defines the FmiAdStartValue interpretation of the variable.")]
	public enum EnumFmiAdVarInitial
	{
		
		exact = 0,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The causality of the variable.")]
	public enum EnumFmiAdClockCausality
	{
		
		input = 0,
		
		output = 1,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("The FMI-defined Interval Variability of the variable.")]
	public enum EnumFmiAdClockIntervalVariability
	{
		
		Constant = 0,
		
		Fixed = 1,
		
		Tunable = 2,
		
		Changing = 3,
		
		Countdown = 4,
		
		Triggered = 5,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IFmiAdBaseUnit : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("The exponent of the base unit 'mass' (kg).")]
		Nullable<long> FmiAdBaseUnitMass
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'length' (m).")]
		Nullable<long> FmiAdBaseUnitLength
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'time' (s).")]
		Nullable<long> FmiAdBaseUnitTime
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'electric current' (A).")]
		Nullable<long> FmiAdBaseUnitElectricCurrent
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'temperature' (K).")]
		Nullable<long> FmiAdBaseUnitTemperature
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'quantity of substance' (mol).")]
		Nullable<long> FmiAdBaseUnitMolarAmount
		{
			get;
			set;
		}

		[DescriptionAttribute("The exponent of the base unit 'luminous intensity' (cd).")]
		Nullable<long> FmiAdBaseUnitLuminousIntensity
		{
			get;
			set;
		}

		[DescriptionAttribute("The additional rad base unit helps to handle the often occurring quantities in technical systems that depend on an angle (rad).")]
		Nullable<long> FmiAdBaseUnitRad
		{
			get;
			set;
		}

		[DescriptionAttribute("The factor of the base unit.")]
		Nullable<double> FmiAdBaseUnitFactor
		{
			get;
			set;
		}

		[DescriptionAttribute("The offset of the base unit.")]
		Nullable<double> FmiAdBaseUnitOffset
		{
			get;
			set;
		}
	}
}
