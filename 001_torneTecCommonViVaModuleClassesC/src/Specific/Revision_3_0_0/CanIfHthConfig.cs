/*
 * Holds the settings for one transmit hardware handle as an editable configuration container: an
 * enum choosing the transmission method, and two string references. One reference points to a CAN
 * controller configuration and the other to a hardware object in the CAN driver configuration.
 * Each property reads and writes through a Parameter<T> field that _init creates, and both
 * constructors run _init, so the fields exist once construction finishes. A static table gives
 * GetPropertyInformation the property names, their EnumPropertyType and their definition paths.
 * The IModuleContainer members are explicit and pass through to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using torneTec.CmnEcuConfigBaseServices;
	
	/// <summary>
	/// CanIfHthConfig
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("CanIfHthConfig")]
	[global::System.ComponentModel.Description("This container contains parameters related to each HTH.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHthConfig")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(default(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
	public class CanIfHthConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHthConfig
	{
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public CanIfHthConfig()
		{
			// Without this call the three Parameter fields stay null and the first property access
			// throws NullReferenceException.
			this._init();
		}
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public CanIfHthConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			// base(parent, name) completes first, so each Parameter receives this container after
			// its base part has been set up with the parent and name.
			this._init();
		}
		
		#region Parameters
		
		/// <summary>
		/// Required enum selection (multiplicity 1..1) marked as a Default property; _init gives it
		/// no starting value.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHthType> _CanIfHthType;
		
		/// <summary>
		/// Transmission method of the corresponding HTH.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHthConfig")]
		[global::System.ComponentModel.Description("Transmission method of the corresponding HTH.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/C" +
			"anIfHthType")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.TYPE_ENUM_SELECTION)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Default)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHthType CanIfHthType
		{
			get
			{
				return this._CanIfHthType.GetValue();
			}
			set
			{
				this._CanIfHthType.SetValue(value);
			}
		}
		
		/// <summary>
		/// Stored as a plain string rather than an object reference; its PropertyType is
		/// Destination, and the DestinationRef attribute names the container definition the string
		/// is meant to point at. This class does not check the string against that target.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfCanControllerIdRef;
		
		/// <summary>
		/// Reference to controller Id to which the HTH belongs to. A controller can contain one 	or more HTHs.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHthConfig")]
		[global::System.ComponentModel.Description("Reference to controller Id to which the HTH belongs to. A controller can contain one o" +
			"r more HTHs.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/C" +
			"anIfCanControllerIdRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eSYMBOLIC_REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Destination)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfCanControllerIdRef
		{
			get
			{
				return this._CanIfCanControllerIdRef.GetValue();
			}
			set
			{
				this._CanIfCanControllerIdRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Also a Destination string, but its ParameterType is eLINKER_SYMBOLIC_NAME_REFERENCE
		/// instead of eSYMBOLIC_REFERENCE, and its DestinationRef points at a hardware object
		/// definition in the CAN driver module rather than in CanIf.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfHthIdSymRef;
		
		/// <summary>
		/// The parameter refers to a particular HTH object in the CAN Driver Module configuration.
		/// The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.
		/// </summary>
		[global::System.ComponentModel.Category("CanIfHthConfig")]
		[global::System.ComponentModel.Description("The parameter refers to a particular HTH object in the CAN Driver Module configurati" +
			"on.\r\n\r\n                                                The HTH id is unique in a given CAN Driver." +
			" The HTH Ids are defined in the CAN Driver Module and hence it is derived from" +
			" CAN Driver Configuration.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/C" +
			"anIfHthIdSymRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.eLINKER_SYMBOLIC_NAME_REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Destination)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfHthIdSymRef
		{
			get
			{
				return this._CanIfHthIdSymRef.GetValue();
			}
			set
			{
				this._CanIfHthIdSymRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Builds the three Parameter fields, each owned by this container and named by a string
		/// that has to stay in step with the property name and its propertyInformation entry. No
		/// SetValue call follows, so none of the three parameters gets a starting value here.
		/// </summary>
		private void _init()
		{
			this._CanIfHthType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHthType>(this, "CanIfHthType");
			this._CanIfCanControllerIdRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfCanControllerIdRef");
			this._CanIfHthIdSymRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfHthIdSymRef");
		}
		#endregion
		
		#region IContainerSource methods
		
		/// <summary>
		/// Static and shared by all instances; the two reference properties are listed as
		/// Destination and the enum as Default, matching the PropertyType attributes on the
		/// properties, and each path repeats that property's DefinitionRef.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHthType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfCanControllerIdRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfHthIdSymRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Destination, new string[] {
                                "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef"})};
		/// <summary>
		/// Hands back the static array itself, the same object for every instance and every call.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		
		#region Explicit implementations of IModuleContainer

        /// <summary>
        /// Explicit forwarding to ContainerBase, so code holding the object as IModuleContainer
        /// reaches the base implementation.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns ContainerBase's verdict on the proposed name unchanged.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes from ContainerBase.DefinitionReference.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors forward, so interface callers and ContainerBase share one Description
        /// value.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
		#endregion
		
	}
}
