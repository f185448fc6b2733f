#pragma warning disable

// This code is generated. Do not edit!
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region Using directives
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using torneTec.Common.ViVaModuleInterfaces;
	using System.ComponentModel;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using torneTec.Common.ViVaModuleClasses;
	
	#endregion

				[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
			[Category("ShuChannel")]
	[Description("Configuration of an individual Shu channel.")]
	[UUID("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
	[ShortName("ShuChannel")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
			[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerInfo)]
	public class ShuChannel : ContainerBase, IShuChannel
	{
	#region Constructors
		
		public ShuChannel() 
		{
			_init();
		}

		public ShuChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
	#endregion // Constructors


		/// <summary>
		/// The parameter to address the ShuChannelId.
		/// </summary>
	private Parameter<System.Int64> _ShuChannelId;
			[Category("ShuChannel")]
	[Description("Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.")]
	[DefaultValue("")]
	[Origin("AUTOSAR_ECUC")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId")]
	[MinValue("0")]
	[MaxValue("65535")]
	[SymbolicNameValue(true)]
	[ParameterType(EnumParameterType.INTEGER_PARAM_DEF)]
	[PropertyType(EnumPropertyType.INTEGER)]
		public System.Int64 ShuChannelId
		{
			get
			{
				return _ShuChannelId.GetValue();
			}
			set
			{
				_ShuChannelId.SetValue(value);
			}
					}

	
		/// <summary>
		/// The parameter to address the ShuDataExtractFcnName.
		/// </summary>
	private Parameter<System.String> _ShuDataExtractFcnName;
			[Category("ShuChannel")]
	[Description("Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)")]
	[DefaultValue("")]
	[Origin("DSPACESIM_ECUC")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName")]
	[SymbolicNameValue(false)]
	[ParameterType(EnumParameterType.STRING_PARAM_DEF)]
	[PropertyType(EnumPropertyType.INTEGER)]
		public System.String ShuDataExtractFcnName
		{
			get
			{
				return _ShuDataExtractFcnName.GetValue();
			}
			set
			{
				_ShuDataExtractFcnName.SetValue(value);
			}
					}

	
		/// <summary>
		/// The parameter to address the ShuDataCaptureFcnName.
		/// </summary>
	private Parameter<System.String> _ShuDataCaptureFcnName;
			[Category("ShuChannel")]
	[Description("C-function name to capture the value of the physical channel in the data register. (return data type: void)")]
	[DefaultValue("")]
	[Origin("DSPACESIM_ECUC")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName")]
	[SymbolicNameValue(false)]
	[ParameterType(EnumParameterType.STRING_PARAM_DEF)]
	[PropertyType(EnumPropertyType.INTEGER)]
		public System.String ShuDataCaptureFcnName
		{
			get
			{
				return _ShuDataCaptureFcnName.GetValue();
			}
			set
			{
				_ShuDataCaptureFcnName.SetValue(value);
			}
					}

	
		/// <summary>
		/// The parameter to address the ShuHwRegisterRef.
		/// </summary>
	private Parameter<System.String> _ShuHwRegisterRef;
			[Category("ShuChannel")]
	[Description("Reference to the Hardware Register which must be sampled.")]
	[DefaultValue("")]
	[Origin("DSPACESIM_ECUC")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef")]
	[ParameterType(EnumParameterType.REFERENCE_DEF)]
	[PropertyType(EnumPropertyType.GROUP)]
	[DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String ShuHwRegisterRef
		{
			get
			{
				return _ShuHwRegisterRef.GetValue();
			}
			set
			{
				_ShuHwRegisterRef.SetValue(value);
			}
					}

		#region ContainerBase

	private void _init()
	{
				_ShuChannelId = new Parameter<System.Int64>(this, "ShuChannelId");
								_ShuDataExtractFcnName = new Parameter<System.String>(this, "ShuDataExtractFcnName");
				_ShuDataExtractFcnName.SetValue("");
				_ShuDataCaptureFcnName = new Parameter<System.String>(this, "ShuDataCaptureFcnName");
				_ShuDataCaptureFcnName.SetValue("");
				_ShuHwRegisterRef = new Parameter<System.String>(this, "ShuHwRegisterRef");
								}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
			{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
			{
								new ContainerPropertyInformation("ShuChannelId", EnumPropertyType.INTEGER, new string[] {"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId" }),
								new ContainerPropertyInformation("ShuDataExtractFcnName", EnumPropertyType.INTEGER, new string[] {"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName" }),
								new ContainerPropertyInformation("ShuDataCaptureFcnName", EnumPropertyType.INTEGER, new string[] {"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName" }),
								new ContainerPropertyInformation("ShuHwRegisterRef", EnumPropertyType.GROUP, new string[] {"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef" }),
							};
		#endregion // ContainerBase
		#region IModuleContainer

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

		#endregion // IModuleContainer
	}
}
