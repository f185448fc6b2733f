using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// Configuration of torneTec Offline Simulation Idealized Bus interface.
	/// This module can be used to define an idealized bus interface without any arbitration.
	/// <para>UUID: DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18</para>
	/// <para>Multiplicity: 0..1</para>
	/// <para>Path: /torneTec_VEOS/DsIdBusIf</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Description("Configuration of torneTec Offline Simulation Idealized Bus interface.\r\nThis module can be used to define an idealized bus interface without any arbitration."), Category("DsIdBusIf"), UUID("DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18"), ShortName("DsIdBusIf"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/DsIdBusIf"), SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class DsIdBusIf: Module, IDsIdBusIf
	{
		#region Constructor
		public DsIdBusIf(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "";
			DefinitionReference = "/torneTec_VEOS/DsIdBusIf";
			
			parameterDefinitionVersion = "2.8.0";
			
			_DsIdBusIfGeneral = new Container<DsIdBusIfGeneral>(this);
			_DsIdBusIfIdealizedController = new Containers<DsIdBusIfIdealizedController, IDsIdBusIfIdealizedController>(this, false);
			_DsIdBusIfPdu = new Containers<DsIdBusIfPdu, IDsIdBusIfPdu>(this, false);
		}
		#endregion
		#region Interface
		public override System.Type ImplementedInterface => typeof(IDsIdBusIf);
		#endregion
		#region Parameters
		
		#endregion
		#region SubContainers
		private Container<DsIdBusIfGeneral> _DsIdBusIfGeneral;
		/// <summary>
		/// Contains general configuration information.
		/// <para>UUID: DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2</para>
		/// <para>Multiplicity: 1..1</para>
		/// <para>Path: /torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral</para>
		/// </summary>
		[Description("Contains general configuration information."), Category("DsIdBusIfGeneral"), UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2"), ShortName("DsIdBusIfGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IDsIdBusIfGeneral DsIdBusIfGeneral => _DsIdBusIfGeneral.Item;
		
		private Containers<DsIdBusIfIdealizedController, IDsIdBusIfIdealizedController> _DsIdBusIfIdealizedController;
		/// <summary>
		/// Contains any information required about the simulated bus controller
		/// <para>UUID: DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488</para>
		/// <para>Multiplicity: 1..&lt;nil></para>
		/// <para>Path: /torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController</para>
		/// </summary>
		[Description("Contains any information required about the simulated bus controller"), Category("DsIdBusIfIdealizedController"), UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488"), ShortName("DsIdBusIfIdealizedController"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController => _DsIdBusIfIdealizedController;
		
		private Containers<DsIdBusIfPdu, IDsIdBusIfPdu> _DsIdBusIfPdu;
		/// <summary>
		/// Contains information about a transferred protocol data unit.
		/// <para>UUID: DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832</para>
		/// <para>Multiplicity: 1..&lt;nil></para>
		/// <para>Path: /torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu</para>
		/// </summary>
		[Description("Contains information about a transferred protocol data unit."), Category("DsIdBusIfPdu"), UUID("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832"), ShortName("DsIdBusIfPdu"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<IDsIdBusIfPdu> DsIdBusIfPdu => _DsIdBusIfPdu;
		
		#endregion
		#region IModuleContainer
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		    return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DsIdBusIfGeneral", EnumPropertyType.Container, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"}),
			new ContainerPropertyInformation("DsIdBusIfIdealizedController", EnumPropertyType.Container, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"}),
			new ContainerPropertyInformation("DsIdBusIfPdu", EnumPropertyType.Container, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"})
		};

		#endregion
	}
}
