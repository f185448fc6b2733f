#pragma warning disable 0108
// ************************************* ClassFile for SystemdeskAutomation Module **********************
// * File-Name: OsIocReceiverProperties.cs
// ******************************************************************************************************
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using ClientInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined. 
    /// This container should be instantiated within an OsIocCommunication.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocReceiverProperties")][Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
    [UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
    [ShortName("OsIocReceiverProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MULTIPLE)]
    public class OsIocReceiverProperties : ContainerBase, ClientInterfaces.IOsIocReceiverProperties
    {
        private Parameter<ClientInterfaces.EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
        private Parameter<string> _OsIocReceiverPullCB;
        private Parameter<string> _OsIocReceivingOsApplicationRef;
        /// <summary>
        ///  Constructs the container.
        /// </summary>
        public OsIocReceiverProperties()
        {
            _init();
        }

        /// <summary>
        /// Constructs the container.
        /// </summary>
        public OsIocReceiverProperties(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        /// <summary>This parameter is used to select whether this communication is implemented as a macro or as a function.
        /// </summary>
        [Category("OsIocReceiverProperties")]
        [Description(@"This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public ClientInterfaces.EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind { get { return _OsIocFunctionImplementationKind.GetValue(); } set { _OsIocFunctionImplementationKind.SetValue(value); } }

        /// <summary>This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.
        /// </summary>
        [Category("OsIocReceiverProperties")]
        [Description(@"This attribute defines the name of a callback function that the IOC shall call on the receiving core for each data reception.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public string OsIocReceiverPullCB { get { return _OsIocReceiverPullCB.GetValue(); } set { _OsIocReceiverPullCB.SetValue(value); } }

        /// <summary>
        /// This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.
        /// </summary>
        [Category("OsIocReceiverProperties")]
        [Description(@"This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
        [ParameterType(EnumParameterType.INSTANCE_REFERENCE)]
        [PropertyType(EnumPropertyType.DEFINITION_REF)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsIocReceivingOsApplicationRef { get { return _OsIocReceivingOsApplicationRef.GetValue(); } set { _OsIocReceivingOsApplicationRef.SetValue(value); } }
        private void _init()
        {
            _OsIocFunctionImplementationKind = new Parameter<ClientInterfaces.EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            _OsIocReceiverPullCB = new Parameter<string>(this, "OsIocReceiverPullCB");
            _OsIocReceivingOsApplicationRef = new Parameter<string>(this, "OsIocReceivingOsApplicationRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
                new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind"}),
                new ContainerPropertyInformation("OsIocReceiverPullCB", EnumPropertyType.ATTRIBUTE, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB"}),
                new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", EnumPropertyType.DEFINITION_REF, new string[]{"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef"}),
        };

        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
#pragma warning restore 0108
