using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [Browsable(false)]
    [Category("LinIfSubstitutionFrames")]
    [Description("List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
    [UUIDAttribute("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
    [ShortNameAttribute("LinIfSubstitutionFrames")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("0")]
    [ContainerType(EnumContainerType.DefinitionRef)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfSubstitutionFrames : ContainerBase, ILinIfSubstitutionFrames
    {
        private Parameter<string> _LinIfSubstitutionFrameRef;

        public LinIfSubstitutionFrames()
        {
            this._init();
        }

        public LinIfSubstitutionFrames(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("LinIfSubstitutionFrames")]
        [Description("Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfSubstitutionFrameRef
        {
            get
            {
                return this._LinIfSubstitutionFrameRef.GetValue();
            }
            set
            {
                this._LinIfSubstitutionFrameRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._LinIfSubstitutionFrameRef = new Parameter<string>(this, "LinIfSubstitutionFrameRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIfSubstitutionFrames.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfSubstitutionFrameRef", EnumPropertyType.Reference, new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef"})};

        #region ILinIfSubstitutionFrames Members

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
