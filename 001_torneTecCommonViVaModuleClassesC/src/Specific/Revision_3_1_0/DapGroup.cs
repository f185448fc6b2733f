using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region Class DapGroup

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapGroup")]
    [DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
    [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
    [ShortNameAttribute("DapGroup")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class DapGroup :
        ContainerBase
        , IDapGroup
        , IModuleContainer
    {
        #region Parameters

        private Parameter<string> _DapEntryFunctionName;
        private Parameter<string> _DapExitFunctionName;
        private Parameter<string> _DapOsTaskRef;

        #endregion

        #region Containers

        private Containers<DapBlock, IDapBlock> _DapBlock;

        #endregion

        #region Constructors

        public DapGroup()
        {
            _init();
        }
        public DapGroup(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string DapEntryFunctionName { get { return _DapEntryFunctionName.GetValue(); } set { _DapEntryFunctionName.SetValue(value); } }
        
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string DapExitFunctionName { get { return _DapExitFunctionName.GetValue(); } set { _DapExitFunctionName.SetValue(value); } }
        
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DapOsTaskRef { get { return _DapOsTaskRef.GetValue(); } set { _DapOsTaskRef.SetValue(value); } }
        
        [CategoryAttribute("DapBlock")]
        [DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
        [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
        [ShortNameAttribute("DapBlock")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IDapBlock> DapBlock { get { return _DapBlock; } }
        
        #endregion
        
        #region Private Functions

        private void _init()
        {
            _DapEntryFunctionName = new Parameter<string>(this, "DapEntryFunctionName" );
            _DapExitFunctionName = new Parameter<string>(this, "DapExitFunctionName" );
            _DapOsTaskRef = new Parameter<string>(this, "DapOsTaskRef" );
            _DapBlock = new Containers<DapBlock, IDapBlock>(this, false );
        }
        
        #endregion
        
        #region ContainerBase Members
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation( nameof(DapEntryFunctionName), EnumPropertyType.Parameter, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"
            } )
            ,new ContainerPropertyInformation( nameof(DapExitFunctionName), EnumPropertyType.Parameter, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"
            } )
            ,new ContainerPropertyInformation( nameof(DapOsTaskRef), EnumPropertyType.Reference, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"
            } )
            ,new ContainerPropertyInformation( nameof(DapBlock), EnumPropertyType.Container, new string[]
            {   // definition reference of all aliases
                "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"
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
