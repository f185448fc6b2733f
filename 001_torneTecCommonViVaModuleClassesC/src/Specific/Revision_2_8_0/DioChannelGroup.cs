using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.
	/// <para>UUID: DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462</para>
	/// <para>Multiplicity: 0..&lt;nil></para>
	/// <para>Path: /torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group."), Category("DioChannelGroup"), UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462"), ShortName("DioChannelGroup"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"), Browsable(false), ContainerType(EnumContainerType.Container)]
	public class DioChannelGroup: ContainerBase, IDioChannelGroup
	{
		#region Constructor
		public DioChannelGroup()
		{
			_init();
		}

		public DioChannelGroup(IContainerHome parent, string name) : base (parent, name)
		{
			_init();
		}
		#endregion
		#region Parameters
		private Parameter<string> _DioChannelGroupIdentification;
		/// <summary>
		/// The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.
		/// <para>UUID: DSECUC:1a88f810-ed35-421d-908c-4bf2b3ca834d</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification</para>
		/// </summary>
		[Description("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information."), Category("DioChannelGroup"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"),
		 UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"), SymbolicNameValue(true), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Default)]
		public string DioChannelGroupIdentification
		{
			get => _DioChannelGroupIdentification.GetValue();
			set => _DioChannelGroupIdentification.SetValue(value);
		}
		
		private Parameter<long> _DioPortMask;
		/// <summary>
		/// This shall be the mask which defines the positions of the channel
		/// <para>UUID: DSECUC:d36febba-7701-4c19-8650-66c5ab225498</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask</para>
		/// </summary>
		[Description("This shall be the mask which defines the positions of the channel"), Category("DioChannelGroup"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Default)]
		public long DioPortMask
		{
			get => _DioPortMask.GetValue();
			set => _DioPortMask.SetValue(value);
		}
		
		private Parameter<long> _DioPortOffset;
		/// <summary>
		/// The position of the Channel Group on the port, counted
		/// <para>UUID: DSECUC:4c44f5a1-705b-44ee-9c5d-8a36e26c347f</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset</para>
		/// </summary>
		[Description("The position of the Channel Group on the port, counted"), Category("DioChannelGroup"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"),
		 DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"), MinValue("0"), MaxValue("31"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Default)]
		public long DioPortOffset
		{
			get => _DioPortOffset.GetValue();
			set => _DioPortOffset.SetValue(value);
		}
		
		#endregion
		
		#region SubContainers		
		private void _init()
		{
			_DioChannelGroupIdentification = new Parameter<string>(this, "DioChannelGroupIdentification");
			_DioPortMask = new Parameter<long>(this, "DioPortMask");
			_DioPortOffset = new Parameter<long>(this, "DioPortOffset");
		}

		#endregion
		#region IModuleContainer
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
			new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
			new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Default, new string[]{"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})
		};

		#endregion
		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}
