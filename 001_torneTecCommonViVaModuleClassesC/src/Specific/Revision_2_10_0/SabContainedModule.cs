#pragma warning disable
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    #region Class Definition "SabContainedModule" in scope "/torneTec_Sim/Sab/SabContainerContents"

    ///<summary>Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabContainedModule")]
    [Description("Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here.")]
    [UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [ShortNameAttribute("SabContainedModule")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    public class SabContainedModule : ContainerBase, Interfaces.Specific.Revision_2_10_0.ISabContainedModule
    {
        #region Member Variables...

        private Parameter<EnumSabContainedModuleName> _SabContainedModuleName;
        private Parameter<string> _SabContainedModuleRevision;

        #endregion

        #region Constructors...

        public SabContainedModule() : base()
        {
            _init();
        }

        public SabContainedModule(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Public Properties...

        ///<summary>Name of the contained module.</summary>
        [Category("SabContainedModule")]
        [Description("Name of the contained module.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
        [ParameterType(EnumParameterType.EnumerationParameterDef)]
        [PropertyType(EnumPropertyType.ConfigProperty)]
        public EnumSabContainedModuleName SabContainedModuleName
        {
            get { return _SabContainedModuleName.GetValue(); }
            set { _SabContainedModuleName.SetValue(value); }
        }

        ///<summary>Describes the revision number of the contained module.</summary>
        [Category("SabContainedModule")]
        [Description("Describes the revision number of the contained module.")]
        [DefaultValue("")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
        [ParameterType(EnumParameterType.StringParameterDef)]
        [PropertyType(EnumPropertyType.ConfigProperty)]
        public string SabContainedModuleRevision
        {
            get { return _SabContainedModuleRevision.GetValue(); }
            set { _SabContainedModuleRevision.SetValue(value); }
        }

        #endregion

        #region Private Methods...

        private void _init()
        {
            _SabContainedModuleName = new Parameter<EnumSabContainedModuleName>(this, "SabContainedModuleName");
            _SabContainedModuleRevision = new Parameter<string>(this, "SabContainedModuleRevision");
        }

        #endregion
        #region IExtendedContainerBase...
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SabContainedModuleName", EnumPropertyType.ConfigProperty, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName" }),
            new ContainerPropertyInformation("SabContainedModuleRevision", EnumPropertyType.ConfigProperty, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision" }),
        };
        #endregion

        #region Explicit IModuleContainer Implementations...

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
        #endregion

    }

    #endregion

}
#pragma warning disable
