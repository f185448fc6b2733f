namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    ///                         Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. 
    ///                         Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
    ///                     </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocSenderProperties")]
    [Description(@"Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
    [UUIDAttribute(@"DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
    [ShortNameAttribute(@"OsIocSenderProperties")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class OsIocSenderProperties : ContainerBase, IOsIocSenderProperties
    {
        #region init

        public OsIocSenderProperties()
        {
            _init();
        }

        public OsIocSenderProperties(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            this._OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            this._OsIocSenderId = new Parameter<Int64?>(this, "OsIocSenderId");
            this._OsIocSendingOsApplicationRef = new Parameter<String>(this, "OsIocSendingOsApplicationRef");
        }
        #endregion
        Parameter<System.Nullable<EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;
        Parameter<System.Nullable<Int64>> _OsIocSenderId;
        Parameter<String> _OsIocSendingOsApplicationRef;

        /// <summary>
        ///                                 This parameter is used to select whether this communication is implemented as a macro or as a function.
        ///                             </summary>
        [Category("OsIocSenderProperties")]
        [Description(@"This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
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
        ///                             Representation of a sender in a N:1 or N:M communication to distinguish between senders.
        ///                         </summary>
        [Category("OsIocSenderProperties")]
        [Description(@"Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
        [MinValue(@"0")]
        [MaxValue(@"255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public System.Nullable<Int64> OsIocSenderId
        {
            get
            {
                return this._OsIocSenderId.GetValue();
            }
            set
            {
                this._OsIocSenderId.SetValue(value);
            }
        }

        /// <summary>
        ///                             This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.
        ///                         </summary>
        [Category("OsIocSenderProperties")]
        [Description(@"This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsIocSendingOsApplicationRef
        {
            get
            {
                return this._OsIocSendingOsApplicationRef.GetValue();
            }
            set
            {
                this._OsIocSendingOsApplicationRef.SetValue(value);
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
         new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind"}),
          new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId"}),
          new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.ReferenceProperty, new String[]{ "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef"})
        };


        #region explicit implemetation of the IModuleContainer interface #############################################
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
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        #endregion ####################################################################################################
    }
}
