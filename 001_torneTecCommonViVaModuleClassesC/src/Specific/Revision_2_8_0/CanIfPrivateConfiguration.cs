/*
 * Holds three typed settings (a boolean DLC check flag, a 64-bit Tx buffer count and a software
 * filter type), each stored in a Parameter<T> object that this container owns. The public
 * properties only forward to that object's GetValue and SetValue. Both constructors call _init,
 * which creates the parameter objects and seeds two of them with initial values.
 * GetPropertyInformation reports the three properties from one static array shared by every
 * instance, and the explicit IModuleContainer members hand naming and description work to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    /// <summary>
    /// The multiplicity attributes allow exactly one instance of this container (1..1), and
    /// BrowsableAttribute(false) hides the class itself from property-grid style browsers.
    /// </summary>
    [UUIDAttribute("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f"), GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), ShortNameAttribute("CanIfPrivateConfiguration"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration"), ContainerTypeAttribute(EnumContainerType.Normal), BrowsableAttribute(false), CategoryAttribute("CanIfPrivateConfiguration"), DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
    public class CanIfPrivateConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfPrivateConfiguration
    {
        /// <summary>
        /// Created in _init and never replaced, so after construction every property accessor
        /// reaches a non-null parameter object.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _CanIfDlcCheck;
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _CanIfNumberOfTxBuffers;
        /// <summary>
        /// Unlike the other two fields, this one receives no SetValue in _init, so its value before
        /// the first assignment is whatever Parameter&lt;T&gt; reports when unset.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfSoftwareFilterType> _CanIfSoftwareFilterType;
        public CanIfPrivateConfiguration()
        {
            // Without this call the backing fields would stay null and the first property access
            // would throw NullReferenceException.
            this._init();
        }
        public CanIfPrivateConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            // The base constructor runs first with parent and name, so the parameter objects are
            // created with this container already attached to its parent.
            this._init();
        }
        [CategoryAttribute("CanIfPrivateConfiguration"), DescriptionAttribute(@"Selects whether the DLC check is supported.

                                True: Enabled
                                False: Disabled"), DefaultValueAttribute("true"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Boolean), PropertyTypeAttribute(EnumPropertyType.Standard)]
        public System.Boolean CanIfDlcCheck
        {
            get
            {
                return this._CanIfDlcCheck.GetValue();
            }
            set
            {
                this._CanIfDlcCheck.SetValue(value);
            }
        }
        /// <summary>
        /// The Min and Max attributes span the full Int64 range, so the metadata itself puts no
        /// limit on the value; the code seeds it with 0, matching DefaultValueAttribute("0").
        /// </summary>
        [CategoryAttribute("CanIfPrivateConfiguration"), DescriptionAttribute(@"Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.
                                Range: 0..max. number of Tx L-PDUs to be used.

                                Default Value: NUMBER_OF_TX_PDUS"), DefaultValueAttribute("0"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"), MinValueAttribute("-9223372036854775808"), MaxValueAttribute("9223372036854775807"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EInteger), PropertyTypeAttribute(EnumPropertyType.Standard)]
        public System.Int64 CanIfNumberOfTxBuffers
        {
            get
            {
                return this._CanIfNumberOfTxBuffers.GetValue();
            }
            set
            {
                this._CanIfNumberOfTxBuffers.SetValue(value);
            }
        }
        [CategoryAttribute("CanIfPrivateConfiguration"), DescriptionAttribute(@"Selects the desired software filter mechanism for reception only.
                                Each implemented software filtering method is identified by this enumeration number.

                                Range: Types implemented software filtering methods"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enumeration), PropertyTypeAttribute(EnumPropertyType.Standard)]
        public EnumCanIfSoftwareFilterType CanIfSoftwareFilterType
        {
            get
            {
                return this._CanIfSoftwareFilterType.GetValue();
            }
            set
            {
                this._CanIfSoftwareFilterType.SetValue(value);
            }
        }
        /// <summary>
        /// Each parameter is constructed with this container as owner and with the same name as its
        /// property and its propertyInformation entry. Changing one of those names without the
        /// others would break the match between them.
        /// </summary>
        private void _init()
        {
            this._CanIfDlcCheck = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "CanIfDlcCheck");
            // Matches DefaultValueAttribute("true") on CanIfDlcCheck, so a new container starts
            // with the DLC check enabled.
            this._CanIfDlcCheck.SetValue(true);
            this._CanIfNumberOfTxBuffers = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "CanIfNumberOfTxBuffers");
            this._CanIfNumberOfTxBuffers.SetValue(0);
            this._CanIfSoftwareFilterType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfSoftwareFilterType>(this, "CanIfSoftwareFilterType");
        }
        /// <summary>
        /// Returns the same static array on every call rather than a copy, so all instances report
        /// identical metadata.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfPrivateConfiguration.propertyInformation;
        }
        /// <summary>
        /// Holds one entry per public property, in declaration order, and each definition path
        /// equals that property's DefinitionRefAttribute. Adding a property means adding an entry
        /// here too.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("CanIfDlcCheck", EnumPropertyType.Standard, new System.String[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"}), 
                new ContainerPropertyInformation("CanIfNumberOfTxBuffers", EnumPropertyType.Standard, new System.String[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"}), 
                new ContainerPropertyInformation("CanIfSoftwareFilterType", EnumPropertyType.Standard, new System.String[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"})
        };
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IModuleContainer reference; it hands the rename to ContainerBase.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Passes the base validation result through unchanged, so this container adds no naming
        /// rules of its own.
        /// </summary>
        System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Both accessors read and write ContainerBase.Description, so the value is the same
        /// whether it is set through the interface or through the base class.
        /// </summary>
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    }
}
