using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Model container 'DioConfig'.;This container contains the configuration parameters and sub containers of the AUTOSAR
/// DIO module.
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
	[System.ComponentModel.Category("DioConfig")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR" +
		" DIO module.")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ModuleDescribing)]
	public class DioConfig : ContainerBase, IDioConfig
	{
		#region public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DioConfig"/> class.
		/// </summary>
		public DioConfig()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DioConfig"/> class using their default parent and name.
		/// </summary>
		/// <param name="parent">The parent of this container.</param>
		/// <param name="name">The name of this container.</param>
		public DioConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region public properties of the sub containers

		/// <summary>
		/// Model container 'DioPort'.;Configuration of individual DIO ports, consisting of channels and possible channel groups.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioPort")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.AGGREGATION)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("DioPort")]
		[System.ComponentModel.Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IDioPort> DioPort { get { return _DioPort; } }
		#endregion

		#region public methods
		/// <summary>
		/// Returns an enumeration of <see cref="ContainerPropertyInformation"/>.
		/// </summary>
		/// <returns>Enumerations of ContainerPropertyInformation.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region private methods

		private void _init()
		{
			_DioPort = new Containers<DioPort, IDioPort>(this, false); 
		}

		#endregion

		#region private fields
		private torneTec.CmnEcuConfigBaseServices.Containers<DioPort, IDioPort> _DioPort;
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		new ContainerPropertyInformation("DioPort", EnumPropertyType.AGGREGATION
		                                ,new string[] {
		                                		@"/torneTec_Sim/Dio/DioConfig/DioPort"})};
		#endregion
		#region explicit interface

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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}
}
