using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
    /// <para/>
    /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint
    /// <para/>
    /// UUID: DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f
    /// <para/>
    /// ShortName: McuClockReferencePoint
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f"), ShortName("McuClockReferencePoint"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint"), Category("McuClockReferencePoint"), Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined."), Browsable(false), ContainerType(EnumContainerType.MIXED)]
    public class McuClockReferencePoint : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IMcuClockReferencePoint
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class McuClockReferencePoint.
        /// </summary>
        public McuClockReferencePoint() { _init(); }

        /// <summary>
        /// Initializes a new instance of the class McuClockReferencePoint.
        /// </summary>
        /// <param name="parent">Parent of the current sub container</param>
        /// <param name="name">Name of the current sub container.</param>
        public McuClockReferencePoint(IContainerHome parent, string name) : base(parent, name) { _init(); }
        private void _init() { _McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency"); }
        #endregion

        #region McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency

        private Parameter<double> _McuClockReferencePointFrequency;

        /// <summary>
        /// This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency
        /// <para/>
        /// UUID: DSECUC:45d6e3f3-afc3-839f-7cf2-09038dc9fbf2
        /// <para/>
        /// ShortName: McuClockReferencePointFrequency
        /// </summary>
        [Category("McuClockReferencePoint"), Description("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency"), MinValue("0"), SymbolicNameValue(false), ParameterType(EnumParameterType.FLOAT), PropertyType(EnumPropertyType.MODULE_CONFIGURATION)]
        public double McuClockReferencePointFrequency { get { return _McuClockReferencePointFrequency.GetValue(); } set { _McuClockReferencePointFrequency.SetValue(value); } }
        #endregion

        /// <summary>
        /// Contains information on the properties of McuClockReferencePoint
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("McuClockReferencePointFrequency", EnumPropertyType.MODULE_CONFIGURATION, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency" })
        };

        /// <summary>
        /// Return property information for container McuClockReferencePoint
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
