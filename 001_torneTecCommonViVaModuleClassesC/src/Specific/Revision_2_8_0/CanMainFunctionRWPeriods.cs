namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{

    /// <summary>
    /// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanMainFunctionRWPeriods")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanMainFunctionRWPeriods")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Object)]
    public class CanMainFunctionRWPeriods : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanMainFunctionRWPeriods
    {

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.
        /// Note: It is expected that these cycles will be applied to a Can_MainFunction_Read/Write method. Number of expected method for 0.0 inf exact one per Can driver. For greater values an implementation might provide one additional exact cyclic time to ensure fast response times.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanMainFunctionPeriod;

        #region constructors

        /// <summary>
        /// The parameterless constructor is there for creation without a parent. Both constructors
        /// must call _init, or the parameter field stays null and the property throws.
        /// </summary>
        public CanMainFunctionRWPeriods()
        {
            _init();
        }

        /// <summary>
        /// Attaches the container under the given parent with the given short name.
        /// </summary>
        public CanMainFunctionRWPeriods(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :
                base(parent, name)
        {
            _init();
        }

        #endregion
        #region getter, setter

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.
        /// Note: It is expected that these cycles will be applied to a Can_MainFunction_Read/Write method. Number of expected method for 0.0 inf exact one per Can driver. For greater values an implementation might provide one additional exact cyclic time to ensure fast response times.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanMainFunctionRWPeriods")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public double CanMainFunctionPeriod
        {
            // The value is in seconds, with a minimum of 0 per the MinValue attribute. For
            // example, 0.01 means a call every 10 ms.
            get { return _CanMainFunctionPeriod.GetValue(); }
            // No range check is done here. Whether negative values are rejected depends on
            // Parameter.SetValue.
            set { _CanMainFunctionPeriod.SetValue(value); }
        }

        /// <summary>
        /// Shared by both constructors. The name passed in must match the property name and the
        /// short name in the definition path.
        /// </summary>
        private void _init()
        {
            _CanMainFunctionPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanMainFunctionPeriod");
        }

        #endregion

        #region DefinitionRef container changes
        /// <summary>
        /// Has a single Value entry for CanMainFunctionPeriod, and its path must equal the
        /// DefinitionRef attribute on the property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionPeriod", CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"})
        };
    
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanMainFunctionRWPeriods.propertyInformation;
        }

        // redirections from interface:
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // Explicit interface members forward to the base implementation. This keeps
            // IModuleContainer callers on the same behavior as direct ContainerBase callers.
            base.SetName(name);
        }
    
        /// <summary>
        /// Lets callers test a name before calling SetName. The result comes from the base check.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface. The value comes from the base container.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
    
        /// <summary>
        /// Reads and writes go straight to the base Description, so both views stay in sync.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
