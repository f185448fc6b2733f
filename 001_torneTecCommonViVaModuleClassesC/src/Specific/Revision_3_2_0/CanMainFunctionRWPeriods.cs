namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    ///This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"CanMainFunctionRWPeriods")]
    [Description(@"This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [UUID(@"DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [ShortName(@"CanMainFunctionRWPeriods")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    public class CanMainFunctionRWPeriods : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanMainFunctionRWPeriods
    {
        // Parameter(s):
        //---------------------------
        private Parameter<double> _CanMainFunctionPeriod;
        
        #region constructors
        
        /// <summary>
        /// ctor
        /// </summary>
        public CanMainFunctionRWPeriods() : 
                base() 
        {
            this._init();
        }
        
        /// <summary>
        /// ctor
        /// </summary>
        public CanMainFunctionRWPeriods(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #endregion
        
        #region parameter accessors

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
        ///Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.
        /// </summary>
        [Category(@"CanMainFunctionRWPeriods")]
        [Description(@"This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.GetSet)]
        public double CanMainFunctionPeriod
        {
            get
            {
                return this._CanMainFunctionPeriod.GetValue();
            }
            set
            {
                this._CanMainFunctionPeriod.SetValue(value);
            }
        }
        #endregion

        private void _init()
        {
            this._CanMainFunctionPeriod = new Parameter<double>(this, "CanMainFunctionPeriod");
        }
        
        /// <summary>
        /// container property information
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.GetSet
                        , new string[] {
                            @"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"})};
        
        /// <summary>
        /// returns properties of container
        /// </summary>
        /// <returns>List with property informations</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        #region interface implementations

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
