using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [Browsable(false)]
    [Category("LinIfMaster")]
    [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
    [UUIDAttribute("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
    [ShortNameAttribute("LinIfMaster")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [ContainerType(EnumContainerType.DefinitionRef)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfMaster : ContainerBase, ILinIfMaster
    {
        private Parameter<double> _LinIfJitter;

        public LinIfMaster()
        {
            this._init();
        }

        public LinIfMaster(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("LinIfMaster")]
        [Description("The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValue(false)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter")]
        [ParameterTypeAttribute(EnumParameterType.FloatLabel)]
        [PropertyTypeAttribute(EnumPropertyType.LocalContainer)]
        public double LinIfJitter
        {
            get
            {
                return this._LinIfJitter.GetValue();
            }
            set
            {
                this._LinIfJitter.SetValue(value);
            }
        }

        private void _init()
        {
            this._LinIfJitter = new Parameter<double>(this, "LinIfJitter");
            this._LinIfJitter.SetValue(0);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIfMaster.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfJitter", EnumPropertyType.LocalContainer, new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter"})};

        #region ILinIfMaster Members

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
