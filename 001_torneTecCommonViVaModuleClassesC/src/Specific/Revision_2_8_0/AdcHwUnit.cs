/*
 * Represents one ADC hardware unit in an ECU configuration tree. It holds three parameters (clock
 * source, unit id, prescale) and two child collections (channels and groups). Every public
 * property forwards to a private Parameter or Containers object that _init creates, so both
 * constructors must run _init before any property is used. A static table, returned by
 * GetPropertyInformation, describes the same five members by name, kind and definition path. The
 * IModuleContainer members at the end forward to the matching ContainerBase members.
 */
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Schema;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using ClassInfo = torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation;
using PropertyType = torneTec.CmnEcuConfigBaseServices.EnumPropertyType;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container contains the Driver configuration (parameters) depending on grouping of channels
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [Category( "AdcHwUnit")]
    [Description( "This container contains the Driver configuration (parameters) depending on grouping of channels")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerType_Other)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class AdcHwUnit : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcHwUnit
    {
        /// <summary>
        /// Create instance with CmnEcuCinfigBaseServices internal parent and name
        /// </summary>
        public AdcHwUnit()
        {
            // The parameterless constructor still needs _init, otherwise every property getter and
            // setter would dereference a null backing field.
            _init();
        }

        /// <summary>
        /// Create instance with a container home (project or configuration set) as parent and a name.
        /// </summary>
        /// <param name="parent">The container where this instance will be created in</param>
        /// <param name="name">The name of the container. Must not be null or string.Empty. Characters not allows by MSR will be replaced by underscores.</param>
        public AdcHwUnit(IContainerHome parent, string name)
            : base(parent, name)
        {
            // The base constructor runs first, with the parent and name, and only then are the
            // backing objects created; each one is given this instance as its owner.
            _init();
        }
        #region Parameters
        /// <summary>
        /// The ADC module specific clock input for the conversion  unit can
        /// </summary>
        [Description("The ADC module specific clock input for the conversion  unit can")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [Category( "AdcHwUnit")]
        [DefaultValue("")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcClockSource? AdcClockSource { get { return _AdcClockSource.GetValue();} set { _AdcClockSource.SetValue(value); } }
        /// <summary>
        /// Backing store for AdcClockSource. The value type is a nullable enum, so a null in the
        /// getter can mean the optional parameter (multiplicity 0..1) has no value.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcClockSource?> _AdcClockSource;

        /// <summary>
        /// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.
        /// </summary>
        [Description("Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [Category( "AdcHwUnit")]
        [DefaultValue("")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcHwUnitId AdcHwUnitId { get { return _AdcHwUnitId.GetValue();} set { _AdcHwUnitId.SetValue(value); } }
        /// <summary>
        /// Backing store for AdcHwUnitId. Unlike the other two parameters, its type is a
        /// non-nullable enum, which matches its 1..1 multiplicity, so the property never returns
        /// null.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcHwUnitId> _AdcHwUnitId;

        /// <summary>
        /// Optional ADC module specific clock prescale factor, if supported by hardware.
        /// </summary>
        [Description("Optional ADC module specific clock prescale factor, if supported by hardware.")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ParameterType_Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [Category( "AdcHwUnit")]
        [DefaultValue("")]
        public System.Nullable<long> AdcPrescale { get { return _AdcPrescale.GetValue();} set { _AdcPrescale.SetValue(value); } }
        /// <summary>
        /// Backing store for AdcPrescale, held as a nullable long. The 0 to 65535 range comes only
        /// from the MinValue and MaxValue attributes, since the setter above passes the value
        /// straight to SetValue.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _AdcPrescale;
        #endregion Parameters

        #region Containers
        /// <summary>
        /// This container contains the channel configuration (parameters) depending on the hardware capability.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
        [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [Category( "AdcChannel")]
        [Description( "This container contains the channel configuration (parameters) depending on the hardware capability.")]
        [Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcChannel> AdcChannel { get { return _AdcChannel; } }
        /// <summary>
        /// Declared with the concrete AdcChannel type but exposed as IContainers of IAdcChannel.
        /// Callers work only through the interface, while the collection knows which concrete class
        /// it holds. The property has no setter, so the collection object is only ever assigned in
        /// _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<AdcChannel,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcChannel> _AdcChannel;


        /// <summary>
        /// This container contains the Group configuration (parameters).
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
        [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [Category( "AdcGroup")]
        [Description( "This container contains the Group configuration (parameters).")]
        [Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcGroup> AdcGroup { get { return _AdcGroup; } }
        /// <summary>
        /// Same pattern as the channel collection, but for AdcGroup elements. It is read-only from
        /// outside and created once in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<AdcGroup,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcGroup> _AdcGroup;


        #endregion Containers

        /// <summary>
        /// Creates all five backing objects, and both constructors call it. Calling it again would
        /// replace the existing parameter and collection objects with new ones, dropping whatever
        /// they held.
        /// </summary>
        private void _init()
        {
            // Each Parameter gets this container as owner and a name string. That string is the
            // property name and also the first argument of the matching propertyInformation entry,
            // so a rename must change all three together.
            _AdcClockSource= new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcClockSource?>(this, "AdcClockSource");
            // The generic argument here is the non-nullable enum, which matches the AdcHwUnitId
            // property type. Changing one without the other would not compile.
            _AdcHwUnitId= new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumAdcHwUnitId>(this, "AdcHwUnitId");
            // The long value is wrapped in Nullable so that the optional prescale can be absent.
            _AdcPrescale= new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "AdcPrescale");
            // The child collection gets this container as owner and the literal false. The meaning
            // of that flag is defined by the Containers class, not here.
            _AdcChannel= new global::torneTec.CmnEcuConfigBaseServices.Containers<AdcChannel,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcChannel>(this, false);
            // Built the same way as the channel collection, with the same false argument.
            _AdcGroup= new global::torneTec.CmnEcuConfigBaseServices.Containers<AdcGroup,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcGroup>(this, false);
            
        }

        /// <summary>
        /// Static and read-only in practice, so every AdcHwUnit instance shares this one array. It
        /// has five entries in declaration order: AdcClockSource, AdcHwUnitId and AdcPrescale as
        /// Element, then AdcChannel and AdcGroup as Container. Each entry carries one path, equal
        /// to the DefinitionRefAttribute on the property of the same name.
        /// </summary>
        private static ClassInfo[] propertyInformation = new ClassInfo[]
        {
            new ClassInfo("AdcClockSource", PropertyType.Element,
                new[]
                {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource",
                }),
            new ClassInfo("AdcHwUnitId", PropertyType.Element,
                new[]
                {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId",
                }),
            new ClassInfo("AdcPrescale", PropertyType.Element,
                new[]
                {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale",
                }),
            new ClassInfo("AdcChannel", PropertyType.Container,
                new[]
                {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel",
                }),
            new ClassInfo("AdcGroup", PropertyType.Container,
                new[]
                {
                    "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup",
                }),
        };

        #region CmnEcuConfigBaseServices.ContainerBase overrides
        /// <summary>
        /// This is the default implementation of the inherited abstract method.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself rather than a copy, so every call and every
            // instance yields the same object with the five entries above.
            return propertyInformation;
        }

        #endregion CmnEcuConfigBaseServices.ContainerBase overrides

        #region CmnEcuConfigBaseServices.IModuleContainer explicit interface definitions

        /// <summary>
        /// This explicit implementation is reachable only through an IModuleContainer reference. It
        /// hands the name to the ContainerBase implementation unchanged.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // The base keyword targets the ContainerBase member, so this call cannot loop back
            // into the interface method.
            base.SetName(name);
        }
        /// <summary>
        /// Lets IModuleContainer callers test a name before setting it. The boolean result comes
        /// directly from ContainerBase.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            // No extra checks are added here; the result is whatever the base class decides.
            return base.CheckSetName(name);
        }
        /// <summary>
        /// A read-only interface property that exposes the base class definition reference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // The value comes from ContainerBase, not from the DefinitionRefAttribute on this
                // class.
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both the getter and the setter of the interface Description forward to the single base
        /// property, so the two views always show the same text.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // Reads the stored description from ContainerBase. The Description attribute on
                // this class is a separate piece of metadata that this getter does not read.
                return base.Description;
            }
            set
            {
                // Writes through to the base property, so a value set through IModuleContainer is
                // also what the base Description returns.
                base.Description = value;
            }
        }
        #endregion CmnEcuConfigBaseServices.IModuleContainer explicit interface definitions
    }
}
