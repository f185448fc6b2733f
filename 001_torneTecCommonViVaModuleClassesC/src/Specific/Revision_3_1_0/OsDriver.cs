using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsDriver")]
    [Description("This Container contains the information who will drive the counter.")]
    [UUID("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [ShortName("OsDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainer)]
    public class OsDriver : ContainerBase, IOsDriver, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<string> _OsGptChannelRef;

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsGptChannelRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef" })
        };

        public OsDriver()
        {
            _init();
        }

        public OsDriver(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("OsDriver")]
        [Description("Reference to the GPT channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
        [ParameterType(EnumParameterType.SingleReference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsGptChannelRef
        {
            get { return _OsGptChannelRef.GetValue(); }
            set { _OsGptChannelRef.SetValue(value); }
        }

        private void _init()
        {
            _OsGptChannelRef = new Parameter<string>((IContainerHome)this, "OsGptChannelRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
    }
}
