/*
 * Holds the general target settings as three typed parameters: core count, memory size in MB and
 * tick duration. Both constructors call _init, which creates each Parameter bound to this
 * container and seeds it with the default that the property attributes declare: 1 core, 1024 MB
 * and a tick of 0.01. The public properties only forward to GetValue and SetValue on those
 * parameter objects. GetPropertyInformation exposes one static table that describes the same three
 * attributes.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  [Category("TmcGeneral"), Description("Specifies the general hardware settings."), UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16"), ShortName("TmcGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral"), Browsable(false), ContainerType(EnumContainerType.NoOrder), GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class TmcGeneral : ContainerBase, ITmcGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    /// <summary>
    /// Declared with MinValue("1"), but the setter forwards any long unchanged, so for example 0 or
    /// a negative count is not rejected in this class.
    /// </summary>
    private Parameter<long> _TmcCoreCount;
    /// <summary>
    /// Memory size in MB as the attribute states; the declared minimum of 64 is not checked by the
    /// setter here, so a value such as 32 reaches SetValue as is.
    /// </summary>
    private Parameter<long> _TmcMemorySize;
    /// <summary>
    /// Stored as a double; the declared minimum of 0.000001 is likewise only metadata on the
    /// property and not enforced by the setter.
    /// </summary>
    private Parameter<double> _TmcTickDuration;

    /// <summary>Empty constructor which is used for deserialization purposes.</summary>
    public TmcGeneral() => this._init();

    /// <summary>Constructor which should be used to create an instance.</summary>
    /// <param name="parent">Indicates the parent data container instance.</param>
    /// <param name="name">The short name of the data container instance. Please make sure that the name is compliant to the underlying schema.</param>
    public TmcGeneral(IContainerHome parent, string name)
      : base(parent, name)
      => this._init();

    [Category("TmcGeneral"), Description("Specifies the number of CPU cores available."), DefaultValue("1"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"), MinValue("1"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public long TmcCoreCount
    {
      get => this._TmcCoreCount.GetValue();
      set => this._TmcCoreCount.SetValue(value);
    }

    [Category("TmcGeneral"), Description("Specifies the size of the memory available. Unit: MB"), DefaultValue("1024"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"), MinValue("64"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public long TmcMemorySize
    {
      get => this._TmcMemorySize.GetValue();
      set => this._TmcMemorySize.SetValue(value);
    }

    [Category("TmcGeneral"), Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model."), DefaultValue("0.01"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"), MinValue("0.000001"), SymbolicNameValue(false), ParameterType(EnumParameterType.FLOAT), PropertyType(EnumPropertyType.ATTRIBUTE)]
    public double TmcTickDuration
    {
      get => this._TmcTickDuration.GetValue();
      set => this._TmcTickDuration.SetValue(value);
    }

    /// <summary>
    /// The seeded values match each DefaultValue attribute, for example TmcMemorySize gets 1024L
    /// for DefaultValue("1024"). If one default is changed, the attribute and the SetValue call
    /// here must be changed together to stay consistent. The parameter names must also match the
    /// property names and the propertyInformation entries.
    /// </summary>
    private void _init()
    {
      this._TmcCoreCount = new Parameter<long>((IContainerHome) this, "TmcCoreCount");
      this._TmcCoreCount.SetValue(1L);
      this._TmcMemorySize = new Parameter<long>((IContainerHome) this, "TmcMemorySize");
      this._TmcMemorySize.SetValue(1024L);
      this._TmcTickDuration = new Parameter<double>((IContainerHome) this, "TmcTickDuration");
      this._TmcTickDuration.SetValue(0.01);
    }

    /// <summary>
    /// Every instance returns the same static array by reference; the cast does not copy it.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return (IEnumerable<ContainerPropertyInformation>) TmcGeneral.propertyInformation;
    }

    /// <summary>
    /// Forwards the interface member to the base class member of the same name.
    /// </summary>
    void IModuleContainer.SetName(string name) => this.SetName(name);

    bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);

    string IModuleContainer.DefinitionReference => this.DefinitionReference;

    string IModuleContainer.Description
    {
      get => this.Description;
      set => this.Description = value;
    }

    /// <summary>
    /// Lists all three parameters in declaration order, each as ATTRIBUTE with a single definition
    /// path.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3]
    {
      new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"
      }),
      new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"
      }),
      new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.ATTRIBUTE, (IEnumerable<string>) new string[1]
      {
        "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"
      })
    };
  }
}
