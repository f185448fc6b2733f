#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("DioGeneral"), Description("General DIO module configuration parameters."), UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d"), ShortName("DioGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioGeneral"), Browsable(false), ContainerType(EnumContainerType.Module)]
	public class DioGeneral : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		public DioGeneral()
		{
			_init();
		}
		public DioGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#region Properties
		#region DioGeneral

		[Category("DioGeneral"), Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
		public bool DioDevErrorDetect
		{
			get
			{
				return _DioDevErrorDetect.GetValue();
			}
			set
			{
				_DioDevErrorDetect.SetValue(value);
			}
		}

		private Parameter<bool> _DioDevErrorDetect;

		[Category("DioGeneral"), Description("Adds / removes the service Dio_FlipChannel() from the code."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
		public bool DioFlipChannelApi
		{
			get
			{
				return _DioFlipChannelApi.GetValue();
			}
			set
			{
				_DioFlipChannelApi.SetValue(value);
			}
		}

		private Parameter<bool> _DioFlipChannelApi;

		[Category("DioGeneral"), Description("Adds / removes the service Dio_ GetVersionInfo() from the code."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
		public bool DioVersionInfoApi
		{
			get
			{
				return _DioVersionInfoApi.GetValue();
			}
			set
			{
				_DioVersionInfoApi.SetValue(value);
			}
		}

		private Parameter<bool> _DioVersionInfoApi;

		#endregion DioGeneral


		#endregion Properties

		#region ContainerBase Members

		private void _init()
		{
			_DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
			_DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
			_DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
		}


		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}), 
			new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}), 
			new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion ContainerBase Members

		#region IModuleContainer  Members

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

		#endregion IModuleContainer  Members
	}
}
