namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// This container defines which standard data types are already defined in the V-ECU implementation code.
    /// In order to avoid double type definitions, such data types must not be defined in the simulation environment.
    /// Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the
    /// simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32,
    /// Float32/64) have to be configured here.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDataTypeConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabDataTypeConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    public class SabDataTypeConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ISabDataTypeConfiguration
    {
        #region Public properties

        /// <summary>
        /// If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32,
        /// Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::System.ComponentModel.Category("SabDataTypeConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::System.ComponentModel.Description("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
        public System.Nullable<Boolean> Sab_RteTypeContains_Bool_Intxx_Floatxx
        {
            get
            {
                // Returns null when the parameter has not been set; the declared default is false,
                // but that default is not applied here.
                return this._Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
            }
            set
            {
                // Null is passed through to the parameter, so a value can be cleared as well as
                // set.
                this._Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
            }
        }
        /// <summary>
        /// If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32
        /// in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::System.ComponentModel.Category("SabDataTypeConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::System.ComponentModel.Description("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::System.ComponentModel.DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
        public System.Nullable<Boolean> Sab_RteTypeContains_UIntxx
        {
            get
            {
                // Behaves like the Bool_Intxx_Floatxx flag, but only for the unsigned types, so
                // each group of typedefs is configured separately.
                return this._Sab_RteTypeContains_UIntxx.GetValue();
            }
            set
            {
                this._Sab_RteTypeContains_UIntxx.SetValue(value);
            }
        }

        #endregion

        #region Private fields

        // Both flags are optional with multiplicity 0..1, so each is held as a nullable value.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Boolean>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Boolean>> _Sab_RteTypeContains_UIntxx;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SabDataTypeConfiguration"/> class
        /// </summary>
        public SabDataTypeConfiguration() : base()
        {
            // Both constructors call _init, so the two flag parameters always exist even when
            // their values are unset.
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SabDataTypeConfiguration"/> class
        /// </summary>
        /// <param name="parent">Parent of the <see cref="SabDataTypeConfiguration"/>.</param>
        /// <param name="name">The name of the container.</param>
        public SabDataTypeConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Internal initialization

        /// <summary>
        /// Initializes this <see cref="SabDataTypeConfiguration"/>.
        /// </summary>
        private void _init()
        {
            // The string names must match the public property names and the entries in
            // propertyInformation.
            this._Sab_RteTypeContains_Bool_Intxx_Floatxx = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Boolean>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
            this._Sab_RteTypeContains_UIntxx = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<Boolean>>(this, "Sab_RteTypeContains_UIntxx");
        }

        #endregion

        #region IModuleElement

        /// <summary>
        /// Gets an enumerable over parameter or container properties and the corresponding definition refs.
        /// </summary>
        /// <returns>Corresponding enumerable.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        // The two entries mirror the two flag properties; a new parameter needs an entry here as
        // well as a property and a field.
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "Sab_RteTypeContains_Bool_Intxx_Floatxx",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,
                new string[] {
                    "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"
                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "Sab_RteTypeContains_UIntxx",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,
                new string[] {
                    "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"
                })
        };
        // Renaming and name checks are handled by the base class; this class adds no rule of its
        // own.
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        // Shares the single description stored in the base class.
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
