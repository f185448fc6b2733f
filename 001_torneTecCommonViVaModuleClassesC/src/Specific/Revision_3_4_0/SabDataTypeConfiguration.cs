namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDataTypeConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [Category("SabDataTypeConfiguration")]
    [Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Virtual)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SabDataTypeConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabDataTypeConfiguration
    {
        /// <summary>
        /// Nullable bool lets an unset flag differ from an explicit false, although the default
        /// shown to editors is false.
        /// </summary>
        private Parameter<System.Nullable<bool>> _Sab_RteTypeContains_Bool_Intxx_Floatxx = null;
        
        /// <summary>
        /// Separate from the flag above because the unsigned types and the Bool, Int and Float
        /// types can be defined on their own in the implementation code.
        /// </summary>
        private Parameter<System.Nullable<bool>> _Sab_RteTypeContains_UIntxx = null;
        
        /// <summary>
        /// Initializes a new instance of the SabDataTypeConfiguration class.
        /// </summary>
        public SabDataTypeConfiguration() : 
            base()
        {
            // Both constructors go through _init, so the two parameter objects exist before any
            // getter or setter can run.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the SabDataTypeConfiguration class.
        /// </summary>
        public SabDataTypeConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
            base(parent, name)
        {
            // Runs after the base constructor, so the parameters are created for an already named
            // container with a parent.
            this._init();
        }
        
        /// <summary>
        /// If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called &apos;Rte_Type.h&apos;. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.OnOff)]
        [Category("SabDataTypeConfiguration")]
        [Description("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called \'Rte_Type.h\'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Nullable<bool> Sab_RteTypeContains_Bool_Intxx_Floatxx
        {
            // Reads through the parameter object rather than a plain field, so the value comes
            // from the stored configuration.
            get
            {
                return this._Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
            }
            // Writes through the parameter object; null can be passed to leave the flag unset.
            set
            {
                this._Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
            }
        }
        
        /// <summary>
        /// If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called &apos;Rte_Type.h&apos;. Set this value to false, if the typedefs are not contained.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.OnOff)]
        [Category("SabDataTypeConfiguration")]
        [Description("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called \'Rte_Type.h\'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Nullable<bool> Sab_RteTypeContains_UIntxx
        {
            // Same pattern as the flag above, read from its own parameter object.
            get
            {
                return this._Sab_RteTypeContains_UIntxx.GetValue();
            }
            // Nullable setter; null leaves the flag without a value.
            set
            {
                this._Sab_RteTypeContains_UIntxx.SetValue(value);
            }
        }
        
        /// <summary>
        /// Each name string must match its property name and the last part of its definition
        /// reference.
        /// </summary>
        private void _init()
        {
            this._Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
            this._Sab_RteTypeContains_UIntxx = new Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_UIntxx");
        }
        
        /// <summary>
        /// Two entries, one per flag; add a matching entry whenever a new parameter is added to
        /// _init.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Attribute, new string[] {@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}), 
                new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.Attribute, new string[] {@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"})
        };
        
        /// <summary>
        /// Allows to enumerate all properties of the current implementation of the torneTec.CmnEcuConfigBaseServices.IContainerSource.
        /// </summary>
        /// <returns>An IEnumerable over ContainerPropertyInformation values, each ContainerPropertyInformation representing a property of the torneTec.CmnEcuConfigBaseServices.IContainerSource.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so callers must not change its entries.
            return propertyInformation;
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // Explicit interface members forward to the base members.
            this.SetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// autogenerated. 
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            
            set
            {
                this.Description = value;
            }
        }
    }
}
