using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsIocSenderProperties")]
    [DescriptionAttribute("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
    [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
    [ShortNameAttribute("OsIocSenderProperties")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute( EnumContainerType.Normal )]
    public class OsIocSenderProperties : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsIocSenderProperties
    {
        private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
        private Parameter<Int64?> _OsIocSenderId;
        private Parameter<System.String> _OsIocSendingOsApplicationRef;
        #region Constructor
        public OsIocSenderProperties() {
            _init();
        }
        public OsIocSenderProperties(IContainerHome parent, string name) :
            base(parent, name) {
            _init();
        }
        #endregion // Constructor

        [CategoryAttribute("OsIocSenderProperties")]
        [DescriptionAttribute("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [System.ComponentModel.DefaultValueAttribute("DO_NOT_CARE")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
        {
            get { return _OsIocFunctionImplementationKind.GetValue(); }
            set { _OsIocFunctionImplementationKind.SetValue(value); }
        }

        [CategoryAttribute("OsIocSenderProperties")]
        [DescriptionAttribute("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Nullable<Int64> OsIocSenderId
        {
            get { return _OsIocSenderId.GetValue(); }
            set { _OsIocSenderId.SetValue(value); }
        }

        [CategoryAttribute("OsIocSenderProperties")]
        [DescriptionAttribute("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OsIocSendingOsApplicationRef
        {
            get { return _OsIocSendingOsApplicationRef.GetValue(); }
            set { _OsIocSendingOsApplicationRef.SetValue(value); }
        }

        private void _init() {
            _OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>((IContainerHome)this, "OsIocFunctionImplementationKind");
            _OsIocSenderId = new Parameter<Int64?>((IContainerHome)this, "OsIocSenderId");
            _OsIocSendingOsApplicationRef = new Parameter<System.String>((IContainerHome)this, "OsIocSendingOsApplicationRef");
        }

        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind" }),
                new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId" }),
                new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef" })
            };
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer implementation 
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion // IModuleContainer implementation
    }
}
