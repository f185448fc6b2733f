/*
 * Represents a watchdog driver's general configuration container as nine typed parameters, each
 * held in a Parameter<T> object owned by the container. Both constructors run _init, which creates
 * those objects and gives two boolean switches an explicit false start value. Every public
 * property then reads or writes through its Parameter's GetValue and SetValue. Attributes on the
 * class and properties carry definition paths, multiplicities, ranges and descriptions. A static
 * table returned by GetPropertyInformation lists the same nine names with their property type and
 * definition path, and the IModuleContainer members are implemented explicitly and forward to
 * ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

// ReSharper disable ArrangeThisQualifier
// ReSharper disable InconsistentNaming
#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Lower and upper multiplicity of 1 declare exactly one such container per parent; the
    /// settings themselves are reached only through the properties below.
    /// </summary>
    [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39"),
    ShortNameAttribute("WdgGeneral"),
    LowerMultiplicity("1"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral"),
    Browsable(false),
    ContainerType(EnumContainerType.Undefined),
    Category("WdgGeneral"),
    Description("All general parameters of the watchdog driver are collected here."),
    GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class WdgGeneral : ContainerBase, IWdgGeneral
    {
        /// <summary>
        /// Each backing object is assigned only in _init, so every constructor has to call _init
        /// before any property is touched, or the getters would dereference null.
        /// </summary>
        private Parameter<bool> _WdgDevErrorDetect;
        private Parameter<bool> _WdgDisableAllowed;
        private Parameter<Int64> _WdgIndex;
        private Parameter<Double> _WdgInitialTimeout;
        private Parameter<Double> _WdgMaxTimeout;
        private Parameter<EnumWdgRunArea> _WdgRunArea;
        private Parameter<string> _WdgTriggerLocation;
        private Parameter<bool> _WdgVersionInfoApi;
        private Parameter<string> _WdgEcucPartitionRef;

        /// <summary>
        /// Runs ContainerBase's parameterless constructor, so no parent or name is set here, yet
        /// _init still builds all nine parameters.
        /// </summary>
        public WdgGeneral()
        {
            _init();
        }

        /// <summary>
        /// ContainerBase receives parent and name first, so every Parameter created in _init is
        /// handed a container whose base part is already set up.
        /// </summary>
        public WdgGeneral(IContainerHome parent, string name)
            :
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// DefaultValue("false") matches the SetValue(false) in _init, so a new container reads
        /// false before any other value is written.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Switches the development error detection and notification on or off."),
        DefaultValue("false"),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Standard)]
        public bool WdgDevErrorDetect
        {
            get
            {
                return _WdgDevErrorDetect.GetValue();
            }

            set
            {
                _WdgDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Unlike WdgDevErrorDetect, _init sets no start value for this switch, so what a read
        /// returns before the first write is left to Parameter&lt;bool&gt;.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Compile switch to allow / forbid disabling the watchdog driver during runtime."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Standard)]
        public bool WdgDisableAllowed
        {
            get
            {
                return _WdgDisableAllowed.GetValue();
            }

            set
            {
                _WdgDisableAllowed.SetValue(value);
            }
        }

        /// <summary>
        /// MinValue 0 and MaxValue 255 are metadata here; the setter passes any Int64 on to the
        /// Parameter with no range check in this class. It is the only parameter in the container
        /// marked SymbolicNameValue(true).
        /// </summary>
        [Category("WdgGeneral"),
        Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"),
        MinValue("0"),
        MaxValue("255"),
        SymbolicNameValue(true),
        ParameterType(EnumParameterType.Integer),
        PropertyType(EnumPropertyType.Standard)]
        public Int64 WdgIndex
        {
            get
            {
                return _WdgIndex.GetValue();
            }

            set
            {
                _WdgIndex.SetValue(value);
            }
        }

        /// <summary>
        /// The 0 to 65.535 second range comes from attributes, and each timeout setter writes only
        /// its own Parameter, so nothing in this class compares WdgInitialTimeout with
        /// WdgMaxTimeout.
        /// </summary>
        [Category("WdgGeneral"),
        Description("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"),
        MinValue("0"),
        MaxValue("65.535"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Float),
        PropertyType(EnumPropertyType.Standard)]
        public Double WdgInitialTimeout
        {
            get
            {
                return _WdgInitialTimeout.GetValue();
            }

            set
            {
                _WdgInitialTimeout.SetValue(value);
            }
        }

        /// <summary>
        /// Same range and float type as WdgInitialTimeout; the value is stored as given, for
        /// example 0.5 stays 0.5, with no rounding here.
        /// </summary>
        [Category("WdgGeneral"),
        Description("The maximum timeout (sec) to which the watchdog trigger condition can be initialized."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"),
        MinValue("0"),
        MaxValue("65.535"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Float),
        PropertyType(EnumPropertyType.Standard)]
        public Double WdgMaxTimeout
        {
            get
            {
                return _WdgMaxTimeout.GetValue();
            }

            set
            {
                _WdgMaxTimeout.SetValue(value);
            }
        }

        /// <summary>
        /// No start value is set in _init, so the enumeration member read before the first write
        /// depends on Parameter&lt;EnumWdgRunArea&gt;.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Enumeration),
        PropertyType(EnumPropertyType.Standard)]
        public EnumWdgRunArea WdgRunArea
        {
            get
            {
                return _WdgRunArea.GetValue();
            }

            set
            {
                _WdgRunArea.SetValue(value);
            }
        }

        /// <summary>
        /// Stored as a plain string without parsing, so an address written in any text form is kept
        /// as is.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Location (memory address) of the watchdog trigger routine."),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.String),
        PropertyType(EnumPropertyType.Standard)]
        public string WdgTriggerLocation
        {
            get
            {
                return _WdgTriggerLocation.GetValue();
            }

            set
            {
                _WdgTriggerLocation.SetValue(value);
            }
        }

        /// <summary>
        /// Like WdgDevErrorDetect, _init gives this switch the false start value its DefaultValue
        /// attribute names.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Compile switch to enable / disable the version information API"),
        DefaultValue("false"),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Standard)]
        public bool WdgVersionInfoApi
        {
            get
            {
                return _WdgVersionInfoApi.GetValue();
            }

            set
            {
                _WdgVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        /// The only optional parameter here, with lower multiplicity 0, and the only one of
        /// PropertyType Simple, which its propertyInformation entry repeats. DestinationRef names
        /// the container kind the referenced path must point to, an EcucPartition.
        /// </summary>
        [Category("WdgGeneral"),
        Description("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft"),
        DefaultValue(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicity("0"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"),
        ParameterType(EnumParameterType.Symbolic),
        PropertyType(EnumPropertyType.Simple),
        DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgEcucPartitionRef
        {
            get
            {
                return _WdgEcucPartitionRef.GetValue();
            }

            set
            {
                _WdgEcucPartitionRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates each Parameter with this container as owner and a name equal to its property
        /// name, in property order; only the two booleans with a "false" DefaultValue get a start
        /// value.
        /// </summary>
        private void _init() 
        {
            _WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
            // Start value matching the DefaultValue("false") attribute of WdgDevErrorDetect.
            _WdgDevErrorDetect.SetValue(false);
            _WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
            _WdgIndex = new Parameter<Int64>(this, "WdgIndex");
            _WdgInitialTimeout = new Parameter<Double>(this, "WdgInitialTimeout");
            _WdgMaxTimeout = new Parameter<Double>(this, "WdgMaxTimeout");
            _WdgRunArea = new Parameter<EnumWdgRunArea>(this, "WdgRunArea");
            _WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
            _WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
            // Start value matching the DefaultValue("false") attribute of WdgVersionInfoApi.
            _WdgVersionInfoApi.SetValue(false);
            _WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
        }

        // ReSharper disable RedundantOverridenMember
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the one static array shared by all instances, so a change made through it
            // would show in every WdgGeneral.
            return propertyInformation;
        }
        /// <summary>
        /// One entry per property in declaration order, each giving the property name, its property
        /// type and its definition path, which repeat the values in the property attributes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}), 
            new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}), 
            new ContainerPropertyInformation("WdgIndex", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}), 
            new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}), 
            new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}), 
            new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}), 
            new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}), 
            new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}), 
            new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.Simple, new string[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})
        };

        // ReSharper Disable ArrangeThisQualifier
        // To avoid their wrong adding when applying ReSharper cleanup code with this option
        // ReSharper Disable ArrangeRedundantParentheses
        #region Explicit ContainerBase Interface Implementation

        void IModuleContainer.SetName(string name)
        {
            // Each explicit IModuleContainer member forwards unchanged to ContainerBase, so
            // interface callers get the base behavior.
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

        /// <summary>
        /// Both accessors pass straight through, so the description read back is whatever
        /// ContainerBase stores.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
        //ReSharper restore RedundantOverridenMember
        // ReSharper restore ArrangeRedundantParentheses
        // ReSharper restore ArrangeThisQualifier
    }
}
#pragma warning restore 1591
