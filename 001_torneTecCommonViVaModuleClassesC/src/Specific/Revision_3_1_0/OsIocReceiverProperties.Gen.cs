namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
    [Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
    [ShortName("OsIocReceiverProperties")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
    [Category("OsIocReceiverProperties")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsIocReceiverProperties : ContainerBase, IOsIocReceiverProperties
    {
        private Parameter<System.Nullable<EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;
        private Parameter<string> _OsIocReceiverPullCB;
        private Parameter<string> _OsIocReceivingOsApplicationRef;

        public OsIocReceiverProperties()
            : base()
        {
            _init();
        }
        public OsIocReceiverProperties(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        
        [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        [Category("OsIocReceiverProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
        [ParameterType(EnumParameterType.Enum)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [SymbolicNameValue(false)]
        public System.Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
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

        
        [Description("This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.")]
        [DefaultValue("")]
        [Category("OsIocReceiverProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Configuration)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
        [ParameterType(EnumParameterType.Function)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [SymbolicNameValue(false)]
        public string OsIocReceiverPullCB
        {
            get
            {
                return _OsIocReceiverPullCB.GetValue();
            }
            set
            {
                _OsIocReceiverPullCB.SetValue(value);
            }
        }

        
        [Description("This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        [Category("OsIocReceiverProperties")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.Reference)]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
        [ParameterType(EnumParameterType.Reference)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public string OsIocReceivingOsApplicationRef
        {
            get
            {
                return _OsIocReceivingOsApplicationRef.GetValue();
            }
            set
            {
                _OsIocReceivingOsApplicationRef.SetValue(value);
            }
        }


        private void _init()
        {
            _OsIocFunctionImplementationKind = new Parameter<System.Nullable<EnumOsIocFunctionImplementationKind>>(this, "OsIocFunctionImplementationKind");
            _OsIocReceiverPullCB = new Parameter<string>(this, "OsIocReceiverPullCB");
            _OsIocReceivingOsApplicationRef = new Parameter<string>(this, "OsIocReceivingOsApplicationRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind" }),
            new ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB" }),
            new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef" }), };
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }


}
