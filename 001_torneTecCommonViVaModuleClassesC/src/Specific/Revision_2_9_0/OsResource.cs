using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	/// An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OsResource")]
	[Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
	[torneTec.CmnEcuConfigBaseServices.ShortName("OsResource")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsResource")]
	[Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Parameter)]
	public  class OsResource : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsResource, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsResourceProperty> _OsResourceProperty;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsResourceAccessingApplication;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsResourceLinkedResourceRef;

		public OsResource(): base()
		{
			this._init();
		}

		public OsResource(torneTec.CmnEcuConfigBaseServices.IContainerHome parent,string name): base(parent,name)
		{
			this._init();
		}


		#region Parameters

		#region OsResourceProperty

		/// <summary>
		/// This specifies the type of the resource
		/// </summary>
		[Category("OsResource")]
		[Description("This specifies the type of the resource.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameterDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public  EnumOsResourceProperty OsResourceProperty
		{
			get
			{
				return this._OsResourceProperty.GetValue();
			}
			set
			{
				this._OsResourceProperty.SetValue((EnumOsResourceProperty)value);
			}
		}
		#endregion OsResourceProperty


		#region OsResourceAccessingApplication

		/// <summary>
		/// Reference to applications which have an access to this object.
		/// </summary>
		[Category("OsResource")]
		[Description("Reference to applications which have an access to this object.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OsResourceAccessingApplication [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public  torneTec.CmnEcuConfigBaseServices.IParameters<string> OsResourceAccessingApplication
		{
			get
			{
				return this._OsResourceAccessingApplication;
			}
		}
		#endregion OsResourceAccessingApplication


		#region OsResourceLinkedResourceRef

		/// <summary>
		/// The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.
		/// </summary>
		[Category("OsResource")]
		[Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public  string OsResourceLinkedResourceRef
		{
			get
			{
				return this._OsResourceLinkedResourceRef.GetValue();
			}
			set
			{
				this._OsResourceLinkedResourceRef.SetValue((string)value);
			}
		}
		#endregion OsResourceLinkedResourceRef

		#endregion Parameters


		#region Containers

		#endregion Containers

		private void _init()
		{
			this._OsResourceProperty = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsResourceProperty>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsResourceProperty");
			this._OsResourceAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string >((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsResourceAccessingApplication",false);
			this._OsResourceLinkedResourceRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this,"OsResourceLinkedResourceRef");
		}

		/// <inheritdoc/>
		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static  torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsResourceProperty",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,new string[]{"/torneTec_Sim/Os/OsResource/OsResourceProperty"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsResourceAccessingApplication",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters,new string[]{"/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsResourceLinkedResourceRef",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameters,new string[]{"/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"})
		};
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			this.SetName(name);	
		}
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return this.DefinitionReference;
			}
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get
			{
				return this.Description;
			}
			set
			{
				this.Description = (string)value;
			}
		}
	}
}
