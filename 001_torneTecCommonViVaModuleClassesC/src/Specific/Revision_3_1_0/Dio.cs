using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Module 'Dio'.;Configuration of the Dio (Digital IO) module.
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	[System.ComponentModel.Category("Dio")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Description("Configuration of the Dio (Digital IO) module.")]
	public class Dio : Module, IDio
	{

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Dio"/> class.
		/// </summary>
		/// <param name="moduleManager"></param>
		public Dio(ModuleManager moduleManager)
			: base(moduleManager)
		{
			NamespaceURI = @"http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Dio";
			DefinitionReference = @"/torneTec_Sim/Dio";
			parameterDefinitionVersion = "3.1.0";

			_DioConfig = new Container<DioConfig>(this);
			_DioGeneral = new Container<DioGeneral>(this);
		}
		#endregion constructors

		#region public properties
		/// <summary>
		/// module is 'Dio'
		/// </summary>
		public override Type ImplementedInterface
		{
			get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IDio); }
		}

		#endregion public properties

		#region public properties of the aggregated containers

		/// <summary>
		/// Model container 'DioConfig'.;This container contains the configuration parameters and sub containers of the AUTOSAR
	/// DIO module.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.AGGREGATION)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("DioConfig")]
		[System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR" +
			" DIO module.")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IDioConfig DioConfig { get { return _DioConfig.Item; } }

		/// <summary>
		/// Model container 'DioGeneral'.;General DIO module configuration parameters.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.AGGREGATION)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("DioGeneral")]
		[System.ComponentModel.Description("General DIO module configuration parameters.")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IDioGeneral DioGeneral { get { return _DioGeneral.Item; } }
		#endregion public properties of the aggregated containers

		#region public methods
		/// <summary>
		/// Returns an enumeration of <see cref="ContainerPropertyInformation"/>.
		/// </summary>
		/// <returns>Enumerations of ContainerPropertyInformation.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion public methods

		#region private members
		private torneTec.CmnEcuConfigBaseServices.Container<DioConfig> _DioConfig;
		private torneTec.CmnEcuConfigBaseServices.Container<DioGeneral> _DioGeneral;
		#endregion

		#region private fields
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		new ContainerPropertyInformation("DioConfig", EnumPropertyType.AGGREGATION
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dio/DioConfig"}),
		new ContainerPropertyInformation("DioGeneral", EnumPropertyType.AGGREGATION
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dio/DioGeneral"})};
		#endregion
	}
}
