using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    ///                     Representation of sender properties for one communication.
    /// For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined.
    /// Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
    ///                 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocSenderProperties")]
    [Description("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
    [UUID("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
    [ShortName("OsIocSenderProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class OsIocSenderProperties : ContainerBase, IOsIocSenderProperties
    {
        /// <summary>
        ///                     This parameter is used to select whether this communication is implemented as a macro or as a function.
        ///                 
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParamDef)]
        [PropertyType(EnumPropertyType.Base)]
        public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind
        {
            get
            {
                return _OsIocFunctionImplementationKind.GetValue();
            }
            set
            {
                _OsIocFunctionImplementationKind.SetValue(value);
            }
        }

        /// <summary>
        ///                     Representation of a sender in a N:1 or N:M communication to distinguish between senders.
        ///                 
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.IntegerParamDef)]
        [PropertyType(EnumPropertyType.Base)]
        public long? OsIocSenderId
        {
            get
            {
                return _OsIocSenderId.GetValue();
            }
            set
            {
                _OsIocSenderId.SetValue(value);
            }
        }

        /// <summary>
        ///                     This attribute is a reference to the sending OS-Application instance defined
        /// in the configuration file of the OS.
        ///                 
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
        [ParameterType(EnumParameterType.ReferenceDef)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.Reference)]
        public string OsIocSendingOsApplicationRef
        {
            get
            {
                return _OsIocSendingOsApplicationRef.GetValue();
            }
            set
            {
                _OsIocSendingOsApplicationRef.SetValue(value);
            }
        }

        public OsIocSenderProperties()
        {
            _init();
        }

        public OsIocSenderProperties(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }

        #region Private / Protected

        private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
        private Parameter<long?> _OsIocSenderId;
        private Parameter<string> _OsIocSendingOsApplicationRef;

        private void _init()
        {
            _OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            _OsIocSenderId = new Parameter<long?>(this, "OsIocSenderId");
            _OsIocSendingOsApplicationRef = new Parameter<string>(this, "OsIocSendingOsApplicationRef");
        }
        #endregion

        #region IContainer Members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Base, new string[]
            {
                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind"
            }),
            new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.Base, new string[]
            {
                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId"
            }),
            new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef"
            })
        };
        
        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name) { base.SetName(name ); }

        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion
    }
}
