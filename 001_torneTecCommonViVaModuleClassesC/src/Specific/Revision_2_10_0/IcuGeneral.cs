using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// <div class="atp_Xhtml" xmlns="http://www.w3.org/1999/xhtml">Configuration of general ICU parameters.</div>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuGeneral")]
    [Description("Configuration of general ICU parameters.")]
    [UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [ShortName("IcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
    [ContainerType(EnumContainerType.NODE)]
    [Browsable(false)]
    public class IcuGeneral : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IIcuGeneral
    {
        private Parameter<System.Boolean> _IcuDevErrorDetect;
        private Parameter<System.Boolean> _IcuReportWakeupSource;
        private Parameters<System.String> _IcuEcucPartitionRef;
        private Parameter<System.String> _IcuKernelEcucPartitionRef;

        /// <summary>
        /// <para>Default constructor for full featured client.</para>
        /// </summary>
        public IcuGeneral()
        {
            _init();
        }

        /// <summary>
        /// <para>Full featured constructor for full featured client.</para>
        /// </summary>
        /// <param name="parent">The parent of this instance, the creator of this container.</param>
        public IcuGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// <div class="atp_Xhtml" xmlns="http://www.w3.org/1999/xhtml">Switches the development error
        /// detection and notification on or off.</div>
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public System.Boolean IcuDevErrorDetect
        {
            get
            {
                return _IcuDevErrorDetect.GetValue();
            }
            set
            {
                _IcuDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// <div class="atp_Xhtml" xmlns="http://www.w3.org/1999/xhtml">Switch for enabling Wakeup source
        /// reporting.</div>
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Switch for enabling Wakeup source reporting.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public System.Boolean IcuReportWakeupSource
        {
            get
            {
                return _IcuReportWakeupSource.GetValue();
            }
            set
            {
                _IcuReportWakeupSource.SetValue(value);
            }
        }

        /// <summary>
        /// <div class="atp_Xhtml" xmlns="http://www.w3.org/1999/xhtml">Maps the ICU driver to zero or
        /// multiple ECUC partitions to make the driver API available in the according
        /// partition.Tags: atp.Status=draft</div>
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("IcuEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<System.String> IcuEcucPartitionRef
        {
            get
            {
                return this._IcuEcucPartitionRef;
            }
        }
        /// <summary>
        /// <div class="atp_Xhtml" xmlns="http://www.w3.org/1999/xhtml">Maps the ICU kernel to zero or one
        /// ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced
        /// is a subset of the ECUC partitions where the ICU driver is mapped
        /// to.Tags: atp.Status=draft</div>
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String IcuKernelEcucPartitionRef
        {
            get
            {
                return _IcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                _IcuKernelEcucPartitionRef.SetValue(value);
            }
        }

		private void _init()
        {
            this._IcuDevErrorDetect = new Parameter<System.Boolean>(this, "IcuDevErrorDetect");
			this._IcuDevErrorDetect.SetValue(false);
            this._IcuReportWakeupSource = new Parameter<System.Boolean>(this, "IcuReportWakeupSource");
            this._IcuEcucPartitionRef = new Parameters<System.String>(this, "IcuEcucPartitionRef", false);
            this._IcuKernelEcucPartitionRef = new Parameter<System.String>(this, "IcuKernelEcucPartitionRef");
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            
            new ContainerPropertyInformation("IcuDevErrorDetect", EnumPropertyType.ATTRIBUTE, new String[] { "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect" }),
				
			new ContainerPropertyInformation("IcuReportWakeupSource", EnumPropertyType.ATTRIBUTE, new String[] { "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource" }), 
				
			new ContainerPropertyInformation("IcuEcucPartitionRef", EnumPropertyType.REFERENCE, new String[] { "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef" }), 
				
			new ContainerPropertyInformation("IcuKernelEcucPartitionRef", EnumPropertyType.REFERENCE, new String[] { "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef" })
             };

        /// <summary>
        /// Enumerate all properties of this container.
        /// </summary>
        /// <returns>All available properties.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return IcuGeneral.propertyInformation;
        }
    
        #region IModuleContainer members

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
        #endregion
    }
}
