/*
 * Holds the settings for one receive CAN identifier range: a lower identifier, an upper identifier
 * and the identifier type. Each setting lives in a Parameter object that this container owns. Both
 * constructors call _init, which creates the three Parameter objects, binds each to this container
 * under its property name, and stores 0 as the starting upper identifier. The public properties
 * then read and write only through those objects' GetValue and SetValue. GetPropertyInformation
 * returns one static table that describes the three properties, and the explicit IModuleContainer
 * members pass name, definition reference and description on to this object's own members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanIfHrhRangeConfig")]
    [global::System.ComponentModel.DescriptionAttribute("Defines the parameters required for configuraing multiple CANID ranges  for a given sa" +
        "me HRH.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhRangeConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/" +
        "CanIfHrhRangeConfig")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class CanIfHrhRangeConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfHrhRangeConfig
    {
        /// <summary>
        /// The value is nullable because the lower multiplicity is 0, so the lower identifier may
        /// be left unset; _init gives it no starting value, unlike the upper identifier.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _CanIfRxPduLowerCanId;
        
        /// <summary>
        /// The multiplicity is 1..1, so this value is required, but _init stores nothing here; what
        /// the getter returns before the first set depends on Parameter.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfRxPduRangeCanIdType> _CanIfRxPduRangeCanIdType;
        
        /// <summary>
        /// This is a plain long, not nullable, and _init sets it to 0, which matches its
        /// DefaultValue("0") attribute.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfRxPduUpperCanId;
        
        /// <summary>
        /// Initializes a new instance of the CanIfHrhRangeConfig class.
        /// </summary>
        public CanIfHrhRangeConfig() : 
                base()
        {
            // _init must run in every constructor: without it the three fields stay null, and the
            // first property access throws a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the CanIfHrhRangeConfig class.
        /// </summary>
        public CanIfHrhRangeConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // base(parent, name) runs before this body, so the Parameter objects are created only
            // after the base container has its parent and name.
            this._init();
        }
        
        /// <summary>
        /// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhRangeConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in whi" +
            "ch all CAN Ids shall pass the software filtering.")]
        [global::System.ComponentModel.DefaultValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/" +
            "CanIfHrhRangeConfig/CanIfRxPduLowerCanId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("8589934591")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public System.Nullable<long> CanIfRxPduLowerCanId
        {
            get
            {
                // This returns whatever the Parameter holds; because _init sets no value, this can
                // be null until a value is assigned.
                return this._CanIfRxPduLowerCanId.GetValue();
            }
            set
            {
                // This setter makes no range check of its own; the MinValue and MaxValue
                // attributes only declare the allowed range as 0 to 8589934591.
                this._CanIfRxPduLowerCanId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhRangeConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Id" +
            "s or extended CAN Ids.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/" +
            "CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType
        {
            get
            {
                // This getter reads the enum value straight from its Parameter, with no default
                // applied in this class.
                return this._CanIfRxPduRangeCanIdType.GetValue();
            }
            set
            {
                // Any value of the enum type is passed on unchanged, including a value cast from
                // an integer that is not a declared member.
                this._CanIfRxPduRangeCanIdType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhRangeConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in whi" +
            "ch all CAN Ids shall pass the software filtering.")]
        [global::System.ComponentModel.DefaultValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/" +
            "CanIfHrhRangeConfig/CanIfRxPduUpperCanId")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("8589934591")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long CanIfRxPduUpperCanId
        {
            get
            {
                // This returns 0 until a value is set, because _init stored 0 in this Parameter.
                return this._CanIfRxPduUpperCanId.GetValue();
            }
            set
            {
                // This class does not compare this value with CanIfRxPduLowerCanId, so an upper
                // identifier below the lower one is accepted here.
                this._CanIfRxPduUpperCanId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Initialize the container
        /// </summary>
        private void _init()
        {
            // Each name string repeats its property name and the matching entry in
            // propertyInformation; renaming only one of them makes them disagree.
            this._CanIfRxPduLowerCanId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "CanIfRxPduLowerCanId");
            this._CanIfRxPduRangeCanIdType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumCanIfRxPduRangeCanIdType>(this, "CanIfRxPduRangeCanIdType");
            this._CanIfRxPduUpperCanId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfRxPduUpperCanId");
            // The cast makes the literal a long for SetValue. It gives the upper identifier a
            // starting value of 0, while the lower identifier and the type start with no stored
            // value.
            this._CanIfRxPduUpperCanId.SetValue(((long)(0)));
        }
        
        /// <summary>
        /// Returns property information for all <see cref = "global::torneTec.CmnEcuConfigBaseServices.IContainer"/> properties.
        /// </summary>
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every caller, and every instance, gets the same static array, with no copy made.
            return propertyInformation;
        }
        
        /// <summary>
        /// There are three entries, one per property, all of kind Value. Each path equals that
        /// property's DefinitionRef, and the split literals are joined at compile time into one
        /// string.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduLowerCanId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIf" +
                                "RxPduLowerCanId"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduRangeCanIdType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRx" +
                                "PduRangeCanIdType"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduUpperCanId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfR" +
                                "xPduUpperCanId"})};
        
        /// <summary>
        /// Sets the name of the module container.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // An explicit interface member cannot be called through this, so this call binds to
            // the inherited SetName rather than to itself, and no recursion occurs.
            this.SetName(name);
        }
        
        /// <summary>
        /// Checks whether the name can be modified.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // As with SetName, this binds to the inherited CheckSetName and returns its result
            // unchanged.
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the definition reference of the module container.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // This reads the DefinitionReference member on the container itself; the local
                // variable does not change the result.
                string returnValue = this.DefinitionReference;
                return returnValue;
            }
        }
        
        /// <summary>
        /// Gets or sets the description of the module container.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // This returns the container's own Description, so both views always show the same
                // text.
                string returnValue = this.Description;
                return returnValue;
            }
            set
            {
                // Writing through the interface stores the text in the same Description member
                // that the class exposes directly.
                this.Description = value;
            }
        }
    }
}
