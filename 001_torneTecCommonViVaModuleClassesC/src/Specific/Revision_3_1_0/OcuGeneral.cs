using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuGeneral")]
    [Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
    [UUID("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [ShortName("OcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    public class OcuGeneral : ContainerBase, IOcuGeneral
    {
        public OcuGeneral() 
        {
            _init();
        }
        
        public OcuGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        private Parameter<bool> _OcuDevErrorDetect;
        private Parameters<string> _OcuEcucPartitionRef;
        private Parameter<string> _OcuKernelEcucPartitionRef;

        [Category("OcuGeneral")]
        [Description("Switches the development error detection and notification on or off.")][DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")][LowerMultiplicity("1")][UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)][ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.NORMAL)]
        public bool OcuDevErrorDetect
        {
            get { return _OcuDevErrorDetect.GetValue(); }
            set { _OcuDevErrorDetect.SetValue(value); }
        }

        [Category("OcuGeneral")]
        [Description("Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")][LowerMultiplicity("0")][UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [DisplayName("OcuEcucPartitionRef [0...inf]")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ParameterType(EnumParameterType.LINK)]
        [PropertyType(EnumPropertyType.COLLECTION)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuEcucPartitionRef
        {
            get { return _OcuEcucPartitionRef; }
        }

        [Category("OcuGeneral")]
        [Description("Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")][LowerMultiplicity("0")][UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [ParameterType(EnumParameterType.LINK)]
        [PropertyType(EnumPropertyType.COLLECTION)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuKernelEcucPartitionRef
        {
            get { return _OcuKernelEcucPartitionRef.GetValue(); }
            set { _OcuKernelEcucPartitionRef.SetValue(value); }
        }
        private void _init()
        {
            _OcuDevErrorDetect = new Parameter<bool>(this, "OcuDevErrorDetect");
            _OcuDevErrorDetect.SetValue(false);
            _OcuEcucPartitionRef = new Parameters<string>(this, "OcuEcucPartitionRef", false);
            _OcuKernelEcucPartitionRef = new Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }

        // Property Information

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OcuDevErrorDetect", EnumPropertyType.NORMAL, new string[] { @"/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect" }),
            new ContainerPropertyInformation("OcuEcucPartitionRef", EnumPropertyType.COLLECTION, new string[] { @"/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef" }),
            new ContainerPropertyInformation("OcuKernelEcucPartitionRef", EnumPropertyType.COLLECTION, new string[] { @"/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef" }),
        };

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
    }
}
