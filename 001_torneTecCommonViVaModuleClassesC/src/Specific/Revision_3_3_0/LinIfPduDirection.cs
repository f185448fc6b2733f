using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// Direction of the frame
	/// </summary>
	/// <remarks>
	/// <para />
	/// Lower multiplicity: 0
	/// <para />
	/// Upper multiplicity: 1
	/// <para />
	/// Origin: AUTOSAR_ECUC
	/// <para />
	/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection"
	/// <para />
	/// - - - - - - - - - - - - - - - - - - - - -
	/// <para />
	/// Choice Container<para />
	/// <see cref = "LinIfInternalPdu" /> (observer: <see cref="ILinIfPduDirection.LinIfInternalPdu" />)<para />
	/// <see cref = "LinIfRxPdu" /> (observer: <see cref="ILinIfPduDirection.LinIfRxPdu" />)<para />
	/// <see cref = "LinIfSlaveToSlavePdu" /> (observer: <see cref="ILinIfPduDirection.LinIfSlaveToSlavePdu" />)<para />
	/// <see cref = "LinIfTxPdu" /> (observer: <see cref="ILinIfPduDirection.LinIfTxPdu" />)<para />
	/// </remarks>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("LinIfPduDirection")]
	[DescriptionAttribute("Direction of the frame")]
	[UUIDAttribute("DSECUC:43965e7e-1a82-4120-990b-9fc5e2deb092")]
	[ShortNameAttribute("LinIfPduDirection")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.VirtualAddOn)]
	[ChoiceEnumerationName("ChoiceLinIfPduDirection")]
	public class LinIfPduDirection : ContainerBase, ILinIfPduDirection
	{
		#region internal declarations
		static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{new ContainerPropertyInformation("LinIfInternalPdu", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"}), new ContainerPropertyInformation("LinIfRxPdu", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"}), new ContainerPropertyInformation("LinIfSlaveToSlavePdu", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"}), new ContainerPropertyInformation("LinIfTxPdu", EnumPropertyType.Container, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"})};
		private EnumLinIfPduDirection _EnumLinIfPduDirection;
		private Containers<LinIfInternalPdu, ILinIfInternalPdu> _LinIfInternalPdu;
		private Containers<LinIfRxPdu, ILinIfRxPdu> _LinIfRxPdu;
		private Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
		private Containers<LinIfTxPdu, ILinIfTxPdu> _LinIfTxPdu;
		#endregion
		#region construction
		public LinIfPduDirection() : base()
		{
			_init();
		}

		public LinIfPduDirection(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion
		#region Parameters, relations, containers
		/// <summary>
		/// The enumeration value that specifies which container is used as LinIfPduDirection's choice container.
		/// </summary>
		/// <value>
		/// The value is of type EnumLinIfPduDirection.
		/// </value>
		[PropertyType(EnumPropertyType.Enumeration)]
		public EnumLinIfPduDirection ChoiceLinIfPduDirection
		{
			get
			{
				return _EnumLinIfPduDirection;
			}
			set
			{
				_EnumLinIfPduDirection = value;
			}
		}

		/// <summary>
		/// The nullable enumeration value that specifies which container is used as LinIfPduDirection's choice container.
		/// </summary>
		/// <value>
		/// The value is of type Nullable&lt;EnumLinIfPduDirection&gt;.
		/// </value>
		[BrowsableAttribute(false)]
		public Nullable<EnumLinIfPduDirection> NullableChoiceLinIfPduDirection
		{
			get
			{
				return GetChoices<EnumLinIfPduDirection>();
			}
			set
			{
				if (value == null)
				{
					DeleteChoicesContainer();
				}
				else
				{
					_EnumLinIfPduDirection = value.Value;
					CreateChoicesContainer(value.Value.ToString());
				}
			}
		}
		/// <summary>
		/// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
		/// <para />
		/// Lower multiplicity: 0
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"
		/// </summary>
		/// <value>
		/// The values are containers of type LinIfInternalPdu.
		/// </value>
		[CategoryAttribute("LinIfInternalPdu")]
		[DescriptionAttribute("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
		[UUIDAttribute("DSECUC:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
		[ShortNameAttribute("LinIfInternalPdu")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<ILinIfInternalPdu> LinIfInternalPdu
		{
			get
			{
				return _LinIfInternalPdu;
			}
		}
		/// <summary>
		/// represents a received PDU/frame
		/// <para />
		/// Lower multiplicity: 0
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"
		/// </summary>
		/// <value>
		/// The values are containers of type LinIfRxPdu.
		/// </value>
		[CategoryAttribute("LinIfRxPdu")]
		[DescriptionAttribute("represents a received PDU/frame")]
		[UUIDAttribute("DSECUC:169d3774-8177-492a-b3ba-837d400f5eb8")]
		[ShortNameAttribute("LinIfRxPdu")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<ILinIfRxPdu> LinIfRxPdu
		{
			get
			{
				return _LinIfRxPdu;
			}
		}
		/// <summary>
		/// Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.
		/// <para />
		/// Lower multiplicity: 0
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"
		/// </summary>
		/// <value>
		/// The values are containers of type LinIfSlaveToSlavePdu.
		/// </value>
		[CategoryAttribute("LinIfSlaveToSlavePdu")]
		[DescriptionAttribute("Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.")]
		[UUIDAttribute("DSECUC:c045e15d-9e85-45bc-8410-d18f14d0816c")]
		[ShortNameAttribute("LinIfSlaveToSlavePdu")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
		{
			get
			{
				return _LinIfSlaveToSlavePdu;
			}
		}
		/// <summary>
		/// represents a transmitted PDU/frame
		/// <para />
		/// Lower multiplicity: 0
		/// <para />
		/// Upper multiplicity: 1
		/// <para />
		/// Origin: AUTOSAR_ECUC
		/// <para />
		/// Definition reference: "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"
		/// </summary>
		/// <value>
		/// The values are containers of type LinIfTxPdu.
		/// </value>
		[CategoryAttribute("LinIfTxPdu")]
		[DescriptionAttribute("represents a transmitted PDU/frame")]
		[UUIDAttribute("DSECUC:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
		[ShortNameAttribute("LinIfTxPdu")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<ILinIfTxPdu> LinIfTxPdu
		{
			get
			{
				return _LinIfTxPdu;
			}
		}
		#endregion
		#region methods
		private void _init()
		{
			_LinIfInternalPdu = new Containers<LinIfInternalPdu, ILinIfInternalPdu>(this, false);
			_LinIfRxPdu = new Containers<LinIfRxPdu, ILinIfRxPdu>(this, false);
			_LinIfSlaveToSlavePdu = new Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu>(this, false);
			_LinIfTxPdu = new Containers<LinIfTxPdu, ILinIfTxPdu>(this, false);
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
