namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  

    /// <summary>
    /// Direction of the frame
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("LinIfPduDirection")]
    [System.ComponentModel.Description("Direction of the frame")]
    [UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
    [ShortNameAttribute("LinIfPduDirection")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceLinIfPduDirection")]
    public class LinIfPduDirection : ContainerBase , ILinIfPduDirection
    {
        public LinIfPduDirection()
        {
            _init();
        }

        public LinIfPduDirection(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This method can be used to read the property information from LinIfPduDirection.
        /// It can be used when searching for a suitable ComplexValueType class that can be used for complex value creation.
        /// </summary>
        /// <returns>Enumeration of ContainerPropertyInformation containing details of all the properties in LinIfPduDirection</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
               new ContainerPropertyInformation("LinIfInternalPdu",EnumPropertyType.Container,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"} ) ,
               new ContainerPropertyInformation("LinIfRxPdu",EnumPropertyType.Container,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"} ) ,
               new ContainerPropertyInformation("LinIfSlaveToSlavePdu",EnumPropertyType.Container,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"} ) ,
               new ContainerPropertyInformation("LinIfTxPdu",EnumPropertyType.Container,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"} )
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
          get { return base.DefinitionReference; }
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

        private EnumLinIfPduDirection _EnumLinIfPduDirection;

        [PropertyType(EnumPropertyType.ChoiceElement)]
        public EnumLinIfPduDirection ChoiceLinIfPduDirection { 
          get
          {        
            return _EnumLinIfPduDirection;
          }
          set
          {              
                _EnumLinIfPduDirection = value;
          }
       }

        [System.ComponentModel.Browsable(false)]
        public EnumLinIfPduDirection? NullableChoiceLinIfPduDirection
        {
            get
            {
                return GetChoices<EnumLinIfPduDirection>();
            }
            set
            {
                if (value != null)
                {
                    _EnumLinIfPduDirection = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }


        /// <summary>
        /// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
        /// </summary>
        [System.ComponentModel.Category("LinIfInternalPdu")]
        [System.ComponentModel.Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
        [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
        [ShortNameAttribute("LinIfInternalPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfInternalPdu> LinIfInternalPdu
        {
            get {
                return _LinIfInternalPdu;
            }
        }

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfInternalPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfInternalPdu> _LinIfInternalPdu;

        /// <summary>
        /// represents a received PDU/frame
        /// </summary>
        [System.ComponentModel.Category("LinIfRxPdu")]
        [System.ComponentModel.Description("represents a received PDU/frame")]
        [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
        [ShortNameAttribute("LinIfRxPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfRxPdu> LinIfRxPdu
        {
            get {
                return _LinIfRxPdu;
            }
        }

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfRxPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfRxPdu> _LinIfRxPdu;

        /// <summary>
        /// represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.
        /// 
        ///                                                         Added for completeness
        /// </summary>
        [System.ComponentModel.Category("LinIfSlaveToSlavePdu")]
        [System.ComponentModel.Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receive t" +
            "he response.\r\n\r\n                                                        Added for completeness")]
        [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
        [ShortNameAttribute("LinIfSlaveToSlavePdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
        {
            get {
                return _LinIfSlaveToSlavePdu;
            }
        }

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfSlaveToSlavePdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;

        /// <summary>
        /// represents a transmitted PDU/frame
        /// </summary>
        [System.ComponentModel.Category("LinIfTxPdu")]
        [System.ComponentModel.Description("represents a transmitted PDU/frame")]
        [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
        [ShortNameAttribute("LinIfTxPdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfTxPdu> LinIfTxPdu
        {
            get {
                return _LinIfTxPdu;
            }
        }

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfTxPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfTxPdu> _LinIfTxPdu;

        private void _init()
        {
            _LinIfInternalPdu = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfInternalPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfInternalPdu>(this , false);
            _LinIfRxPdu = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfRxPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfRxPdu>(this , false);
            _LinIfSlaveToSlavePdu = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfSlaveToSlavePdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfSlaveToSlavePdu>(this , false);
            _LinIfTxPdu = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.LinIfTxPdu,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfTxPdu>(this , false);
        }
    }
}
