/*
 * Presents the general ICU settings of a configuration container as typed properties, each backed
 * by a parameter object that the container owns. Both constructors call _init, which creates one
 * parameter object per setting and passes it this container and the setting's short name. The
 * properties then read and write through those objects' GetValue and SetValue. A static table
 * lists every child setting with its kind and definition path, and GetPropertyInformation returns
 * that table. The explicit IModuleContainer members forward to the ContainerBase implementation.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>Configuration of general ICU parameters.</summary>
    [CategoryAttribute("IcuGeneral"), DescriptionAttribute("Configuration of general ICU parameters."), UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748"), ShortNameAttribute("IcuGeneral"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral"), Browsable(false), ContainerTypeAttribute(EnumContainerType.ecucParamConfContainerDef), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class IcuGeneral : ContainerBase, IIcuGeneral
    {
        /// <summary>
        /// Backing objects for the properties. They stay null until _init runs, and both
        /// constructors call it.
        /// </summary>
        Parameter<System.Boolean> _IcuDevErrorDetect;
        Parameter<System.Boolean> _IcuReportWakeupSource;
        /// <summary>
        /// A collection type, because the partition reference allows zero to any number of entries;
        /// the single-valued settings use Parameter instead.
        /// </summary>
        Parameters<System.String> _IcuEcucPartitionRef;
        Parameter<System.String> _IcuKernelEcucPartitionRef;


        /// <summary>
        /// Creates a container with no parent or name, but still builds every backing parameter so
        /// that property access does not fail on a null field.
        /// </summary>
        public IcuGeneral()
        {
            _init();
        }
        /// <summary>
        /// The base constructor attaches the container to its parent first, so _init then builds
        /// the parameters with an already-attached container as their owner.
        /// </summary>
        public IcuGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>Switches the development error detection and notification on or off.</summary>
        [CategoryAttribute("IcuGeneral"), DescriptionAttribute("Switches the development error detection and notification on or off."), DefaultValueAttribute("false"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ecucBooleanParamDef), PropertyTypeAttribute(EnumPropertyType.parameter), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public System.Boolean IcuDevErrorDetect
        {
            get
            {
                // Returns the stored value, which is false after construction because _init sets
                // it explicitly.
                return _IcuDevErrorDetect.GetValue();
            }
            set
            {
                _IcuDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>Switch for enabling Wakeup source reporting.</summary>
        [CategoryAttribute("IcuGeneral"), DescriptionAttribute("Switch for enabling Wakeup source reporting."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.ecucBooleanParamDef), PropertyTypeAttribute(EnumPropertyType.parameter), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public System.Boolean IcuReportWakeupSource
        {
            get
            {
                // _init gives this setting no initial value, unlike IcuDevErrorDetect, so a read
                // before any set returns whatever Parameter holds by itself.
                return _IcuReportWakeupSource.GetValue();
            }
            set
            {
                _IcuReportWakeupSource.SetValue(value);
            }
        }

        /// <summary>Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft</summary>
        [CategoryAttribute("IcuGeneral"), DescriptionAttribute("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("*"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayNameAttribute("IcuEcucPartitionRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ecucReferenceParamDef), PropertyTypeAttribute(EnumPropertyType.parameters), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF"), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public IParameters<System.String> IcuEcucPartitionRef
        {
            get
            {
                // Has no setter, so callers change the list through the returned collection object
                // rather than replacing it; every read returns the same instance created in _init.
                return _IcuEcucPartitionRef;
            }
        }

        /// <summary>Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft</summary>
        [CategoryAttribute("IcuGeneral"), DescriptionAttribute("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"), ParameterTypeAttribute(EnumParameterType.ecucReferenceParamDef), PropertyTypeAttribute(EnumPropertyType.parameters), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF"), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        public System.String IcuKernelEcucPartitionRef
        {
            get
            {
                // A single string, even though its attribute and the property table classify it
                // with the parameters kind rather than parameter.
                return _IcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                _IcuKernelEcucPartitionRef.SetValue(value);
            }
        }

        /// <summary>
        /// Creates the four backing parameters. It must run before any property accessor is used,
        /// and each run replaces earlier objects and their values.
        /// </summary>
        void _init()
        {
            _IcuDevErrorDetect = new Parameter<System.Boolean>(this, "IcuDevErrorDetect");
            // Matches the property's DefaultValueAttribute of "false".
            _IcuDevErrorDetect.SetValue(false);
            _IcuReportWakeupSource = new Parameter<System.Boolean>(this, "IcuReportWakeupSource");
            // The extra false argument is passed only to the collection constructor; the
            // single-valued parameters take just owner and name.
            _IcuEcucPartitionRef = new Parameters<System.String>(this, "IcuEcucPartitionRef", false);
            _IcuKernelEcucPartitionRef = new Parameter<System.String>(this, "IcuKernelEcucPartitionRef");
        }
        /// <summary>Gets information about the child elements.</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so every instance reports the same entries and
            // callers should not modify it.
            return propertyInformation;
        }
        /// <summary>
        /// Each entry's name has to match a property name and its definition path has to match that
        /// property's DefinitionRefAttribute. A setting added to the class needs an entry here too,
        /// or it is missing from the reported information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuDevErrorDetect", EnumPropertyType.parameter, new string[]{ "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"} ),
            new ContainerPropertyInformation("IcuReportWakeupSource", EnumPropertyType.parameter, new string[]{ "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"} ),
            new ContainerPropertyInformation("IcuEcucPartitionRef", EnumPropertyType.parameters, new string[]{ "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"} ),
            new ContainerPropertyInformation("IcuKernelEcucPartitionRef", EnumPropertyType.parameters, new string[]{ "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"} )
        };

        /// <summary>
        /// Explicit interface members are reachable only through an IModuleContainer reference;
        /// each one passes straight to ContainerBase with no extra checks.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the base result unchanged, so any name validation happens in ContainerBase.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Both the getter and the setter go to the base Description, so the interface and the base
        /// class share one stored value.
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
    }
}
