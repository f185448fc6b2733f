using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapContext")]
    [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortName("DapContext")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleDefinition)]
    public class DapContext : ContainerBase, IDapContext, IModuleContainer
    {

      #region DapContextKind
      private Parameter<EnumDapContextKind> _DapContextKind;

      /// <summary>
      /// Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.
      /// </summary>
      [Category("DapContext")]
      [Description("Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.")]
      [DefaultValue("")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapContextKind")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.EnumValue)]
      [PropertyType(EnumPropertyType.Value)]
      public EnumDapContextKind DapContextKind
      {
        get { return _DapContextKind.GetValue(); }
        set { _DapContextKind.SetValue(value); }
      }
      #endregion
      #region DapGroup
      private Containers<DapGroup, IDapGroup> _DapGroup;

      /// <summary>
      /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
      /// </summary>
      [Category("DapGroup")]
      [Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
      [UUID("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
      [ShortName("DapGroup")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
      [PropertyType(EnumPropertyType.Container)]
      [Browsable(false)]
      public IContainers<IDapGroup> DapGroup
      {
        get { return _DapGroup; }
      }
      #endregion

      private void _init()
      {
        _DapContextKind = new Parameter<EnumDapContextKind>(this, "DapContextKind");
        _DapGroup = new Containers<DapGroup, IDapGroup>(this, false);
      }

      public DapContext()
      {
        _init();
      }

      public DapContext(IContainerHome parent, String name) : base(parent, name)
      {
        _init();
      }

      #region Implementation of IHasPropertyInformation
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
        return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"DapContextKind", EnumPropertyType.Value, new[]{@"/torneTec_Sim/Dap/DapContext/DapContextKind"}),
            new ContainerPropertyInformation(@"DapGroup", EnumPropertyType.Container, new[]{@"/torneTec_Sim/Dap/DapContext/DapGroup"}),
      };
      #endregion

      #region Implementation of IModuleContainer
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
