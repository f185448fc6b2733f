using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// This container represents a byte within the 8 byte array.
	/// </summary>
	/// <remarks>
	/// <para />
	/// Lower multiplicity: 8
	/// <para />
	/// Upper multiplicity: 8
	/// <para />
	/// Origin: AUTOSAR_ECUC
	/// <para />
	/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte"
	/// <para />
	/// - - - - - - - - - - - - - - - - - - - - -
	/// <para />
	/// Parameters<para />
	/// <see cref = "LinIfFixedFrameSduBytePos" /> (observer: <see cref="ILinIfFixedFrameSduByte.LinIfFixedFrameSduBytePos" />)<para />
	/// <see cref = "LinIfFixedFrameSduByteVal" /> (observer: <see cref="ILinIfFixedFrameSduByte.LinIfFixedFrameSduByteVal" />)<para />
	/// Containers<para />
	/// </remarks>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("LinIfFixedFrameSduByte")]
	[DescriptionAttribute("This container represents a byte within the 8 byte array.")]
	[UUIDAttribute("DSECUC:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
	[ShortNameAttribute("LinIfFixedFrameSduByte")]
	[LowerMultiplicityAttribute("8")]
	[UpperMultiplicityAttribute("8")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.AUTOSAR)]
	public class LinIfFixedFrameSduByte : ContainerBase, ILinIfFixedFrameSduByte
	{
		#region internal declarations
		static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{new ContainerPropertyInformation("LinIfFixedFrameSduBytePos", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"}), new ContainerPropertyInformation("LinIfFixedFrameSduByteVal", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"})};
		private Parameter<long> _LinIfFixedFrameSduBytePos;
		private Parameter<long> _LinIfFixedFrameSduByteVal;
		#endregion
		#region construction
		public LinIfFixedFrameSduByte() : base()
		{
			_init();
		}

		public LinIfFixedFrameSduByte(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion
		#region Parameters, relations, containers
		/// <summary>
		/// Index of the Byte in the SDU (response) 8 byte array.
		/// <para />
		/// Lower multiplicity: 1
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"
		/// <para />
		/// Min value: 0
		/// <para />
		/// Max value: 7
		/// <para />
		/// Symbolic name value: FALSE
		/// <para />
		/// Parameter type: STRING
		/// <para />
		/// Property type: VALUE
		/// </summary>
		/// <value>
		/// The value is of type long.
		/// </value>
		[CategoryAttribute("LinIfFixedFrameSduByte")]
		[DescriptionAttribute("Index of the Byte in the SDU (response) 8 byte array.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("7")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long LinIfFixedFrameSduBytePos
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
		/// <summary>
		/// Byte value in the SDU (response) 8-byte array.
		/// <para />
		/// Lower multiplicity: 1
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"
		/// <para />
		/// Min value: 0
		/// <para />
		/// Max value: 255
		/// <para />
		/// Symbolic name value: FALSE
		/// <para />
		/// Parameter type: STRING
		/// <para />
		/// Property type: VALUE
		/// </summary>
		/// <value>
		/// The value is of type long.
		/// </value>
		[CategoryAttribute("LinIfFixedFrameSduByte")]
		[DescriptionAttribute("Byte value in the SDU (response) 8-byte array.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long LinIfFixedFrameSduByteVal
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
		#endregion
		#region methods
		private void _init()
		{
			_LinIfFixedFrameSduBytePos = new Parameter<long>(this, "LinIfFixedFrameSduBytePos");
			_LinIfFixedFrameSduByteVal = new Parameter<long>(this, "LinIfFixedFrameSduByteVal");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region explicit interface implementations for modified and inherited methods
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
		#endregion
	}
}
