using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfPduDirection")]
    [Description("Direction of the frame")]
    [UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
    [ShortNameAttribute("LinIfPduDirection")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.OptionsContainer)]
    [ChoiceEnumerationNameAttribute("ChoiceLinIfPduDirection")]
    public partial class LinIfPduDirection : ContainerBase, ILinIfPduDirection
    {
        private EnumLinIfPduDirection _EnumLinIfPduDirection;
        public LinIfPduDirection() 
            : base()
        {
            _init();
        }
        
        public LinIfPduDirection(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }
        
        [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
        public EnumLinIfPduDirection ChoiceLinIfPduDirection
        {
            get
            {
                return this._EnumLinIfPduDirection;
            }
            set
            {
                this._EnumLinIfPduDirection = value;
            }
        }
        
        [Browsable(false)]
        public System.Nullable<EnumLinIfPduDirection> NullableChoiceLinIfPduDirection
        {
            get
            {
                return GetChoices<EnumLinIfPduDirection>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumLinIfPduDirection = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }
        private Containers<LinIfInternalPdu,ILinIfInternalPdu> _LinIfInternalPdu;
        
        [Category("LinIfInternalPdu")]
        [Description(@"Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
        [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
        [ShortNameAttribute("LinIfInternalPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<ILinIfInternalPdu> LinIfInternalPdu
        {
            get
            {
                return this._LinIfInternalPdu;
            }
        }
        private Containers<LinIfRxPdu,ILinIfRxPdu> _LinIfRxPdu;
        
        [Category("LinIfRxPdu")]
        [Description(@"represents a received PDU/frame")]
        [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
        [ShortNameAttribute("LinIfRxPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<ILinIfRxPdu> LinIfRxPdu
        {
            get
            {
                return this._LinIfRxPdu;
            }
        }
        private Containers<LinIfSlaveToSlavePdu,ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
        
        [Category("LinIfSlaveToSlavePdu")]
        [Description(@"represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.

                                                        Added for completeness")]
        [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
        [ShortNameAttribute("LinIfSlaveToSlavePdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
        {
            get
            {
                return this._LinIfSlaveToSlavePdu;
            }
        }
        private Containers<LinIfTxPdu,ILinIfTxPdu> _LinIfTxPdu;
        
        [Category("LinIfTxPdu")]
        [Description(@"represents a transmitted PDU/frame")]
        [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
        [ShortNameAttribute("LinIfTxPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [Browsable(false)]
        public IContainers<ILinIfTxPdu> LinIfTxPdu
        {
            get
            {
                return this._LinIfTxPdu;
            }
        }
        private void _init()
        {
            this._LinIfInternalPdu = new Containers<LinIfInternalPdu,ILinIfInternalPdu>(this, false);
            this._LinIfRxPdu = new Containers<LinIfRxPdu,ILinIfRxPdu>(this, false);
            this._LinIfSlaveToSlavePdu = new Containers<LinIfSlaveToSlavePdu,ILinIfSlaveToSlavePdu>(this, false);
            this._LinIfTxPdu = new Containers<LinIfTxPdu,ILinIfTxPdu>(this, false);
        }
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("LinIfInternalPdu", EnumPropertyType.ContainerProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"}),
                new ContainerPropertyInformation("LinIfRxPdu", EnumPropertyType.ContainerProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"}),
                new ContainerPropertyInformation("LinIfSlaveToSlavePdu", EnumPropertyType.ContainerProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"}),
                new ContainerPropertyInformation("LinIfTxPdu", EnumPropertyType.ContainerProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"})};
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
