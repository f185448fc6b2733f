using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>Auto-generated class for the container OsCounter::OsDriver (&#39;This Container contains the information who will drive the counter.&#39;)</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OsDriver")]
    [System.ComponentModel.DescriptionAttribute("This Container contains the information who will drive the counter.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Direct)]
    public class OsDriver
    : ContainerBase
    , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsDriver
    , IModuleContainer
    {
        private Parameter<string> _OsGptChannelRef;
    
        public OsDriver()
        {
            _init();
        }
    
        public OsDriver(IContainerHome parent, string name)
        : base(parent,name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("OsDriver")]
        [System.ComponentModel.DescriptionAttribute("Reference to the GPT channel.")]
        [System.ComponentModel.DefaultValueAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EFUNCTION_NAME)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Domain)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsGptChannelRef
        {
            get { return _OsGptChannelRef.GetValue(); }
            set { _OsGptChannelRef.SetValue(value); }
        }
    
        /// <summary>Initializes all the child elements. Do not call this method, it is called from the constructor.</summary>
        private void _init()
        {
            _OsGptChannelRef = new Parameter<string>(this, "OsGptChannelRef");
        }
    
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("OsGptChannelRef", EnumPropertyType.Domain, new List<string> { "/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef" }),
         };

        void IModuleContainer.SetName(string name)
        { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name)
        { return base.CheckSetName(name); }
    
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
