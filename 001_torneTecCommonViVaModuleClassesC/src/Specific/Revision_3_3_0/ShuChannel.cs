using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Configuration of an individual Shu channel.
    /// Multiplicity is 0 .. n
    /// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ShuChannel")]
    [Description(@"Configuration of an individual Shu channel.")]
	[UUID("DSECUC:2c704f3d-97cc-48d6-8d1d-dcaec08ab9bf")]
    [ShortName("ShuChannel")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	public class ShuChannel : ContainerBase, IShuChannel
	{
		#region Constructor

		public ShuChannel()
		{
			_init();
		}

		public ShuChannel(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion
		#region Parameter

        /// <summary>
        /// Channel Id of the Shu channel.
        /// This value will be assigned to the symbolic name derived of the ShuChannel container short name.
        /// </summary>
		[Category("ShuChannel")]
		[Description(@"Channel Id of the Shu channel. This value will be assigned to the symbolic name derived of the ShuChannel container short name.")]
		[DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.Paramdef_EcucIntegerParamDef)]
		[PropertyType(EnumPropertyType.UserConfigurabe)]
		public long ShuChannelId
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
		
		private Parameter<long> _ShuChannelId;
        /// <summary>
        /// Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)
        /// </summary>
		[Category("ShuChannel")]
		[Description(@"Name of the C-Read-function for the data register. (Parameter Dap_SignalValueType*, return data type: void)")]
		[DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Paramdef_EcucStringParamDef)]
		[PropertyType(EnumPropertyType.UserConfigurabe)]
		public string ShuDataExtractFcnName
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
		
		private Parameter<string> _ShuDataExtractFcnName;
        /// <summary>
        /// C-function name to capture the value of the physical channel in the data register.
        /// (return data type: void)
        /// </summary>
		[Category("ShuChannel")]
		[Description(@"C-function name to capture the value of the physical channel in the data register. (return data type: void)")]
		[DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Paramdef_EcucStringParamDef)]
		[PropertyType(EnumPropertyType.UserConfigurabe)]
		public string ShuDataCaptureFcnName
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
		
		private Parameter<string> _ShuDataCaptureFcnName;
        /// <summary>
        /// Reference to the Hardware Register which must be sampled.
        /// </summary>
		[Category("ShuChannel")]
		[Description(@"Reference to the Hardware Register which must be sampled.")]
		[DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef")]
		[ParameterType(EnumParameterType.Paramdef_EcucReferenceDef_Param_Conf_Container_Def)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string ShuHwRegisterRef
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
		
		private Parameter<string> _ShuHwRegisterRef;
		
		private void _init()
		{
			_ShuChannelId = new Parameter<long>(this, "ShuChannelId");
			_ShuDataExtractFcnName = new Parameter<string>(this, "ShuDataExtractFcnName");
			_ShuDataExtractFcnName.SetValue(@"");
			_ShuDataCaptureFcnName = new Parameter<string>(this, "ShuDataCaptureFcnName");
			_ShuDataCaptureFcnName.SetValue(@"");
			_ShuHwRegisterRef = new Parameter<string>(this, "ShuHwRegisterRef");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return ShuChannel.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = 
		{
		    new ContainerPropertyInformation(@"ShuChannelId", EnumPropertyType.UserConfigurabe, new string[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuChannelId" }), 
		    new ContainerPropertyInformation(@"ShuDataExtractFcnName", EnumPropertyType.UserConfigurabe, new string[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataExtractFcnName" }), 
		    new ContainerPropertyInformation(@"ShuDataCaptureFcnName", EnumPropertyType.UserConfigurabe, new string[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuDataCaptureFcnName" }), 
		    new ContainerPropertyInformation(@"ShuHwRegisterRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Shu/ShuConfigSet/ShuChannel/ShuHwRegisterRef" }), 
		};
		
		#endregion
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
		
		#region Subcontainers
		#endregion Subcontainers
		#region Referenced Containers
        //Referenced Containers
		#endregion Referenced Containers
	}
}
