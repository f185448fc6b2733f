#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("DsIdBusIf"), Description("Configuration of torneTec Offline Simulation Idealized Bus interface.\r\nThis module can be used to define an idealized bus interface without any arbitration."), UUID("DSECUC:ac936f18-2120-495b-ba27-d4c8bbee4d18"), ShortName("DsIdBusIf"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/DsIdBusIf"), SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class DsIdBusIf : Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIf, IModule, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIf_DsIdBusIfGeneral, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIf_DsIdBusIfIdealizedController, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIf_DsIdBusIfPdu
	{
		public DsIdBusIf(ModuleManager moduleManager) : base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "";
			this.DefinitionReference = "/torneTec_VEOS/DsIdBusIf";
			parameterDefinitionVersion = "2.7.0";
			_DsIdBusIfGeneral = new Container<DsIdBusIfGeneral>(this);
			_DsIdBusIfIdealizedController = new Containers<DsIdBusIfIdealizedController, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfIdealizedController>(this, false);
			_DsIdBusIfPdu = new Containers<DsIdBusIfPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfPdu>(this, false);
		}
		public override Type ImplementedInterface
		{
			get
			{
				return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIf);
			}
		}
		#region Properties
		#region DsIdBusIfGeneral

		[Category("DsIdBusIfGeneral"), Description("Contains general configuration information."), UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2"), ShortName("DsIdBusIfGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfGeneral DsIdBusIfGeneral
		{
			get
			{
				return _DsIdBusIfGeneral.Item;
			}
		}

		private Container<DsIdBusIfGeneral> _DsIdBusIfGeneral;

		#endregion DsIdBusIfGeneral


		#region DsIdBusIfIdealizedController

		[Category("DsIdBusIfIdealizedController"), Description("Contains any information required about the simulated bus controller"), UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488"), ShortName("DsIdBusIfIdealizedController"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfIdealizedController> DsIdBusIfIdealizedController
		{
			get
			{
				return _DsIdBusIfIdealizedController;
			}
		}

		private Containers<DsIdBusIfIdealizedController, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfIdealizedController> _DsIdBusIfIdealizedController;

		#endregion DsIdBusIfIdealizedController


		#region DsIdBusIfPdu

		[Category("DsIdBusIfPdu"), Description("Contains information about a transferred protocol data unit."), UUID("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832"), ShortName("DsIdBusIfPdu"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"), PropertyType(EnumPropertyType.Container), Browsable(false)]
		public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfPdu> DsIdBusIfPdu
		{
			get
			{
				return _DsIdBusIfPdu;
			}
		}

		private Containers<DsIdBusIfPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfPdu> _DsIdBusIfPdu;

		#endregion DsIdBusIfPdu


		#endregion Properties

		#region Module Members

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DsIdBusIfGeneral", EnumPropertyType.Container, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"}), 
			new ContainerPropertyInformation("DsIdBusIfIdealizedController", EnumPropertyType.Container, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController"}), 
			new ContainerPropertyInformation("DsIdBusIfPdu", EnumPropertyType.Container, new string[] {"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion Module Members
	}
}
