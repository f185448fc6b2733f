#pragma warning disable 1591


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0;
	
	/// <summary>
	/// Representation of receiver properties for one communication. For each OsIocCommunication
	///     one (1:1) or many receivers (N:M) have to be defined. 
	///     This container should be instantiated within an OsIocCommunication.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("OsIocReceiverProperties")]
	[System.ComponentModel.DescriptionAttribute("Representation of receiver properties for one communication. For each OsIocCommunication" +
		" one (1:1) or many receivers (N:M) have to be defined.  This container should " +
		"be instantiated within an OsIocCommunication.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsIocReceiverProperties")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.SingleInstance)]
	public class OsIocReceiverProperties : ContainerBase, IOsIocReceiverProperties
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocReceiverPullCB;
		private torneTec.CmnEcuConfigBaseServices.Parameter< System.String> _OsIocReceivingOsApplicationRef;
		
		/// <summary />
		public OsIocReceiverProperties() 
		{
			this._init();
		}
		
		/// <summary />
		public OsIocReceiverProperties(IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		/// <summary>
		/// This parameter is used to select whether this communication is implemented as
		///       a macro or as a function.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocReceiverProperties")]
		[System.ComponentModel.DescriptionAttribute("This parameter is used to select whether this communication is implemented as a ma" +
			"cro or as a function.")]
		[System.ComponentModel.DefaultValueAttribute("DO_NOT_CARE")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunction" +
			"ImplementationKind")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
		{
			get
			{
				return this._OsIocFunctionImplementationKind.GetValue();
			}
			set
			{
				this._OsIocFunctionImplementationKind.SetValue(value);
			}
		}
		
		/// <summary>
		/// This attribute defines the name of a callback function that the IOC shall call
		///       on the receiving core for each data reception.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocReceiverProperties")]
		[System.ComponentModel.DescriptionAttribute("This attribute defines the name of a callback function that the IOC shall call on t" +
			"he receiving core for each data reception.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiver" +
			"PullCB")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Function)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ContainerProperty)]
		public string OsIocReceiverPullCB
		{
			get
			{
				return this._OsIocReceiverPullCB.GetValue();
			}
			set
			{
				this._OsIocReceiverPullCB.SetValue(value);
			}
		}
		
		/// <summary>
		/// This attribute is a reference to the receiving OsApplication instance defined
		///       in the configuration file of the OS.
		///     </summary>
		[System.ComponentModel.CategoryAttribute("OsIocReceiverProperties")]
		[System.ComponentModel.DescriptionAttribute("This attribute is a reference to the receiving OsApplication instance defined in the" +
			" configuration file of the OS.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivin" +
			"gOsApplicationRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.ReferenceProperty)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DE" +
			"F")]
		public string OsIocReceivingOsApplicationRef
		{
			get
			{
				return this._OsIocReceivingOsApplicationRef.GetValue();
			}
			set
			{
				this._OsIocReceivingOsApplicationRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._OsIocFunctionImplementationKind = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsIocFunctionImplementationKind>>(this, "OsIocFunctionImplementationKind");
			this._OsIocReceiverPullCB = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocReceiverPullCB");
			this._OsIocReceivingOsApplicationRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OsIocReceivingOsApplicationRef");
		}
		
		/// <summary />
		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		 
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.ContainerProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.ReferenceProperty, new string[] {
							"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef"})};
		
		/// <summary />
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		/// <summary />
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		/// <summary />
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		
		/// <summary />
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
	}
}
#pragma warning restore 1591
