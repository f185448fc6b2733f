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
    #region Class Definition "SabDependencyOnModule" in scope "/torneTec_Sim/Sab/SabContainerContents"

    ///<summary>Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabDependencyOnModule")]
    [Description("Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API.")]
    [UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [ShortNameAttribute("SabDependencyOnModule")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    public class SabDependencyOnModule : ContainerBase, Interfaces.Specific.Revision_2_10_0.ISabDependencyOnModule
    {
        #region Member Variables...

        private Parameter<EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        private Parameter<string> _SabDependencyOnModuleRevision;

        #endregion

        #region Constructors...

        public SabDependencyOnModule() : base()
        {
            _init();
        }

        public SabDependencyOnModule(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Public Properties...

        ///<summary>The name of the module the V-ECU implementation relies on.</summary>
        [Category("SabDependencyOnModule")]
        [Description("The name of the module the V-ECU implementation relies on.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
        [ParameterType(EnumParameterType.EnumerationParameterDef)]
        [PropertyType(EnumPropertyType.ConfigProperty)]
        public EnumSabDependencyOnModuleName SabDependencyOnModuleName
        {
            get { return _SabDependencyOnModuleName.GetValue(); }
            set { _SabDependencyOnModuleName.SetValue(value); }
        }

        ///<summary>Describes the revision number of the dependent module.</summary>
        [Category("SabDependencyOnModule")]
        [Description("Describes the revision number of the dependent module.")]
        [DefaultValue("")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
        [ParameterType(EnumParameterType.StringParameterDef)]
        [PropertyType(EnumPropertyType.ConfigProperty)]
        public string SabDependencyOnModuleRevision
        {
            get { return _SabDependencyOnModuleRevision.GetValue(); }
            set { _SabDependencyOnModuleRevision.SetValue(value); }
        }

        #endregion

        #region Private Methods...

        private void _init()
        {
            _SabDependencyOnModuleName = new Parameter<EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            _SabDependencyOnModuleRevision = new Parameter<string>(this, "SabDependencyOnModuleRevision");
        }

        #endregion
        #region IExtendedContainerBase...
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SabDependencyOnModuleName", EnumPropertyType.ConfigProperty, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName" }),
            new ContainerPropertyInformation("SabDependencyOnModuleRevision", EnumPropertyType.ConfigProperty, new string[] { "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision" }),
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
