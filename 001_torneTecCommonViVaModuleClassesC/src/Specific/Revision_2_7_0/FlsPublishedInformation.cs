/*
 * Holds the nine published flash-driver parameters of one configuration container, each kept in
 * its own typed Parameter object that _init creates from whichever constructor runs. Every public
 * property forwards its get and set to the matching Parameter's GetValue or SetValue, so whatever
 * storage or checking exists lives in Parameter, not in this class. The attributes on each
 * property carry its metadata: definition path, multiplicity, value bounds and parameter type. A
 * static table returned by GetPropertyInformation lists the same nine names with their definition
 * paths. The IModuleContainer members at the end pass naming and description calls straight to
 * ContainerBase.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Container FlsPublishedInformation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices",
         "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
    [global::System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortNameAttribute("FlsPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.OneToNMember)]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation
    {
        /// <summary>
        /// Backing objects for the nine properties. They are assigned only in _init, so both
        /// constructors must call it; a property used on an instance where _init had not run would
        /// dereference null.
        /// </summary>
        private Parameter<long> _FlsAcLocationErase;
 
        private Parameter<long> _FlsAcLocationWrite;
 
        private Parameter<long> _FlsAcSizeErase;
 
        private Parameter<long> _FlsAcSizeWrite;
 
        private Parameter<long> _FlsErasedValue;
 
        /// <summary>
        /// Erase and write times are held as double because their properties are typed FLOAT, with
        /// a lower bound of 0 and no upper bound.
        /// </summary>
        private Parameter<double> _FlsEraseTime;
 
        /// <summary>
        /// The only string parameter here; its property declares no MinValue or MaxValue attribute.
        /// </summary>
        private Parameter<string> _FlsExpectedHwId;
 
        private Parameter<long> _FlsSpecifiedEraseCycles;
 
        private Parameter<double> _FlsWriteTime;
 
        /// <summary>
        /// Leaves parent and name to ContainerBase's parameterless constructor, but still builds
        /// every Parameter object so the properties are usable at once.
        /// </summary>
        public FlsPublishedInformation()
        {
            _init();
        }
 
        /// <summary>
        /// The base constructor runs first and attaches the container to its parent under the given
        /// name. Only after that does _init create the parameters with this container as their
        /// owner.
        /// </summary>
        public FlsPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The declared range 0 to 4294967295 is larger than int's maximum of 2147483647, so this
        /// and the other integer parameters are exposed as long. The setter does no range check of
        /// its own; it only hands the value to SetValue.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Position in RAM, to which the erase flash access code has to be loaded.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsAcLocationErase
        {
             get
             {
                 // Reads through the Parameter object, not a plain field, so callers always see
                 // what that object currently holds.
                 return _FlsAcLocationErase.GetValue();
             }
             set
             {
                _FlsAcLocationErase.SetValue(value);
             }
        }

        /// <summary>
        /// Write counterpart of FlsAcLocationErase. It has the same bounds and attributes but is
        /// kept in a separate Parameter, so the two values are set independently.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Position in RAM, to which the write flash access code has to be loaded.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsAcLocationWrite
        {
             get
             {
                 return _FlsAcLocationWrite.GetValue();
             }
             set
             {
                _FlsAcLocationWrite.SetValue(value);
             }
        }

        /// <summary>
        /// A size parameter with the same 0 to 4294967295 bounds as the location parameters. The
        /// erase and write sizes are stored separately, just as the erase and write locations are.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Number of bytes in RAM needed for the erase flash access code.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsAcSizeErase
        {
             get
             {
                 return _FlsAcSizeErase.GetValue();
             }
             set
             {
                _FlsAcSizeErase.SetValue(value);
             }
        }

        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Number of bytes in RAM needed for the write flash access code.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsAcSizeWrite
        {
             get
             {
                 return _FlsAcSizeWrite.GetValue();
             }
             set
             {
                _FlsAcSizeWrite.SetValue(value);
             }
        }

        /// <summary>
        /// An INTEGER parameter with the same bounds as the sizes. A value as large as 4294967295
        /// therefore fits in the long property, where an int property would overflow.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("The contents of an erased flash memory cell.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsErasedValue
        {
             get
             {
                 return _FlsErasedValue.GetValue();
             }
             set
             {
                _FlsErasedValue.SetValue(value);
             }
        }

        /// <summary>
        /// A FLOAT parameter that declares only a lower bound of 0. Unlike the integer parameters
        /// it has no MaxValue attribute.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Maximum time to erase one complete flash sector.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public double FlsEraseTime
        {
             get
             {
                 return _FlsEraseTime.GetValue();
             }
             set
             {
                _FlsEraseTime.SetValue(value);
             }
        }

        /// <summary>
        /// A STRING parameter with no range attributes. Its DefaultValue is the empty string, as it
        /// is for every property in this container.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public string FlsExpectedHwId
        {
             get
             {
                 return _FlsExpectedHwId.GetValue();
             }
             set
             {
                _FlsExpectedHwId.SetValue(value);
             }
        }

        /// <summary>
        /// An INTEGER parameter with the same 0 to 4294967295 bounds, stored as long for the same
        /// reason as the other integer parameters.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long FlsSpecifiedEraseCycles
        {
             get
             {
                 return _FlsSpecifiedEraseCycles.GetValue();
             }
             set
             {
                _FlsSpecifiedEraseCycles.SetValue(value);
             }
        }

        /// <summary>
        /// The second FLOAT parameter, bounded below by 0 and unbounded above, like FlsEraseTime.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Maximum time to program one complete flash page.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public double FlsWriteTime
        {
             get
             {
                 return _FlsWriteTime.GetValue();
             }
             set
             {
                _FlsWriteTime.SetValue(value);
             }
        }
 
        /// <summary>
        /// Creates one Parameter per property, each owned by this container and named exactly like
        /// its property. These names also match the propertyInformation entries, so adding or
        /// renaming a parameter means changing the field, this call, the property and the table
        /// together.
        /// </summary>
        private void _init()
        {
            _FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
            _FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
            _FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
            _FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
            _FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
            _FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
            _FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
            _FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
            _FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
        }
 
        /// <summary>
        /// Returns the shared static array itself rather than a copy, so every instance hands out
        /// the same object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
 
        /// <summary>
        /// Built once per type, not per instance. There is one entry per property, in field order,
        /// each giving the property name, the Normal property type and a single path identical to
        /// that property's DefinitionRef attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase"}),
                new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite"}),
                new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase"}),
                new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite"}),
                new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue"}),
                new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime"}),
                new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId"}),
                new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles"}),
                new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Normal, new[] {"/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime"})

        };
        #region IModuleContainer Members

        /// <summary>
        /// Explicit interface implementation, reachable only through an IModuleContainer reference.
        /// It forwards to ContainerBase's SetName unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns ContainerBase's verdict on the name, so a caller can test a name before calling
        /// SetName.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposed read-only through the interface; it returns whatever ContainerBase holds.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both get and set pass straight to ContainerBase's Description, so reading and writing
        /// through the interface or through the base act on the same value.
        /// </summary>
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
