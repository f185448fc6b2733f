using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Specific = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using Revision = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	/// <summary>
	///  This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,
	/// </summary>
	[Category("LinIfNodeConfigurationIdentification")]
	[Description("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
	[UUID("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
	[ShortName("LinIfNodeConfigurationIdentification")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
    [Browsable(false)]
	[ContainerType(EnumContainerType.NORMAL)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfNodeConfigurationIdentification: ContainerBase, Revision.Specific.Revision_3_3_0.ILinIfNodeConfigurationIdentification, IModuleContainer {

		private Parameter<Int64> _LinIfConfiguredNAD;
		private Parameter<Int64> _LinIfFunctionId;
		private Parameter<Int64> _LinIfInitialNAD;
		private Parameter<Double> _LinIfNasTimeout;
		private Parameter<Int64> _LinIfSupplierId;
		private Parameter<Int64> _LinIfVariantId;


		
		public LinIfNodeConfigurationIdentification() {

			_init();
		}

		public LinIfNodeConfigurationIdentification(IContainerHome parent, string name) : base(parent, name) {

			_init();
		}

		/// <summary>
		///  Slave node configured NAD.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("Slave node configured NAD.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD")]
		[MinValue("1")]
		[MaxValue("125")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Int64 LinIfConfiguredNAD {
			get {
				return _LinIfConfiguredNAD.GetValue();
			}
			set {
				_LinIfConfiguredNAD.SetValue(value);
			}
		}

		/// <summary>
		///  LIN function Id.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("LIN function Id.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Int64 LinIfFunctionId {
			get {
				return _LinIfFunctionId.GetValue();
			}
			set {
				_LinIfFunctionId.SetValue(value);
			}
		}

		/// <summary>
		///  Slave node initial NAD.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("Slave node initial NAD.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD")]
		[MinValue("1")]
		[MaxValue("125")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Int64 LinIfInitialNAD {
			get {
				return _LinIfInitialNAD.GetValue();
			}
			set {
				_LinIfInitialNAD.SetValue(value);
			}
		}

		/// <summary>
		///  N_As timeout in seconds.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("N_As timeout in seconds.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout")]
		[MinValue("0")]
		[MaxValue("1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Double LinIfNasTimeout {
			get {
				return _LinIfNasTimeout.GetValue();
			}
			set {
				_LinIfNasTimeout.SetValue(value);
			}
		}

		/// <summary>
		///  LIN consortium or ISO LIN supplier Id.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("LIN consortium or ISO LIN supplier Id.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId")]
		[MinValue("0")]
		[MaxValue("32767")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Int64 LinIfSupplierId {
			get {
				return _LinIfSupplierId.GetValue();
			}
			set {
				_LinIfSupplierId.SetValue(value);
			}
		}

		/// <summary>
		///  LIN variant Id.
		/// </summary>
		[Category("LinIfNodeConfigurationIdentification")]
		[Description("LIN variant Id.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.StandardProperty)]
		public Int64 LinIfVariantId {
			get {
				return _LinIfVariantId.GetValue();
			}
			set {
				_LinIfVariantId.SetValue(value);
			}
		}


		
		private void _init() {

			_LinIfConfiguredNAD = new Parameter<Int64>(this, "LinIfConfiguredNAD");
			_LinIfFunctionId = new Parameter<Int64>(this, "LinIfFunctionId");
			_LinIfInitialNAD = new Parameter<Int64>(this, "LinIfInitialNAD");
			_LinIfNasTimeout = new Parameter<Double>(this, "LinIfNasTimeout");
			_LinIfSupplierId = new Parameter<Int64>(this, "LinIfSupplierId");
			_LinIfVariantId = new Parameter<Int64>(this, "LinIfVariantId");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {

			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = {new ContainerPropertyInformation("LinIfConfiguredNAD", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfConfiguredNAD"}), new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfFunctionId"}), new ContainerPropertyInformation("LinIfInitialNAD", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfInitialNAD"}), new ContainerPropertyInformation("LinIfNasTimeout", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfNasTimeout"}), new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfSupplierId"}), new ContainerPropertyInformation("LinIfVariantId", EnumPropertyType.StandardProperty, new [] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification/LinIfVariantId"})};

		void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
