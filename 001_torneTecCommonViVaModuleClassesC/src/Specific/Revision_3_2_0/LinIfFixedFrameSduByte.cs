using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[System.ComponentModel.Browsable(false)]
	[UUIDAttribute("MILEREL:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
	[LowerMultiplicityAttribute("8")]
	[UpperMultiplicityAttribute("8")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
	[ContainerType(EnumContainerType.Node)]
	[System.ComponentModel.CategoryAttribute("LinIfFixedFrameSduByte")]
	[System.ComponentModel.DescriptionAttribute("This container represents a byte within the 8 byte array.")]
	[ShortNameAttribute("LinIfFixedFrameSduByte")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfFixedFrameSduByte : ContainerBase, Interfaces.ILinIfFixedFrameSduByte
	{
		private Parameter<long> _LinIfFixedFrameSduBytePos;
		private Parameter<long> _LinIfFixedFrameSduByteVal;

		static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("LinIfFixedFrameSduBytePos", EnumPropertyType.Parameter, (IEnumerable<string>)(new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"})),
			new ContainerPropertyInformation("LinIfFixedFrameSduByteVal", EnumPropertyType.Parameter, (IEnumerable<string>)(new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"})),
		};

		public LinIfFixedFrameSduByte() : base()
		{
			_init();
		}

		public LinIfFixedFrameSduByte(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		/// <summary>
		/// Index of the Byte in the SDU (response) 8 byte array.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfFixedFrameSduByte")]
		[System.ComponentModel.DescriptionAttribute("Index of the Byte in the SDU (response) 8 byte array.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("7")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long LinIfFixedFrameSduBytePos
		{
			get {
				return _LinIfFixedFrameSduBytePos.GetValue();
			}

			set {
				_LinIfFixedFrameSduBytePos.SetValue(value);
			}
		}
		/// <summary>
		/// Byte value in the SDU (response) 8-byte array.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfFixedFrameSduByte")]
		[System.ComponentModel.DescriptionAttribute("Byte value in the SDU (response) 8-byte array.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Int)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long LinIfFixedFrameSduByteVal
		{
			get {
				return _LinIfFixedFrameSduByteVal.GetValue();
			}

			set {
				_LinIfFixedFrameSduByteVal.SetValue(value);
			}
		}

		private void _init()
		{
			_LinIfFixedFrameSduBytePos = new Parameter<long>(this, "LinIfFixedFrameSduBytePos");
			_LinIfFixedFrameSduByteVal = new Parameter<long>(this, "LinIfFixedFrameSduByteVal");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region IModuleContainer Interface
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
			get {
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description
		{
			get {
				return base.Description;
			}

			set {
				base.Description = value;
			}
		}

		#endregion
	}
}
