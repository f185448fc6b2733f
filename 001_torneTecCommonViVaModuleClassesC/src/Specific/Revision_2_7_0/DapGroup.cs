using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapGroup")]
    [Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
    [UUID("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
    [ShortName("DapGroup")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleDefinition)]
    public class DapGroup : ContainerBase, IDapGroup, IModuleContainer
    {
      #region DapEntryFunctionName
      private Parameter<String> _DapEntryFunctionName;

      /// <summary>
      /// Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.
      /// </summary>
      [Category("DapGroup")]
      [Description("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.")]
      [DefaultValue("")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.String)]
      [PropertyType(EnumPropertyType.Value)]
      public String DapEntryFunctionName
      {
        get { return _DapEntryFunctionName.GetValue(); }
        set { _DapEntryFunctionName.SetValue(value); }
      }
      #endregion
      #region DapExitFunctionName
      private Parameter<String> _DapExitFunctionName;

      /// <summary>
      /// Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.
      /// </summary>
      [Category("DapGroup")]
      [Description("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.")]
      [DefaultValue("")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.String)]
      [PropertyType(EnumPropertyType.Value)]
      public String DapExitFunctionName
      {
        get { return _DapExitFunctionName.GetValue(); }
        set { _DapExitFunctionName.SetValue(value); }
      }
      #endregion
      #region DapOsTaskRef
      private Parameter<String> _DapOsTaskRef;

      /// <summary>
      /// Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.
      /// </summary>
      [Category("DapGroup")]
      [Description("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.")]
      [DefaultValue("")]
      [Origin("DSPACESIM_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
      [ParameterType(EnumParameterType.Uint32)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public String DapOsTaskRef
      {
        get { return _DapOsTaskRef.GetValue(); }
        set { _DapOsTaskRef.SetValue(value); }
      }
      #endregion
      #region DapBlock
      private Containers<DapBlock, IDapBlock> _DapBlock;

      /// <summary>
      /// All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
      /// </summary>
      [Category("DapBlock")]
      [Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
      [UUID("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
      [ShortName("DapBlock")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
      [PropertyType(EnumPropertyType.Container)]
      [Browsable(false)]
      public IContainers<IDapBlock> DapBlock
      {
        get { return _DapBlock; }
      }
      #endregion

      private void _init()
      {
        _DapEntryFunctionName = new Parameter<String>(this, "DapEntryFunctionName");
        _DapExitFunctionName = new Parameter<String>(this, "DapExitFunctionName");
        _DapOsTaskRef = new Parameter<String>(this, "DapOsTaskRef");
        _DapBlock = new Containers<DapBlock, IDapBlock>(this, false);
      }

      public DapGroup()
      {
        _init();
      }

      public DapGroup(IContainerHome parent, String name) : base(parent, name)
      {
        _init();
      }

      #region Implementation of IHasPropertyInformation
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
        return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"DapEntryFunctionName", EnumPropertyType.Value, new[]{@"/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"}),
            new ContainerPropertyInformation(@"DapExitFunctionName", EnumPropertyType.Value, new[]{@"/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"}),
            new ContainerPropertyInformation(@"DapOsTaskRef", EnumPropertyType.Reference, new[]{@"/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"}),
            new ContainerPropertyInformation(@"DapBlock", EnumPropertyType.Container, new[]{@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"}),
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
