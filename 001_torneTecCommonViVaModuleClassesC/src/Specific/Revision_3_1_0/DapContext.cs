using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region Class DapContext

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapContext")]
    [DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortNameAttribute("DapContext")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class DapContext :
        ContainerBase
        , IDapContext
        , IModuleContainer
    {
        #region Parameters

        private Parameter<EnumDapContextKind> _DapContextKind;

        #endregion

        #region Containers

        private Containers<DapGroup, IDapGroup> _DapGroup;

        #endregion

        #region Constructors

        public DapContext()
        {
            _init();
        }
        public DapContext(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        [CategoryAttribute("DapContext")]
        [DescriptionAttribute("Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumDapContextKind DapContextKind { get { return _DapContextKind.GetValue(); } set { _DapContextKind.SetValue(value); } }
        
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
        [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
        [ShortNameAttribute("DapGroup")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IDapGroup> DapGroup { get { return _DapGroup; } }
        
        #endregion

        #region Private Functions

        private void _init()
        {
            _DapContextKind = new Parameter<EnumDapContextKind>(this, "DapContextKind" );
            _DapGroup = new Containers<DapGroup, IDapGroup>(this, false );
        }

        #endregion

        #region ContainerBase Members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation( nameof(DapContextKind), EnumPropertyType.Parameter, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapContextKind"
            } )
            ,new ContainerPropertyInformation( nameof(DapGroup), EnumPropertyType.Container, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapGroup"
            } )
        };

        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion
    }
    #endregion
}
