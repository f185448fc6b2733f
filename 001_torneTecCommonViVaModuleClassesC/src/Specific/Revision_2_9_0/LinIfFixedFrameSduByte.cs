// This file is generated with help of torneTec.CmnEcuConfigModuleInterface by torneTec.CmnEcuConfigBaseServices, please don't change
#pragma warning disable 1573  // Missing XML comment for public parameter
#pragma warning disable 1591  // Missing XML comment for public type or member
#pragma warning disable 0169  // The field is never used

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.DescriptionAttribute(@"This container represents a byte within the 8 byte array.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortName("LinIfFixedFrameSduByte")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("8")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("8")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
	[global::System.ComponentModel.Category("LinIfFixedFrameSduByte")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
	public class LinIfFixedFrameSduByte : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinIfFixedFrameSduByte, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfFixedFrameSduBytePos;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfFixedFrameSduByteVal;

		public LinIfFixedFrameSduByte()
		{
			_init();
		}

		public LinIfFixedFrameSduByte(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[System.ComponentModel.DefaultValueAttribute("0")]
		[System.ComponentModel.DescriptionAttribute(@"Index of the Byte in the SDU (response) 8 byte array.")]
		[System.ComponentModel.Category("LinIfFixedFrameSduByte")]
		[global::torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValue("7")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfFixedFrameSduBytePos
		{
			get
			{
				return _LinIfFixedFrameSduBytePos.GetValue();
			}
			set
			{
				_LinIfFixedFrameSduBytePos.SetValue(value);
			}
		}

		[System.ComponentModel.DefaultValueAttribute("0")]
		[System.ComponentModel.DescriptionAttribute(@"Byte value in the SDU (response) 8-byte array.")]
		[System.ComponentModel.Category("LinIfFixedFrameSduByte")]
		[global::torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValue("255")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfFixedFrameSduByteVal
		{
			get
			{
				return _LinIfFixedFrameSduByteVal.GetValue();
			}
			set
			{
				_LinIfFixedFrameSduByteVal.SetValue(value);
			}
		}


		private void _init()
		{
			_LinIfFixedFrameSduBytePos = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfFixedFrameSduBytePos");
			_LinIfFixedFrameSduBytePos.SetValue(0);
			_LinIfFixedFrameSduByteVal = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfFixedFrameSduByteVal");
			_LinIfFixedFrameSduByteVal.SetValue(0);
		}

#pragma warning disable 168  // The variable is declared but never used

		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "LinIfFixedFrameSduBytePos", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "LinIfFixedFrameSduByteVal", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal" } ),

		};

#pragma warning restore 168  // The variable is declared but never used

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

	}
}
#pragma warning restore 1573  // Missing XML comment for public parameter
#pragma warning restore 1591  // Missing XML comment for public type or member
#pragma warning restore 0169  // The field is never used
