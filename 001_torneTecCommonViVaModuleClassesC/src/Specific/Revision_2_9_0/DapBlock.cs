using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;


using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapBlock")]
    [DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [UUID("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [ShortName("DapBlock")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class DapBlock : ContainerBase, IDapBlock
    {
        #region constructor
        /// <summary>
        /// This is the default constructor. A new instance has an empty parent and an empty name.
        /// </summary>
        public DapBlock() :
            base()
        {
            _init();
        }

        /// <summary>
        /// With the constructor a parent can be set for the new instance.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public DapBlock(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion

        #region children
        private Containers<DapSignal, IDapSignal> _DapSignal;

        /// <summary>
        /// Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
        /// </summary>
        [CategoryAttribute("DapSignal")]
        [DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [UUID("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [ShortName("DapSignal")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<IDapSignal> DapSignal
        {
            get { return _DapSignal; }
        }

        #endregion


        #region internal methods

        /// <summary>
        /// This method is called inside the constructors to initialize the object.
        /// </summary>
        private void _init()
        {
            _DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
        }
        /// <summary>
        /// This method is called to get information about the properties of this container.
        /// </summary>
        /// <returns>An enumeration about all properties of this container whether they are set and where they are defined.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DapSignal", EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"})
            };
        #endregion

        #region IModuleContainer members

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
        #endregion
    }
}
