using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
    /// <para/>
    /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf
    /// <para/>
    /// UUID: DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5
    /// <para/>
    /// ShortName: McuModeSettingConf
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5"), ShortName("McuModeSettingConf"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"), Category("McuModeSettingConf"), Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings."), Browsable(false), ContainerType(EnumContainerType.MIXED)]
    public class McuModeSettingConf : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IMcuModeSettingConf
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class McuModeSettingConf.
        /// </summary>
        public McuModeSettingConf() { _init(); }

        /// <summary>
        /// Initializes a new instance of the class McuModeSettingConf.
        /// </summary>
        /// <param name="parent">Parent of the current sub container</param>
        /// <param name="name">Name of the current sub container.</param>
        public McuModeSettingConf(IContainerHome parent, string name) : base(parent, name) { _init(); }
        private void _init() { _McuMode = new Parameter<long>(this, "McuMode"); }
        #endregion

        #region McuModuleConfiguration/McuModeSettingConf/McuMode

        private Parameter<long> _McuMode;

        /// <summary>
        /// The parameter represents the MCU Mode settings.
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode
        /// <para/>
        /// UUID: DSECUC:6c3a8ec5-e5eb-8acc-3bb5-ce1f6781ab5c
        /// <para/>
        /// ShortName: McuMode
        /// </summary>
        [Category("McuModeSettingConf"), Description("The parameter represents the MCU Mode settings."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"), MinValue("0"), MaxValue("255"), SymbolicNameValue(true), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.MODULE_CONFIGURATION)]
        public long McuMode { get { return _McuMode.GetValue(); } set { _McuMode.SetValue(value); } }
        #endregion

        /// <summary>
        /// Contains information on the properties of McuModeSettingConf
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("McuMode", EnumPropertyType.MODULE_CONFIGURATION, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode" })
        };

        /// <summary>
        /// Return property information for container McuModeSettingConf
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
