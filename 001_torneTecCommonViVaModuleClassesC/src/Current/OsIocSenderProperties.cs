using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using Generic = System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsIocSenderProperties")]
  [Description(
    "Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
  [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
  [ShortNameAttribute("OsIocSenderProperties")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Container)]
  public class OsIocSenderProperties : ContainerBase, IOsIocSenderProperties, IModuleContainer {
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind"
      }),

      new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId"
      }),
      new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.Reference, new[] {
        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef"
      })
    };

    private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;
    private Parameter<Int64?> _OsIocSenderId;
    private Parameter<String> _OsIocSendingOsApplicationRef;

    public OsIocSenderProperties() {
      _init();
    }

    public OsIocSenderProperties(IContainerHome parent, String name)
        : base(parent, name) {
      _init();
    }

    [Category("OsIocSenderProperties")]
    [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
    [DefaultValue(@"DO_NOT_CARE")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind {
      get => _OsIocFunctionImplementationKind.GetValue();
      set => _OsIocFunctionImplementationKind.SetValue(value);
    }

    [Category("OsIocSenderProperties")]
    [Description("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("255")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Int64? OsIocSenderId {
      get => _OsIocSenderId.GetValue();
      set => _OsIocSenderId.SetValue(value);
    }

    [Category("OsIocSenderProperties")]
    [Description("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String OsIocSendingOsApplicationRef {
      get => _OsIocSendingOsApplicationRef.GetValue();
      set => _OsIocSendingOsApplicationRef.SetValue(value);
    }

    void _init() {
      _OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this,
        "OsIocFunctionImplementationKind"
      );
      _OsIocSenderId = new Parameter<Int64?>(this, "OsIocSenderId");
      _OsIocSendingOsApplicationRef = new Parameter<String>(this, "OsIocSendingOsApplicationRef");
    }

    public override Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() =>
      propertyInformation;

    void IModuleContainer.SetName(String name) {
      SetName(name);
    }

    bool IModuleContainer.CheckSetName(String name) {
      return CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference => DefinitionReference;

    String IModuleContainer.Description {
      get => Description;
      set => Description = value;
    }
  }
}
