#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	using torneTec.CmnEcuConfigBaseServices;
	
	
	/// <summary>
	/// Direction of the frame.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
	[ShortName("LinIfPduDirection")]
	[Category("LinIfPduDirection")]
	[Browsable(false)]
	[Description("Direction of the frame")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
	[ContainerType(EnumContainerType.Choices)]
	[ChoiceEnumerationName("ChoiceLinIfPduDirection")]
	public class LinIfPduDirection: ContainerBase, ILinIfPduDirection
	{
		/// <summary>
		/// Initializes a new instance of the LinIfPduDirection class
		/// </summary>
		public LinIfPduDirection()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the LinIfPduDirection class with the specified parent and name
		/// </summary>
		public LinIfPduDirection(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		
		[PropertyType(EnumPropertyType.Choice)]
		public EnumLinIfPduDirection ChoiceLinIfPduDirection
		{
			get { return _EnumLinIfPduDirection; }
			set { _EnumLinIfPduDirection = value; }
		}
		
		[Browsable(false)]
		public EnumLinIfPduDirection? NullableChoiceLinIfPduDirection
		{
			get { return GetChoices<EnumLinIfPduDirection>(); }
			set
			{
				if ((value != null))
				{
					_EnumLinIfPduDirection = value.Value;
					CreateChoicesContainer(value.Value.ToString());
				}
				else
				{
					DeleteChoicesContainer();
				}
			}
		}
		
		[Category("LinIfInternalPdu")]
		[UUID("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
		[ShortName("LinIfInternalPdu")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Children)]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
		[Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
		[Browsable(false)]
		public IContainers<ILinIfInternalPdu> LinIfInternalPdu
		{
			get { return _LinIfInternalPdu; }
		}
		
		[Category("LinIfRxPdu")]
		[UUID("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
		[ShortName("LinIfRxPdu")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Children)]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
		[Description("represents a received PDU/frame")]
		[Browsable(false)]
		public IContainers<ILinIfRxPdu> LinIfRxPdu
		{
			get { return _LinIfRxPdu; }
		}
		
		[Category("LinIfSlaveToSlavePdu")]
		[UUID("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
		[ShortName("LinIfSlaveToSlavePdu")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Children)]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
		[Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receive the response.\r\n\r\n                                                        Added for completeness")]
		[Browsable(false)]
		public IContainers<ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
		{
			get { return _LinIfSlaveToSlavePdu; }
		}
		
		[Category("LinIfTxPdu")]
		[UUID("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
		[ShortName("LinIfTxPdu")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Children)]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
		[Description("represents a transmitted PDU/frame")]
		[Browsable(false)]
		public IContainers<ILinIfTxPdu> LinIfTxPdu
		{
			get { return _LinIfTxPdu; }
		}

		private void _init()
		{
			_LinIfInternalPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfInternalPdu, ILinIfInternalPdu>(this, false);
			_LinIfRxPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfRxPdu, ILinIfRxPdu>(this, false);
			_LinIfSlaveToSlavePdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu>(this, false);
			_LinIfTxPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfTxPdu, ILinIfTxPdu>(this, false);

		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("LinIfInternalPdu", EnumPropertyType.Children, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"}),
			new ContainerPropertyInformation("LinIfRxPdu", EnumPropertyType.Children, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"}),
			new ContainerPropertyInformation("LinIfSlaveToSlavePdu", EnumPropertyType.Children, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"}),
			new ContainerPropertyInformation("LinIfTxPdu", EnumPropertyType.Children, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"}),
		};
		
		EnumLinIfPduDirection _EnumLinIfPduDirection;
		Containers<LinIfInternalPdu, ILinIfInternalPdu> _LinIfInternalPdu;
		Containers<LinIfRxPdu, ILinIfRxPdu> _LinIfRxPdu;
		Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
		Containers<LinIfTxPdu, ILinIfTxPdu> _LinIfTxPdu;
		void IModuleContainer.SetName(string name)
		{
			SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}
		
		string IModuleContainer.DefinitionReference
		{
			get { return DefinitionReference; }
		}
		
		string IModuleContainer.Description
		{
			get { return this.Description; }
			set { this.Description = value; }
		}
	}
}
#pragma warning restore 1591
