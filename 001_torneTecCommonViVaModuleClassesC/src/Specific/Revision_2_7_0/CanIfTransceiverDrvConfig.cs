using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfTransceiverDrvConfig")]
    [Description("This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
    [UUID("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
    [ShortName("CanIfTransceiverDrvConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleDefinition)]
    public class CanIfTransceiverDrvConfig : ContainerBase, ICanIfTransceiverDrvConfig, IModuleContainer
    {
      #region CanIfTrcvWakeupSupport
      private Parameter<Boolean> _CanIfTrcvWakeupSupport;

      /// <summary>
      /// This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.
      /// 
      ///                                 True: Enabled
      ///                                 False: Disabled
      /// </summary>
      [Category("CanIfTransceiverDrvConfig")]
      [Description(@"This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.

                                True: Enabled
                                False: Disabled")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Value)]
      public Boolean CanIfTrcvWakeupSupport
      {
        get { return _CanIfTrcvWakeupSupport.GetValue(); }
        set { _CanIfTrcvWakeupSupport.SetValue(value); }
      }
      #endregion
      #region CanIfTrcvIdRef
      private Parameters<String> _CanIfTrcvIdRef;

      /// <summary>
      /// Logical handle of the underlying CAN transceiver to be served by the CAN Interface.
      /// </summary>
      [Category("CanIfTransceiverDrvConfig")]
      [Description("Logical handle of the underlying CAN transceiver to be served by the CAN Interface.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef")]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [DisplayName("CanIfTrcvIdRef [0...inf]")]
      [ParameterType(EnumParameterType.Reference)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef("/AUTOSAR/EcucDefs/CanTrcv/CanTrcvConfigSet/CanTrcvChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public IParameters<String> CanIfTrcvIdRef
      {
        get { return _CanIfTrcvIdRef; }
      }
      #endregion

      private void _init()
      {
        _CanIfTrcvWakeupSupport = new Parameter<Boolean>(this, "CanIfTrcvWakeupSupport");
        _CanIfTrcvWakeupSupport.SetValue(false);
        _CanIfTrcvIdRef = new Parameters<String>(this, "CanIfTrcvIdRef", false);
      }

      public CanIfTransceiverDrvConfig()
      {
        _init();
      }

      public CanIfTransceiverDrvConfig(IContainerHome parent, String name) : base(parent, name)
      {
        _init();
      }

      #region Implementation of IHasPropertyInformation
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
        return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"CanIfTrcvWakeupSupport", EnumPropertyType.Value, new[]{@"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport"}),
            new ContainerPropertyInformation(@"CanIfTrcvIdRef", EnumPropertyType.Reference, new[]{@"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef"}),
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
