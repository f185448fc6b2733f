namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    // Container McuResetReasonConf
    // UUID DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using ContainerBase = torneTec.CmnEcuConfigBaseServices.ContainerBase;

    /// <summary>
    /// Configuration of the different type of reset reason.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuResetReasonConf")]
    [Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
    [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [ShortName("McuResetReasonConf")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class McuResetReasonConf
      :
        ContainerBase, 
        Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuResetReasonConf
    {
        private Parameter<long> _McuResetReason;

        /// <summary>
        /// Initializes a new instance of the <see cref="McuResetReasonConf"/> class.
        /// </summary>
        public McuResetReasonConf()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new typed instance of a parameter container.
        /// </summary>
        /// <param name="parent">Reference to an instance where the element should be inserted.</param>
        /// <param name="name">Short name of the element.</param>
        public McuResetReasonConf(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Parameter McuResetReason

        /// <summary>
        /// The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.
        /// </summary>
        [Category("McuResetReasonConf")]
        [Description("The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.UpperBound)]
        public long McuResetReason
        {
            get { return _McuResetReason.GetValue(); }
            set { _McuResetReason.SetValue(value); }
        }
        #endregion

        private void _init()
        {
            _McuResetReason = new Parameter<long>(this, "McuResetReason");
        }

        /// <summary>
        /// This method is returning the model element information of the available model elements (e.g. subelements, sub parameter, ...).
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuResetReason", EnumPropertyType.UpperBound, new[] {"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})
        };

        #region IModuleContainer implementation

        /// <summary>
        ///   Set the name of the object.
        /// </summary>
        /// <param name="name">
        ///   New name of the object.
        /// </param>
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        /// <summary>
        ///   Checks if short name is valid with regards to the naming constraint settings.
        /// </summary>
        /// <param name="name">
        ///   Short name to check.
        /// </param>
        /// <returns>
        ///   Returns true if name is valid, otherwise false.
        /// </returns>
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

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
        #endregion
    }
}
