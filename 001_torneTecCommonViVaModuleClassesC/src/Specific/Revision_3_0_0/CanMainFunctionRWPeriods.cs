namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
    /// </summary>
    [UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [ShortName("CanMainFunctionRWPeriods")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [System.ComponentModel.Category("CanMainFunctionRWPeriods")]
    [System.ComponentModel.Description(@"This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanMainFunctionRWPeriods : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanMainFunctionRWPeriods
    {
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
        {
           new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"}),
        };
        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.
        /// </summary>
        [PropertyType(EnumPropertyType.Parameter)]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [ParameterType(EnumParameterType.Float)]
        [SymbolicNameValue(false)]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
        [System.ComponentModel.Category("CanMainFunctionRWPeriods")]
        [System.ComponentModel.Description(@"This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
        [DefaultValue("")]
        public double CanMainFunctionPeriod
        {
            get
            {
                return _CanMainFunctionPeriod.GetValue();
            }

            set
            {
                 this._CanMainFunctionPeriod.SetValue(value);
            }
        }

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanMainFunctionPeriod;

        /// <summary>
        /// Constructor of class CanMainFunctionRWPeriods.
        /// </summary>
        public CanMainFunctionRWPeriods()
            : base()
        {
           _init();
        }

        /// <summary>
        /// Constructor of class CanMainFunctionRWPeriods.
        /// </summary>
        /// <param name="parent">Parent container or module of type global::torneTec.CmnEcuConfigBaseServices.IContainerHome</param>
        /// <param name="name">Name of the container or module. The name has to be unique.</param>
        public CanMainFunctionRWPeriods(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            this._CanMainFunctionPeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanMainFunctionPeriod");
        }

        /// <summary>
        /// Get property information of contained properties.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
