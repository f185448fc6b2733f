using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Dap")]
    [Description("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUID("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortName("Dap")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dap")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dap : Module, IDap
    {
      #region DapContext
      private Containers<DapContext, IDapContext> _DapContext;

      /// <summary>
      /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
      /// </summary>
      [Category("DapContext")]
      [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
      [UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
      [ShortName("DapContext")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
      [PropertyType(EnumPropertyType.Container)]
      [Browsable(false)]
      public IContainers<IDapContext> DapContext
      {
        get { return _DapContext; }
      }
      #endregion

      public Dap(ModuleManager moduleManager) : base(moduleManager)
      {
        NamespaceURI = @"http://autosar.org/schema/r4.0";
        SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
        RefinedModuleDefinition = @"";
        DefinitionReference = @"/torneTec_Sim/Dap";
        parameterDefinitionVersion = "2.7.0";
        // Instantiate Containers
        _DapContext = new Containers<DapContext, IDapContext>(this, false);
      }

      public override Type ImplementedInterface => typeof(IDap);

      #region Implementation of IHasPropertyInformation
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
        return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"DapContext", EnumPropertyType.Container, new[]{@"/torneTec_Sim/Dap/DapContext"}),
      };
      #endregion


    }
}
