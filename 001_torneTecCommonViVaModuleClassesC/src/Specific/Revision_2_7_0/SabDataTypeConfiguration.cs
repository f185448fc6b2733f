namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    /// <summary>
    /// Container 'SabDataTypeConfiguration'. Description: This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
    /// </summary>
    [GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute(@"SabDataTypeConfiguration")]
    [DescriptionAttribute(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [UUIDAttribute(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [ShortNameAttribute(@"SabDataTypeConfiguration")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [Browsable(false)]
    [ContainerTypeAttribute(default(EnumContainerType))]
    public class SabDataTypeConfiguration : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabDataTypeConfiguration {

        private Parameter<Nullable<bool>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
        private Parameter<Nullable<bool>> _Sab_RteTypeContains_UIntxx;

        public SabDataTypeConfiguration() {
            _init();
        }
        public SabDataTypeConfiguration(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        /// <summary>
        /// Parameter 'Sab_RteTypeContains_Bool_Intxx_Floatxx'. Description: If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [CategoryAttribute(@"SabDataTypeConfiguration")]
        [DescriptionAttribute(@"If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(default(EnumParameterType))]
        [PropertyTypeAttribute(EnumPropertyType.Required)]
        public Nullable<bool> Sab_RteTypeContains_Bool_Intxx_Floatxx {
            get {
                return this._Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
            }
            set {
                this._Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
            }
        }

        /// <summary>
        /// Parameter 'Sab_RteTypeContains_UIntxx'. Description: If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [CategoryAttribute(@"SabDataTypeConfiguration")]
        [DescriptionAttribute(@"If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(default(EnumParameterType))]
        [PropertyTypeAttribute(EnumPropertyType.Required)]
        public Nullable<bool> Sab_RteTypeContains_UIntxx {
            get {
                return this._Sab_RteTypeContains_UIntxx.GetValue();
            }
            set {
                this._Sab_RteTypeContains_UIntxx.SetValue(value);
            }
        }

        private void _init() {
            this._Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<Nullable<bool>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
            this._Sab_RteTypeContains_UIntxx = new Parameter<Nullable<bool>>(this, "Sab_RteTypeContains_UIntxx");
        }

        /// <summary>
        /// Returns the Containers and Parameters of this Container
        /// </summary>
        /// <returns>Containers and parameters </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return SabDataTypeConfiguration.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation(@"Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Required, new string[1] {"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
            new ContainerPropertyInformation(@"Sab_RteTypeContains_UIntxx", EnumPropertyType.Required, new string[1] {"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"}),
        };

        void IModuleContainer.SetName(string name) {
        
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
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
