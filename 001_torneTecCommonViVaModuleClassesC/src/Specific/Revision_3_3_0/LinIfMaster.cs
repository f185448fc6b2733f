using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Each Master can only be connected to one physical channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfMaster")]
    [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
    [UUID("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
    [ShortName("LinIfMaster")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SubContainer)]
    public class LinIfMaster : ContainerBase, ILinIfMaster, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<double> _LinIfJitter;

        public LinIfMaster()
        {
            _init();
        }

        public LinIfMaster(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter")]
        [MinValue("0")]
        [MaxValue("0.255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [DefaultValue("")]
        [PropertyType(EnumPropertyType.Attribute)]
        public double LinIfJitter
        {
          get {return _LinIfJitter.GetValue();}
          set {_LinIfJitter.SetValue(value);}
        }

        private void _init()
        {
            _LinIfJitter = new Parameter<double>(this, "LinIfJitter");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfJitter", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter" })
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
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
