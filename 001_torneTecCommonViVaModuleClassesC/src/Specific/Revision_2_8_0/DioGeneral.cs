using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// General DIO module configuration parameters.
	/// <para>UUID: DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d</para>
	/// <para>Multiplicity: 1..1</para>
	/// <para>Path: /torneTec_Sim/Dio/DioGeneral</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Description("General DIO module configuration parameters."), Category("DioGeneral"), UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d"), ShortName("DioGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioGeneral"), Browsable(false), ContainerType(EnumContainerType.Container)]
	public class DioGeneral: ContainerBase, IDioGeneral
	{
		#region Constructor
		public DioGeneral()
		{
			_init();
		}

		public DioGeneral(IContainerHome parent, string name) : base (parent, name)
		{
			_init();
		}
		#endregion
		#region Parameters
		private Parameter<bool> _DioDevErrorDetect;
		/// <summary>
		/// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
		/// <para>UUID: DSECUC:65694533-a49f-41e5-9d4f-2ea788b18044</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect</para>
		/// </summary>
		[Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF."), Category("DioGeneral"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Default)]
		public bool DioDevErrorDetect
		{
			get => _DioDevErrorDetect.GetValue();
			set => _DioDevErrorDetect.SetValue(value);
		}
		
		private Parameter<bool> _DioFlipChannelApi;
		/// <summary>
		/// Adds / removes the service Dio_FlipChannel() from the code.
		/// <para>UUID: DSECUC:6d41334e-2008-4ace-9356-aa62ec3b09f0</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi</para>
		/// </summary>
		[Description("Adds / removes the service Dio_FlipChannel() from the code."), Category("DioGeneral"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Default)]
		public bool DioFlipChannelApi
		{
			get => _DioFlipChannelApi.GetValue();
			set => _DioFlipChannelApi.SetValue(value);
		}
		
		private Parameter<bool> _DioVersionInfoApi;
		/// <summary>
		/// Adds / removes the service Dio_ GetVersionInfo() from the code.
		/// <para>UUID: DSECUC:5de89823-51c9-41fe-b26a-1afc90fec5b5</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi</para>
		/// </summary>
		[Description("Adds / removes the service Dio_ GetVersionInfo() from the code."), Category("DioGeneral"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Default)]
		public bool DioVersionInfoApi
		{
			get => _DioVersionInfoApi.GetValue();
			set => _DioVersionInfoApi.SetValue(value);
		}
		
		#endregion
		
		#region SubContainers		
		private void _init()
		{
			_DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
			_DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
			_DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
		}

		#endregion
		#region IModuleContainer
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}),
			new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}),
			new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"})
		};

		#endregion
		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}
