/*
 * Models the module-wide OCU driver settings as one configuration container holding three named
 * parameter objects: a development-error-detection switch, a list of partition references and a
 * single kernel partition reference. Both constructors run _init, which creates each parameter
 * object bound to this container. The public properties then only forward reads and writes to
 * those objects. The IModuleContainer members pass straight through to ContainerBase, and
 * GetPropertyInformation hands back one static table describing the properties. Warning 1591, for
 * a public member without an XML comment, stays off until the restore at the end.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    /// <summary>
    /// This container contains the module-wide configuration parameters of the OCU Driver.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRef(@"/torneTec_Sim/Ocu/OcuGeneral")]
    [UUID(@"DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [Category(@"OcuGeneral")]
    [Description(@"This container contains the module-wide configuration parameters of the OCU Driver.")]
    [ShortName(@"OcuGeneral")]
    [Browsable(false)]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [ContainerType(EnumContainerType.MODULECONFIG)]
    public class OcuGeneral: ContainerBase, IOcuGeneral
    {
        /// <summary>
        /// Creates a container with no parent or name; _init still runs, so the parameter fields
        /// exist before any property is touched.
        /// </summary>
        public OcuGeneral()
        {
            _init();
        }
    
        /// <summary>
        /// ContainerBase receives parent and name before _init runs, so each parameter object is
        /// created on a container that is already attached.
        /// </summary>
        public OcuGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The IModuleContainer members are explicit, so they are reachable only through an
        /// IModuleContainer reference, and each forwards unchanged to the matching ContainerBase
        /// member.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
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
        
        /// <summary>
        /// Each parameter field stays null until _init runs, and the accessors below use these
        /// fields without null checks, so any new constructor must also call _init.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _OcuDevErrorDetect;

	    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OcuEcucPartitionRef;

	    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OcuKernelEcucPartitionRef;

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
	    [DefinitionRef(@"/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [Origin(@"AUTOSAR_ECUC")]
        [Category(@"OcuGeneral")]
        [DefaultValue(@"false")]
        [Description(@"Switches the development error detection and notification on or off.")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.CONFIG)]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        public bool OcuDevErrorDetect
        {
            get
            {
                return _OcuDevErrorDetect.GetValue();
            }
            set
            {
                // The value is stored in the parameter object, under the name OcuDevErrorDetect
                // given in _init, rather than in a plain bool field.
                _OcuDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Maps the OCU driver to zero or multiple ECUC partitions to make the driver API
        /// available in the according partition.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
	    [DefinitionRef(@"/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [Origin(@"AUTOSAR_ECUC")]
        [Category(@"OcuGeneral")]
        [DefaultValue(@"")]
        [Description(@"Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [ParameterType(EnumParameterType.INTREF)]
        [PropertyType(EnumPropertyType.LIST)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"OcuEcucPartitionRef [0...inf]")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"")]
        public IParameters<string> OcuEcucPartitionRef
        {
            // There is no setter: the list object stays the one created in _init, and callers
            // change its contents through IParameters<string>.
            get
            {
                return _OcuEcucPartitionRef;
            }
        }

        /// <summary>
        /// Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a
        /// certain core. The ECUC partition referenced is a subset of the ECUC partitions where
        /// the OCU driver is mapped to.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
	    [DefinitionRef(@"/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [Origin(@"AUTOSAR_ECUC")]
        [Category(@"OcuGeneral")]
        [DefaultValue(@"")]
        [Description(@"Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [ParameterType(EnumParameterType.INTREF)]
        [PropertyType(EnumPropertyType.LIST)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        public string OcuKernelEcucPartitionRef
        {
            get
            {
                // Unlike OcuDevErrorDetect, this parameter gets no value in _init, so the result
                // before the first set is whatever Parameter<string>.GetValue gives for an unset
                // value.
                return _OcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                _OcuKernelEcucPartitionRef.SetValue(value);
            }
        }

        private void _init()
        {
            _OcuDevErrorDetect= new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "OcuDevErrorDetect");
            // Sets the switch to false, matching its DefaultValue attribute; the two reference
            // parameters get no initial value here.
            _OcuDevErrorDetect.SetValue(false);

            _OcuEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OcuEcucPartitionRef", false);

            _OcuKernelEcucPartitionRef= new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }

        /// <summary>
        /// Every instance returns the same static array, so a change made to it through a cast
        /// would be seen by all OcuGeneral containers.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The table has one entry per public property, in declaration order, and each entry pairs
        /// the property name with an EnumPropertyType and its definition path. The names and paths
        /// repeat those used in _init and in the DefinitionRef attributes. A new parameter
        /// therefore needs a field, a property, an _init line and an entry here.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
        { 
            new ContainerPropertyInformation("OcuDevErrorDetect", EnumPropertyType.CONFIG, new string[] { "/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect" }),
            new ContainerPropertyInformation("OcuEcucPartitionRef", EnumPropertyType.LIST, new string[] { "/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef" }),
            new ContainerPropertyInformation("OcuKernelEcucPartitionRef", EnumPropertyType.LIST, new string[] { "/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef" }),
        };

    }
}

#pragma warning restore 1591
