namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanMainFunctionRWPeriods")]
    [Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
    [UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [ShortName("CanMainFunctionRWPeriods")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainer)]
    public class CanMainFunctionRWPeriods : ContainerBase, ICanMainFunctionRWPeriods, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<double> _CanMainFunctionPeriod;

        public CanMainFunctionRWPeriods()
        {
            this._init();
        }

        public CanMainFunctionRWPeriods(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("CanMainFunctionRWPeriods")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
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

        private void _init()
        {
            this._CanMainFunctionPeriod = new Parameter<double>(this, "CanMainFunctionPeriod");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1] { new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"}) };

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanMainFunctionRWPeriods.propertyInformation;
        }

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return this.Description;
            }
            set {
                this.Description = value;
            }
        }
    }
}
