namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// <para>This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SabDataTypeConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [ShortNameAttribute("SabDataTypeConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.Module)]
    public class SabDataTypeConfiguration : ContainerBase, ISabDataTypeConfiguration
    {
        /// <summary>
        /// Initializes an instance of the <see cref="SabDataTypeConfiguration"/> class. See the other constructor that accepts more arguments.
        /// </summary>
        public SabDataTypeConfiguration()
        {
            this._init();
        }

        /// <summary>
        /// Initializes an instance of the <see cref="SabDataTypeConfiguration"/> class. This method is used to parse the XML files.
        /// </summary>
        /// <param name="parent">The parent of this container.</param>
        /// <param name="name">The short name of this container.</param>
        public SabDataTypeConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;

        /// <summary>
        /// <para>If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabDataTypeConfiguration")]
        [System.ComponentModel.DescriptionAttribute("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationValuesContainerProperty)]
        public System.Nullable<bool> Sab_RteTypeContains_Bool_Intxx_Floatxx
        {
            get { return this._Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue(); }
            set { this._Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value); }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _Sab_RteTypeContains_UIntxx;

        /// <summary>
        /// <para>If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabDataTypeConfiguration")]
        [System.ComponentModel.DescriptionAttribute("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationValuesContainerProperty)]
        public System.Nullable<bool> Sab_RteTypeContains_UIntxx
        {
            get { return this._Sab_RteTypeContains_UIntxx.GetValue(); }
            set { this._Sab_RteTypeContains_UIntxx.SetValue(value); }
        }
        private void _init()
        {
            this._Sab_RteTypeContains_Bool_Intxx_Floatxx = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
            this._Sab_RteTypeContains_UIntxx = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_UIntxx");
        }


        /// <summary>
        /// This method returns a collection of properties defined within this container. Internally used for serialization.
        /// </summary>
        /// <return>Returns the collection of properties.</return>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.ModuleConfigurationValuesContainerProperty, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
            new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.ModuleConfigurationValuesContainerProperty, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"})
        };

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
            get { return base.DefinitionReference; }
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
    }
}
