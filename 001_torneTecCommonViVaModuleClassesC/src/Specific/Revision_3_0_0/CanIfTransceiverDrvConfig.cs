using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfTransceiverDrvConfig")]
    [Description("This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
    [UUID("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
    [ShortName("CanIfTransceiverDrvConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MultipleUse)]
    public class CanIfTransceiverDrvConfig : ContainerBase, ICanIfTransceiverDrvConfig
    {
        public CanIfTransceiverDrvConfig()
            : base()
        {
            _init();
        }
        
        public CanIfTransceiverDrvConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        private Parameter<bool> _CanIfTrcvWakeupSupport;
        private Parameters<string> _CanIfTrcvIdRef;
        
        [Category("CanIfTransceiverDrvConfig")]
        [Description("This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BooleanType)]
        [PropertyType(EnumPropertyType.Default)]
        public bool CanIfTrcvWakeupSupport
        {
            get { return _CanIfTrcvWakeupSupport.GetValue(); }
            set { _CanIfTrcvWakeupSupport.SetValue(value); }
        }
        
        [Category("CanIfTransceiverDrvConfig")]
        [Description(@"Logical handle of the underlying CAN transceiver to be served by the CAN Interface.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity(@"")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("CanIfTrcvIdRef [0...inf]")]
        [ParameterType(EnumParameterType.ReferencesParameterType)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanTrcv/CanTrcvConfigSet/CanTrcvChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfTrcvIdRef
        {
            get { return _CanIfTrcvIdRef; }
        }
        
        private void _init()
        {
            _CanIfTrcvWakeupSupport = new Parameter<bool>(this, "CanIfTrcvWakeupSupport");
            _CanIfTrcvWakeupSupport.SetValue(false);
            _CanIfTrcvIdRef = new Parameters<string>(this, "CanIfTrcvIdRef", false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfTrcvWakeupSupport", EnumPropertyType.Default, new string[] { "/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport" }),
            new ContainerPropertyInformation("CanIfTrcvIdRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer Member

        // Only "real interface members" are added, not the methods, which are already present in the class or in base class e.g
        // because of their new modifier. Otherwise the interface would not be implementable in a derived class an the subsequent
        // interface hirarchy would be lost.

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
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
