/*
 * Holds the private settings of a CAN interface configuration node as four typed parameters, each
 * stored in a Parameter object owned by this container. Both constructors run _init, which creates
 * every parameter and sets defaults for two of them. The public properties only forward reads and
 * writes to those parameter objects. A static table describes the four settings to the base class,
 * and the IModuleContainer members forward naming and description calls to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;

    using torneTec.CmnEcuConfigBaseServices;
    using I_ = torneTec.Common.ViVaModuleInterfaces;

    /// <summary>
    /// The multiplicity attributes declare exactly one instance of this container under its parent,
    /// and Browsable(false) hides the container itself from property grids while its own properties
    /// keep their own attributes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("CanIfPrivateCfg")]
    [global::System.ComponentModel.Description("This container contains the private configuration (parameters) of the CAN Interface.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:8ea629b5-6b30-40e5-aa3e-382d95ee9295")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("CanIfPrivateCfg")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg")]
    [global::System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Attribute)]
    public class CanIfPrivateCfg
        : ContainerBase, I_.Interfaces.Specific.Revision_3_2_0.ICanIfPrivateCfg
    {
        #region "Attributes"

        /// <summary>
        /// Each backing field is null until _init runs, so every constructor must call _init before
        /// any property is read or written.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _CanIfFixedBuffer;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPrivateDataLengthCheck;
        private torneTec.CmnEcuConfigBaseServices.Parameter<I_.Interfaces.Specific.Revision_3_2_0.EnumCanIfPrivateSoftwareFilterType> _CanIfPrivateSoftwareFilterType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfSupportTTCAN;

        #endregion

        #region "Constructors"

        public CanIfPrivateCfg() : base()
        {
            // Without this call the getters would hit null parameter fields; the parameterless
            // form serves callers that attach the container to a parent later.
            _init();
        }

        public CanIfPrivateCfg(
            IContainerHome parent, 
            string name
            )
            : base(parent, name)
        {
            // The base constructor runs first with the parent and name, so _init already has a
            // registered container to pass as the owner of each parameter.
            _init();
        }

        #endregion

        #region "Parameters"

        /// <summary>
        /// Unlike the other three settings this one is optional (multiplicity 0 to 1), which is why
        /// it uses bool? rather than bool.
        /// </summary>
        [global::System.ComponentModel.Category("CanIfPrivateCfg")]
        [global::System.ComponentModel.Description("This parameter defines if the buffer element length shall be fixed to 8 Bytes for buffers to which only PDUs < 8 Bytes are assigned.")]
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Pre_Compile_Time_Configuration)]
        public bool? CanIfFixedBuffer
        {
            // _init gives this parameter no value, so what the getter returns before the first
            // write depends only on how Parameter starts out.
            get { return _CanIfFixedBuffer.GetValue(); }
            set { _CanIfFixedBuffer.SetValue(value); }
        }

        [global::System.ComponentModel.Category("CanIfPrivateCfg")]
        [global::System.ComponentModel.Description("Selects whether Data Length Check is supported.")]
        [global::System.ComponentModel.DefaultValue("true")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Pre_Compile_Time_Configuration)]
        public bool CanIfPrivateDataLengthCheck
        {
            // _init sets this to true, matching the DefaultValue attribute, so a new container
            // reports the check as enabled.
            get { return _CanIfPrivateDataLengthCheck.GetValue(); }
            set { _CanIfPrivateDataLengthCheck.SetValue(value); }
        }

        [global::System.ComponentModel.Category("CanIfPrivateCfg")]
        [global::System.ComponentModel.Description("Selects the desired software filter mechanism for reception only.")]
        [global::System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.TYPEENUM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Pre_Compile_Time_Configuration)]
        public I_.Interfaces.Specific.Revision_3_2_0.EnumCanIfPrivateSoftwareFilterType CanIfPrivateSoftwareFilterType
        {
            // _init sets no value for this parameter even though it is mandatory, and its
            // DefaultValue attribute is empty, so a caller should assign it explicitly.
            get { return _CanIfPrivateSoftwareFilterType.GetValue(); }
            set { _CanIfPrivateSoftwareFilterType.SetValue(value); }
        }

        [global::System.ComponentModel.Category("CanIfPrivateCfg")]
        [global::System.ComponentModel.Description("Defines whether TTCAN is supported.")]
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Pre_Compile_Time_Configuration)]
        public bool CanIfSupportTTCAN
        {
            // _init sets this to false, matching the DefaultValue attribute.
            get { return _CanIfSupportTTCAN.GetValue(); }
            set { _CanIfSupportTTCAN.SetValue(value); }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Creates one parameter per setting, passing this container as owner and the same name
        /// that the propertyInformation table uses. Only the two mandatory boolean settings get
        /// explicit starting values here. A new setting needs a field, a line here, a property and
        /// a table entry, with the name spelled identically in all of them.
        /// </summary>
        private void _init()
        {
            _CanIfFixedBuffer = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "CanIfFixedBuffer");
            this._CanIfPrivateDataLengthCheck = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfPrivateDataLengthCheck");
            this._CanIfPrivateDataLengthCheck.SetValue(true);
            _CanIfPrivateSoftwareFilterType = new torneTec.CmnEcuConfigBaseServices.Parameter<I_.Interfaces.Specific.Revision_3_2_0.EnumCanIfPrivateSoftwareFilterType>(this, "CanIfPrivateSoftwareFilterType");
            this._CanIfSupportTTCAN = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanIfSupportTTCAN");
            this._CanIfSupportTTCAN.SetValue(false);
        }

        #endregion

        #region "PropertiesOverview"

        /// <summary>
        /// Shared by every instance and built once; each entry repeats a property name, its
        /// configuration class and its definition path exactly as given in that property's
        /// attributes, so the table and the attributes must be changed together.
        /// </summary>
        static private ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfFixedBuffer", EnumPropertyType.Pre_Compile_Time_Configuration, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfFixedBuffer"}),
            new ContainerPropertyInformation("CanIfPrivateDataLengthCheck", EnumPropertyType.Pre_Compile_Time_Configuration, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateDataLengthCheck"}),
            new ContainerPropertyInformation("CanIfPrivateSoftwareFilterType", EnumPropertyType.Pre_Compile_Time_Configuration, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfPrivateSoftwareFilterType"}),
            new ContainerPropertyInformation("CanIfSupportTTCAN", EnumPropertyType.Pre_Compile_Time_Configuration, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateCfg/CanIfSupportTTCAN"})
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static array on every call, so no copy is made per call.
            return propertyInformation;
        }

        #endregion

        #region "ParentMethods"

        /// <summary>
        /// These explicit implementations are reached only through an IModuleContainer reference
        /// and pass straight through to the ContainerBase members of the same name.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            // Forwards the result of the base check unchanged.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; it exposes whatever definition path the base class
        /// holds.
        /// </summary>
        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            // Both accessors use the base storage, so a description set through the interface is
            // the same one the base class reports.
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
