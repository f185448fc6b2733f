using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[System.ComponentModel.Browsable(false)]
	[UUIDAttribute("MILEREL:43965e7e-1a82-4120-990b-9fc5e2deb092")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
	[ChoiceEnumerationName("ChoiceLinIfPduDirection")]
	[ContainerType(EnumContainerType.Choice)]
	[System.ComponentModel.CategoryAttribute("LinIfPduDirection")]
	[System.ComponentModel.DescriptionAttribute("Direction of the frame")]
	[ShortNameAttribute("LinIfPduDirection")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfPduDirection : ContainerBase, Interfaces.ILinIfPduDirection
	{
		private Interfaces.EnumLinIfPduDirection _EnumLinIfPduDirection;
		private Containers<LinIfInternalPdu, Interfaces.ILinIfInternalPdu> _LinIfInternalPdu;
		private Containers<LinIfRxPdu, Interfaces.ILinIfRxPdu> _LinIfRxPdu;
		private Containers<LinIfSlaveToSlavePdu, Interfaces.ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
		private Containers<LinIfTxPdu, Interfaces.ILinIfTxPdu> _LinIfTxPdu;

		static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("LinIfInternalPdu", EnumPropertyType.Container, (IEnumerable<string>)new []{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu" }),
			new ContainerPropertyInformation("LinIfRxPdu", EnumPropertyType.Container, (IEnumerable<string>)new []{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu" }),
			new ContainerPropertyInformation("LinIfSlaveToSlavePdu", EnumPropertyType.Container, (IEnumerable<string>)new []{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu" }),
			new ContainerPropertyInformation("LinIfTxPdu", EnumPropertyType.Container, (IEnumerable<string>)new []{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu" }),
		};

		public LinIfPduDirection() : base()
		{
			_init();
		}

		public LinIfPduDirection(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		[PropertyType(EnumPropertyType.ChoiceProperty)]
		public Interfaces.EnumLinIfPduDirection ChoiceLinIfPduDirection
		{
			get {
				return _EnumLinIfPduDirection;
			}

			set {
				_EnumLinIfPduDirection = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public Interfaces.EnumLinIfPduDirection? NullableChoiceLinIfPduDirection
		{
			get {
				return GetChoices<Interfaces.EnumLinIfPduDirection>();
			}

			set {
				if (value.HasValue) {
					_EnumLinIfPduDirection = value.Value;
					CreateChoicesContainer(value.Value.ToString());
				}
				else {
					DeleteChoicesContainer();
				}
			}
		}

		/// <summary>
		/// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfInternalPdu")]
		[System.ComponentModel.DescriptionAttribute("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
		[UUIDAttribute("MILEREL:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
		[ShortNameAttribute("LinIfInternalPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<Interfaces.ILinIfInternalPdu> LinIfInternalPdu
		{
			get {
				return _LinIfInternalPdu;
			}
		}
		/// <summary>
		/// represents a received PDU/frame
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfRxPdu")]
		[System.ComponentModel.DescriptionAttribute("represents a received PDU/frame")]
		[UUIDAttribute("MILEREL:169d3774-8177-492a-b3ba-837d400f5eb8")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
		[ShortNameAttribute("LinIfRxPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<Interfaces.ILinIfRxPdu> LinIfRxPdu
		{
			get {
				return _LinIfRxPdu;
			}
		}
		/// <summary>
		/// Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfSlaveToSlavePdu")]
		[System.ComponentModel.DescriptionAttribute("Represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receive the response.")]
		[UUIDAttribute("MILEREL:c045e15d-9e85-45bc-8410-d18f14d0816c")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
		[ShortNameAttribute("LinIfSlaveToSlavePdu")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<Interfaces.ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
		{
			get {
				return _LinIfSlaveToSlavePdu;
			}
		}
		/// <summary>
		/// represents a transmitted PDU/frame
		/// </summary>
		[System.ComponentModel.CategoryAttribute("LinIfTxPdu")]
		[System.ComponentModel.DescriptionAttribute("represents a transmitted PDU/frame")]
		[UUIDAttribute("MILEREL:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
		[ShortNameAttribute("LinIfTxPdu")]
		[PropertyType(EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<Interfaces.ILinIfTxPdu> LinIfTxPdu
		{
			get {
				return _LinIfTxPdu;
			}
		}

		private void _init()
		{
			_LinIfInternalPdu = new Containers<LinIfInternalPdu, Interfaces.ILinIfInternalPdu>(this, false);
			_LinIfRxPdu = new Containers<LinIfRxPdu, Interfaces.ILinIfRxPdu>(this, false);
			_LinIfSlaveToSlavePdu = new Containers<LinIfSlaveToSlavePdu, Interfaces.ILinIfSlaveToSlavePdu>(this, false);
			_LinIfTxPdu = new Containers<LinIfTxPdu, Interfaces.ILinIfTxPdu>(this, false);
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
