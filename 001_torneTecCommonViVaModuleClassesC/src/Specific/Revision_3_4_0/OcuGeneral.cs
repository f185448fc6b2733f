using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// This container contains the module-wide configuration parameters of the OCU Driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
    [Category("OcuGeneral")]
    [UUIDAttribute("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [ShortNameAttribute("OcuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class OcuGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOcuGeneral
    {
        #region Construction
        
        
        
        public OcuGeneral()
        {
            _init();
        }
        
        public OcuGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        #endregion
        
        #region Parameters
        
        private Parameter<bool> _OcuDevErrorDetect;

        /// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>        
        [Description("Switches the development error detection and notification on or off.")]
        [Category("OcuGeneral")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool OcuDevErrorDetect
        {
            get
            {
                return _OcuDevErrorDetect.GetValue();
            }
            set
            {
                _OcuDevErrorDetect.SetValue(value);
            }
        }
        
        private Parameters<string> _OcuEcucPartitionRef;

        /// <summary>
		/// Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.<br />Tags: atp.Status=draft
		/// </summary>        
        [Description("Maps the OCU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [Category("OcuGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ForeignReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuEcucPartitionRef
        {
            get
            {
                return _OcuEcucPartitionRef;
            }
        }
        
        private Parameter<string> _OcuKernelEcucPartitionRef;

        /// <summary>
		/// Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.<br />Tags: atp.Status=draft
		/// </summary>        
        [Description("Maps the OCU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [Category("OcuGeneral")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.ForeignReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuKernelEcucPartitionRef
        {
            get
            {
                return _OcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                _OcuKernelEcucPartitionRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            	 _OcuDevErrorDetect = new Parameter<bool>(this, "OcuDevErrorDetect");
                 _OcuDevErrorDetect.SetValue(false);
                 
                 _OcuEcucPartitionRef = new Parameters<string>(this, "OcuEcucPartitionRef", false);
                 
                 _OcuKernelEcucPartitionRef = new Parameter<string>(this, "OcuKernelEcucPartitionRef");
        }
        
        #endregion
        
        #region Overrides
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
        	return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        { 
        	new ContainerPropertyInformation("OcuDevErrorDetect",EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Ocu/OcuGeneral/OcuDevErrorDetect"}),
        	new ContainerPropertyInformation("OcuEcucPartitionRef",EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Ocu/OcuGeneral/OcuEcucPartitionRef"}),
        	new ContainerPropertyInformation("OcuKernelEcucPartitionRef",EnumPropertyType.ParameterCollection, new string[] {"/torneTec_Sim/Ocu/OcuGeneral/OcuKernelEcucPartitionRef"})
        };
        
        #endregion
        
        #region Interfaces
        
                
        /// <summary>
        /// Implementation of IModuleContainer.SetName(...) which calls ContainerBase.SetName(...).
        /// </summary>
        /// <param name="name">Container name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Implementation of IModuleContainer.CheckSetName(...) which calls ContainerBase.CheckSetName(...).
        /// </summary>
        /// <param name="name">Container name</param>
        /// <returns>Name is valid or not</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
		/// Provides read access to the definition reference.
		/// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Provides read/write access to the container description.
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
