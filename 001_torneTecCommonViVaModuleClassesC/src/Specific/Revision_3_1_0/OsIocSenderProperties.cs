#pragma warning disable

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
    /// </summary>
    [Category("OsIocSenderProperties")]
    [Description("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
    [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
    [ShortNameAttribute("OsIocSenderProperties")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Main)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsIocSenderProperties : ContainerBase, IOsIocSenderProperties
    {
        #region Parameters
        private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
        private Parameter<long?> _OsIocSenderId;
        private Parameter<string> _OsIocSendingOsApplicationRef;
        
        /// <summary>
        ///  This parameter is used to select whether this communication is implemented as a macro or as a function.
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind
        {
            get { return _OsIocFunctionImplementationKind.GetValue(); }
            set { _OsIocFunctionImplementationKind.SetValue(value); }
        }
        
        /// <summary>
        ///  Representation of a sender in a N:1 or N:M communication to distinguish between senders.
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public long? OsIocSenderId
        {
            get { return _OsIocSenderId.GetValue(); }
            set { _OsIocSenderId.SetValue(value); }
        }
        
        /// <summary>
        ///  This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsIocSendingOsApplicationRef
        {
            get { return _OsIocSendingOsApplicationRef.GetValue(); }
            set { _OsIocSendingOsApplicationRef.SetValue(value); }
        }
        #endregion

        #region constructors
        public OsIocSenderProperties() { _init(); }
        public OsIocSenderProperties(IContainerHome parent, string name) : base(parent, name) { _init(); }
        #endregion

        #region initialize members
        private void _init()
        {
            _OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            _OsIocSenderId = new Parameter<long?>(this, "OsIocSenderId");
            _OsIocSendingOsApplicationRef = new Parameter<string>(this, "OsIocSendingOsApplicationRef");
            
        }
        #endregion

		#region GetPropertyInformation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{ new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind"})
		, new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId"})
		, new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.REFERENCE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef"})
		};
		#endregion

		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
