using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;


using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapSignal")]
    [DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUID("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
    [ShortName("DapSignal")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class DapSignal : ContainerBase, IDapSignal
    {
        #region constructor
        /// <summary>
        /// This is the default constructor. A new instance has an empty parent and an empty name.
        /// </summary>
        public DapSignal() :
            base()
        {
            _init();
        }

        /// <summary>
        /// With the constructor a parent can be set for the new instance.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public DapSignal(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion

        #region parameter
        private Parameter<string> _DapAccessFunctionName;

        /// <summary>
        /// Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Name of the C-function or macro to access the data. It depends on the context if this data access represents a read or write access.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FunctionName)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string DapAccessFunctionName
        {
            get { return _DapAccessFunctionName.GetValue(); }
            set { _DapAccessFunctionName.SetValue(value); }
        }

        private Parameter<EnumDapAccessMethod> _DapAccessMethod;

        /// <summary>
        /// Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Describes the data flow direction and the signature of the access function, e.g. 'ReadByReference' or 'WriteByReference'.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumDapAccessMethod DapAccessMethod
        {
            get { return _DapAccessMethod.GetValue(); }
            set { _DapAccessMethod.SetValue(value); }
        }

        private Parameter<long?> _DapArraySize;

        /// <summary>
        /// Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Number of array elements, if the DataAccessPoint is an array. Otherwise (for scalar parameters) this parameter is not set. Only one-dimensional arrays are supported.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Attribute)]
        public long? DapArraySize
        {
            get { return _DapArraySize.GetValue(); }
            set { _DapArraySize.SetValue(value); }
        }

        private Parameter<EnumDapBaseType> _DapBaseType;

        /// <summary>
        /// Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Base type of the accessed value (boolean, uint8/16/32, sint8/16/32, float32/64). Fixed-point signals are converted to float64.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumDapBaseType DapBaseType
        {
            get { return _DapBaseType.GetValue(); }
            set { _DapBaseType.SetValue(value); }
        }

        private Parameter<string> _DapInitValue;

        /// <summary>
        /// Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Initial value of the DapSignal. This value is returned by read accesses until the value is overwritten the first time. Note that this can be an array of values which are separated by commas, e.g. '1, 2, 3'. As always, floating point values must be given in InvariantCulture, i.e. with a decimal point, not a comma. If the initial value is not specified, it is assumed to be zero.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string DapInitValue
        {
            get { return _DapInitValue.GetValue(); }
            set { _DapInitValue.SetValue(value); }
        }

        private Parameter<string> _DapUnit;

        /// <summary>
        /// Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Unit of the DapSignal as a string, e.g. 'm', or 's'. The unit is only used for information purposes, not for adaptations of scalings.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Attribute)]
        public string DapUnit
        {
            get { return _DapUnit.GetValue(); }
            set { _DapUnit.SetValue(value); }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// This method is called inside the constructors to initialize the object.
        /// </summary>
        private void _init()
        {
            _DapAccessFunctionName = new Parameter<string>(this, "DapAccessFunctionName");
            _DapAccessFunctionName.SetValue("");
            _DapAccessMethod = new Parameter<EnumDapAccessMethod>(this, "DapAccessMethod");
            _DapArraySize = new Parameter<long?>(this, "DapArraySize");
            _DapBaseType = new Parameter<EnumDapBaseType>(this, "DapBaseType");
            _DapInitValue = new Parameter<string>(this, "DapInitValue");
            _DapUnit = new Parameter<string>(this, "DapUnit");
        }
        /// <summary>
        /// This method is called to get information about the properties of this container.
        /// </summary>
        /// <returns>An enumeration about all properties of this container whether they are set and where they are defined.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DapAccessFunctionName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessFunctionName"}),new ContainerPropertyInformation("DapAccessMethod", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapAccessMethod"}),new ContainerPropertyInformation("DapArraySize", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapArraySize"}),new ContainerPropertyInformation("DapBaseType", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapBaseType"}),new ContainerPropertyInformation("DapInitValue", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapInitValue"}),new ContainerPropertyInformation("DapUnit", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal/DapUnit"})
            };
        #endregion

        #region IModuleContainer members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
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
