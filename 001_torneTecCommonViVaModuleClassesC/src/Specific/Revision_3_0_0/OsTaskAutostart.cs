using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	#region Container: OsTaskAutostart

	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[System.ComponentModel.Category("OsTaskAutostart")]
	[System.ComponentModel.Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTaskAutostart")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
	[System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.MultipleContainer)]
	public class OsTaskAutostart : ContainerBase, IOsTaskAutostart
	{
		#region Fields

		private Parameters<string> _OsTaskAppModeRef;

		#endregion

		#region Constructors

		public OsTaskAutostart()
		{
		  _init();
		}

		public OsTaskAutostart(IContainerHome parent, string name) : base(parent, name)
		{
		  _init();
		}

		#endregion

		#region Properties

		#region OsTaskAutostart:OsTaskAppModeRef
		
		[System.ComponentModel.Category("OsTaskAutostart")]
		[System.ComponentModel.Description("Reference to application modes in which that task is activated on startup of the OS")]
		[System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsTaskAppModeRef [1...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Recommended)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsTaskAppModeRef
		{
			get
			{
				return _OsTaskAppModeRef;
			}
		}

		#endregion

		#endregion

		private void _init()
		{
		  this._OsTaskAppModeRef = new Parameters<System.String>(this, "OsTaskAppModeRef", false);
		}

		/// <summary>
		/// Gets the collection of additional information for the properties
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.Recommended, new string[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef" }) };
	
		#region IModuleContainer Member

		void IModuleContainer.SetName(System.String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(System.String name)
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

	#endregion
}
