using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

#pragma warning disable CS0108
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    /// <!-- torneTec "Configuration (parameters) in case the measurement mode is IcuSignalEdge" Config; -->
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"IcuSignalEdgeDetection")]
    [Description(@"This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
    [UUIDAttribute(@"DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
    [ShortNameAttribute(@"IcuSignalEdgeDetection")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ecuc_type_container)]
    public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
    {

        public IcuSignalEdgeDetection() {
            _init();
        }

        public IcuSignalEdgeDetection(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }

        private Parameter<string> _IcuSignalNotification;

        /// <!-- torneTec "This function will be called if the configured signal edge is detected if the signal edge is configured to notification" Config; -->
        [Category(@"IcuSignalEdgeDetection")]
        [Description(@"Notification function for signal notification.")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_function_name_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.standard)]
        public string IcuSignalNotification {
            get {
                return _IcuSignalNotification.GetValue();
            }
            set {
                _IcuSignalNotification.SetValue(value);
            }
        }

        private
        void _init() {
            _IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuSignalNotification",  EnumPropertyType.standard,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification" })
            };
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore CS0108
