using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapContext")]
    [Description(@"Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortName("DapContext")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MultipleUse)]
    public class DapContext : ContainerBase, IDapContext
    {
        public DapContext()
            : base()
        {
            _init();
        }
        
        public DapContext(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        private Parameter<EnumDapContextKind> _DapContextKind;
        private Containers<DapGroup, IDapGroup> _DapGroup;
        
        [Category("DapContext")]
        [Description(@"Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParameterType)]
        [PropertyType(EnumPropertyType.Default)]
        public EnumDapContextKind DapContextKind
        {
            get { return _DapContextKind.GetValue(); }
            set { _DapContextKind.SetValue(value); }
        }
        
        [Category("DapGroup")]
        [Description(@"All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
        [UUID("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
        [ShortName("DapGroup")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDapGroup> DapGroup
        {
            get { return _DapGroup; }
        }
        
        private void _init()
        {
            _DapContextKind = new Parameter<EnumDapContextKind>(this, "DapContextKind");
            _DapGroup = new Containers<DapGroup, IDapGroup>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DapContextKind", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Dap/DapContext/DapContextKind" }),
            new ContainerPropertyInformation("DapGroup", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer Member

        // Only "real interface members" are added, not the methods, which are already present in the class or in base class e.g
        // because of their new modifier. Otherwise the interface would not be implementable in a derived class an the subsequent
        // interface hirarchy would be lost.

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
}
