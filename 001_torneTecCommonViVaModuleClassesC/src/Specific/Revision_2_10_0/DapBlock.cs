using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    /// <summary>
    ///All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
    /// </summary>
    [System.ComponentModel.Category("DapBlock")]
    [System.ComponentModel.Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBlock")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Element)]
    [System.ComponentModel.Browsable(false)]
    public class DapBlock : ContainerBase, IDapBlock, IModuleContainer {
        private Containers<DapSignal, IDapSignal> _DapSignal;

        public DapBlock() : 
                base() {
            this._init();
        }

        public DapBlock(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        [System.ComponentModel.Category("DapSignal")]
        [System.ComponentModel.Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapSignal> DapSignal {
            get {
                return this._DapSignal;
            }
        }

        private void _init() {
            this._DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(nameof(DapSignal), EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"})};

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
