#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("DioChannelGroup"), Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group."), UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462"), ShortName("DioChannelGroup"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"), Browsable(false), ContainerType(EnumContainerType.Module)]
	public class DioChannelGroup : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannelGroup, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		public DioChannelGroup()
		{
			_init();
		}
		public DioChannelGroup(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#region Properties
		#region ChannelGroup

		[Category("DioChannelGroup"), Description("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"), SymbolicNameValue(true), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Parameter)]
		public string DioChannelGroupIdentification
		{
			get
			{
				return _DioChannelGroupIdentification.GetValue();
			}
			set
			{
				_DioChannelGroupIdentification.SetValue(value);
			}
		}

		private Parameter<string> _DioChannelGroupIdentification;

		[Category("DioChannelGroup"), Description("This shall be the mask which defines the positions of the channel"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
		public long DioPortMask
		{
			get
			{
				return _DioPortMask.GetValue();
			}
			set
			{
				_DioPortMask.SetValue(value);
			}
		}

		private Parameter<long> _DioPortMask;

		[Category("DioChannelGroup"), Description("The position of the Channel Group on the port, counted"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"), MinValue("0"), MaxValue("31"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
		public long DioPortOffset
		{
			get
			{
				return _DioPortOffset.GetValue();
			}
			set
			{
				_DioPortOffset.SetValue(value);
			}
		}

		private Parameter<long> _DioPortOffset;

		#endregion ChannelGroup


		#endregion Properties

		#region ContainerBase Members

		private void _init()
		{
			_DioChannelGroupIdentification = new Parameter<string>(this, "DioChannelGroupIdentification");
			_DioPortMask = new Parameter<long>(this, "DioPortMask");
			_DioPortOffset = new Parameter<long>(this, "DioPortOffset");
		}


		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}), 
			new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}), 
			new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})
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
