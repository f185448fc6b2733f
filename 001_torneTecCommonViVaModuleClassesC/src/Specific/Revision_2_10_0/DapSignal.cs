using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System;


    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    /// <summary>
    ///Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [System.ComponentModel.Category("DapSignal")]
    [System.ComponentModel.Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Element)]
    [System.ComponentModel.Browsable(false)]
    public class DapSignal : ContainerBase, IDapSignal, IModuleContainer {
        private Parameter<string> _DapAccessFunctionName;

        private Parameter<EnumDapAccessMethod> _DapAccessMethod;

        private Parameter<System.Nullable<System.Int64>> _DapArraySize;

        private Parameter<EnumDapBaseType> _DapBaseType;

        private Parameter<string> _DapInitValue;

        private Parameter<string> _DapUnit;

        public DapSignal() : 
                base() {
            this._init();
        }

        public DapSignal(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.FunctionName)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public string DapAccessFunctionName {
            get {
                return this._DapAccessFunctionName.GetValue();
            }
            set {
                this._DapAccessFunctionName.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Describes the data flow direction and the signature of the access function, e.g. \'ReadByReference\' or \'WriteByReference\'.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public EnumDapAccessMethod DapAccessMethod {
            get {
                return this._DapAccessMethod.GetValue();
            }
            set {
                this._DapAccessMethod.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public System.Nullable<System.Int64> DapArraySize {
            get {
                return this._DapArraySize.GetValue();
            }
            set {
                this._DapArraySize.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public EnumDapBaseType DapBaseType {
            get {
                return this._DapBaseType.GetValue();
            }
            set {
                this._DapBaseType.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. \'1, 2, 3\'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public string DapInitValue {
            get {
                return this._DapInitValue.GetValue();
            }
            set {
                this._DapInitValue.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Unit of the DapSignal as a string, e.g. \'m\', or \'s\'. The unit is only used for information purposes, not for adaptations of scalings.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
        public string DapUnit {
            get {
                return this._DapUnit.GetValue();
            }
            set {
                this._DapUnit.SetValue(value);
            }
        }

        private void _init() {
            this._DapAccessFunctionName = new Parameter<string>(this, "DapAccessFunctionName");
            this._DapAccessFunctionName.SetValue("");
            this._DapAccessMethod = new Parameter<EnumDapAccessMethod>(this, "DapAccessMethod");
            this._DapArraySize = new Parameter<System.Nullable<System.Int64>>(this, "DapArraySize");
            this._DapBaseType = new Parameter<EnumDapBaseType>(this, "DapBaseType");
            this._DapInitValue = new Parameter<string>(this, "DapInitValue");
            this._DapUnit = new Parameter<string>(this, "DapUnit");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(nameof(DapAccessFunctionName), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName"}),
                new ContainerPropertyInformation(nameof(DapAccessMethod), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod"}),
                new ContainerPropertyInformation(nameof(DapArraySize), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize"}),
                new ContainerPropertyInformation(nameof(DapBaseType), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType"}),
                new ContainerPropertyInformation(nameof(DapInitValue), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue"}),
                new ContainerPropertyInformation(nameof(DapUnit), EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit"})};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
