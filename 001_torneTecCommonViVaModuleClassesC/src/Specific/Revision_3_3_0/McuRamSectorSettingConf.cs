using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
    /// <para/>
    /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf
    /// <para/>
    /// UUID: DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e
    /// <para/>
    /// ShortName: McuRamSectorSettingConf
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e"), ShortName("McuRamSectorSettingConf"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"), Category("McuRamSectorSettingConf"), Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings."), Browsable(false), ContainerType(EnumContainerType.MIXED)]
    public class McuRamSectorSettingConf : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IMcuRamSectorSettingConf
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class McuRamSectorSettingConf.
        /// </summary>
        public McuRamSectorSettingConf() { _init(); }

        /// <summary>
        /// Initializes a new instance of the class McuRamSectorSettingConf.
        /// </summary>
        /// <param name="parent">Parent of the current sub container</param>
        /// <param name="name">Name of the current sub container.</param>
        public McuRamSectorSettingConf(IContainerHome parent, string name) : base(parent, name) { _init(); }
        private void _init() { _McuRamDefaultValue = new Parameter<long>(this, "McuRamDefaultValue"); _McuRamSectionBaseAddress = new Parameter<long>(this, "McuRamSectionBaseAddress"); _McuRamSectionSize = new Parameter<long>(this, "McuRamSectionSize"); }
        #endregion

        #region McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue

        private Parameter<long> _McuRamDefaultValue;

        /// <summary>
        /// This parameter shall represent the Data pre-setting to be initialized
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue
        /// <para/>
        /// UUID: DSECUC:e7fa48cb-5191-4edd-9f17-fc166b05e506
        /// <para/>
        /// ShortName: McuRamDefaultValue
        /// </summary>
        [Category("McuRamSectorSettingConf"), Description("This parameter shall represent the Data pre-setting to be initialized"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue"), MinValue("0"), MaxValue("255"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.MODULE_CONFIGURATION)]
        public long McuRamDefaultValue { get { return _McuRamDefaultValue.GetValue(); } set { _McuRamDefaultValue.SetValue(value); } }
        #endregion

        #region McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress

        private Parameter<long> _McuRamSectionBaseAddress;

        /// <summary>
        /// This parameter shall represent the MCU RAM section base address
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress
        /// <para/>
        /// UUID: DSECUC:a40212b5-25e8-4fbe-8a71-c5d76c8bcf66
        /// <para/>
        /// ShortName: McuRamSectionBaseAddress
        /// </summary>
        [Category("McuRamSectorSettingConf"), Description("This parameter shall represent the MCU RAM section base address"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.MODULE_CONFIGURATION)]
        public long McuRamSectionBaseAddress { get { return _McuRamSectionBaseAddress.GetValue(); } set { _McuRamSectionBaseAddress.SetValue(value); } }
        #endregion

        #region McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize

        private Parameter<long> _McuRamSectionSize;

        /// <summary>
        /// This parameter represents the MCU RAM Section size in bytes.
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize
        /// <para/>
        /// UUID: DSECUC:c33b627a-2294-4928-8aff-09a9af87c5a8
        /// <para/>
        /// ShortName: McuRamSectionSize
        /// </summary>
        [Category("McuRamSectorSettingConf"), Description("This parameter represents the MCU RAM Section size in bytes."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.MODULE_CONFIGURATION)]
        public long McuRamSectionSize { get { return _McuRamSectionSize.GetValue(); } set { _McuRamSectionSize.SetValue(value); } }
        #endregion

        /// <summary>
        /// Contains information on the properties of McuRamSectorSettingConf
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.MODULE_CONFIGURATION, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue" }),
            new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.MODULE_CONFIGURATION, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress" }),
            new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.MODULE_CONFIGURATION, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize" })
        };

        /// <summary>
        /// Return property information for container McuRamSectorSettingConf
        /// </summary>
        /// <returns>Data of type IEnumerable of type ContainerPropertyInformation</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        #region IModuleContainer Members

        /// <summary>
        /// Sets the short name of the container. If the operation fails an exception is thrown.
        /// </summary>
        /// <param name="name">The new short name</param>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        /// <summary>
        /// Checks if the given shortname is allowed for this object.
        /// </summary>
        /// <param name="name">The new short name to check</param>
        /// <returns>True in case the given name is allowed for this object; False in case the name is not allowed for this object.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        /// <summary>
        /// A reference with which the container type this container is based on is referenced in the ARXML export
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        /// <summary>
        /// This property contains a description of this container
        /// </summary>
        string IModuleContainer.Description { get { return this.Description; } set { this.Description = value; } }

        #endregion
    }
}
