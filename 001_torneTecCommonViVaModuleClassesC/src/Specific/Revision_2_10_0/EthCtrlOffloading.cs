/*
 * Holds the four boolean checksum-offload settings of an Ethernet controller (ICMP, IPv4, TCP and
 * UDP) as a configuration container. Each public property forwards reads and writes to its own
 * Parameter<bool> field. Both constructors call _init, which creates those fields with this
 * container as owner and the property name as key, so they exist before any property is touched. A
 * static propertyInformation table pairs each name with its Optional kind and definition path, and
 * GetPropertyInformation returns it. The explicit IModuleContainer members pass name, definition
 * reference and description straight to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// The attributes mark this as a parameter container that occurs exactly once (multiplicity 1..1)
  /// and hide it from property browsing with Browsable(false).
  /// </summary>
  [UUIDAttribute ("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
  [global::System.CodeDom.Compiler.GeneratedCode ("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category ("EthCtrlOffloading")]
  [Description ("Configuration of hardware offloading features.")]
  [ShortNameAttribute ("EthCtrlOffloading")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute ("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
  [ContainerType(EnumContainerType.ParamConf)]
  [global::System.ComponentModel.Browsable (false)]
  public class EthCtrlOffloading: ContainerBase, IEthCtrlOffloading
  {
    /// <summary>
    /// These four fields are the real storage behind the public properties. Every getter and setter
    /// dereferences them, so they must be assigned by _init before any property access.
    /// </summary>
    Parameter<bool> @_EthCtrlEnableOffloadChecksumICMP;
    Parameter<bool> @_EthCtrlEnableOffloadChecksumIPv4;
    Parameter<bool> @_EthCtrlEnableOffloadChecksumTCP;
    Parameter<bool> @_EthCtrlEnableOffloadChecksumUDP;
  
    /// <summary>
    /// This constructor passes no parent or name to the base class, but it still calls _init so the
    /// parameter fields are not null when a property is used.
    /// </summary>
    public EthCtrlOffloading ()
    {
      _init();
    }
    
    /// <summary>
    /// The base constructor receives the parent and name first; _init runs only after it returns,
    /// so the parameters are created on an already named container.
    /// </summary>
    public EthCtrlOffloading (IContainerHome parent, string name): base (parent, name)
    {
      _init();
    }

    ///<summary>
    /// Enables / Disables hardware offloading for ICMP checksums.
    ///</summary>
    [Category ("EthCtrlOffloading")]
    [Description ("Enables  /  Disables  hardware offloading for ICMP checksums.")]
    [DefaultValue ("")]
    [OriginAttribute ("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.CONFIGURATION_PARAMETER)]
    [PropertyTypeAttribute(EnumPropertyType.Optional)]
    public bool EthCtrlEnableOffloadChecksumICMP
    {
      // The value is read from the parameter object instead of a plain bool field, so it is
      // whatever GetValue reports.
      get
      {
        return @_EthCtrlEnableOffloadChecksumICMP.GetValue();
      }
      set
      {
        // The setter adds no check of its own and hands the value to SetValue unchanged.
        @_EthCtrlEnableOffloadChecksumICMP.SetValue (value);
      }
    }

    ///<summary>
    /// Enables / Disables hardware offloading for IPv4 checksums.
    ///</summary>
    [Category ("EthCtrlOffloading")]
    [Description ("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
    [DefaultValue ("")]
    [OriginAttribute ("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.CONFIGURATION_PARAMETER)]
    [PropertyTypeAttribute(EnumPropertyType.Optional)]
    public bool EthCtrlEnableOffloadChecksumIPv4
    {
      get
      {
        return @_EthCtrlEnableOffloadChecksumIPv4.GetValue();
      }
      set
      {
        @_EthCtrlEnableOffloadChecksumIPv4.SetValue (value);
      }
    }

    ///<summary>
    /// Enables / Disables hardware offloading for TCP checksums.
    ///</summary>
    [Category ("EthCtrlOffloading")]
    [Description ("Enables  /  Disables  hardware offloading for TCP checksums.")]
    [DefaultValue ("")]
    [OriginAttribute ("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.CONFIGURATION_PARAMETER)]
    [PropertyTypeAttribute(EnumPropertyType.Optional)]
    public bool EthCtrlEnableOffloadChecksumTCP
    {
      get
      {
        return @_EthCtrlEnableOffloadChecksumTCP.GetValue();
      }
      set
      {
        @_EthCtrlEnableOffloadChecksumTCP.SetValue (value);
      }
    }

    ///<summary>
    /// Enables / Disables hardware offloading for UDP checksums.
    ///</summary>
    [Category ("EthCtrlOffloading")]
    [Description ("Enables  /  Disables  hardware offloading for UDP checksums.")]
    [DefaultValue ("")]
    [OriginAttribute ("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute ("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.CONFIGURATION_PARAMETER)]
    [PropertyTypeAttribute(EnumPropertyType.Optional)]
    public bool EthCtrlEnableOffloadChecksumUDP
    {
      get
      {
        return @_EthCtrlEnableOffloadChecksumUDP.GetValue();
      }
      set
      {
        @_EthCtrlEnableOffloadChecksumUDP.SetValue (value);
      }
    }

    /// <summary>
    /// This creates one parameter per property, with this container as owner and the property's
    /// name as a string key. Those strings match the property names and the propertyInformation
    /// entries, so a rename must change all three together. A second call would replace the objects
    /// and drop any values set on the earlier ones.
    /// </summary>
    private void _init ()
    {
      @_EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
      @_EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
      @_EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
      @_EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");
    }
    /// <summary>
    /// This array is static, so every instance shares it. Its order (ICMP, IPv4, TCP, UDP) follows
    /// the fields. Each entry holds a one-element path array equal to that property's
    /// DefinitionRefAttribute.
    /// </summary>
    private static ContainerPropertyInformation [] propertyInformation = new ContainerPropertyInformation []{ 
        new ContainerPropertyInformation ("EthCtrlEnableOffloadChecksumICMP", 
                                          EnumPropertyType.Optional, 
                                          new string [] {
                                              "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"
                                          }
                                          ), 
        new ContainerPropertyInformation ("EthCtrlEnableOffloadChecksumIPv4", 
                                          EnumPropertyType.Optional, 
                                          new string [] {
                                              "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"
                                          }
                                          ), 
        new ContainerPropertyInformation ("EthCtrlEnableOffloadChecksumTCP", 
                                          EnumPropertyType.Optional, 
                                          new string [] {
                                              "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"
                                          }
                                          ), 
        new ContainerPropertyInformation ("EthCtrlEnableOffloadChecksumUDP", 
                                          EnumPropertyType.Optional, 
                                          new string [] {
                                              "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"
                                          }
                                          )
     };

    /// <summary>
    /// This returns the shared static array itself, so every instance reports the same four
    /// entries.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// These explicit implementations can only be reached through an IModuleContainer reference,
    /// and each one simply delegates to the base class.
    /// </summary>
    void IModuleContainer.SetName (string name) { base.SetName (name); }
    bool IModuleContainer.CheckSetName (string name) { return base.CheckSetName (name); }
    
    /// <summary>
    /// The interface exposes only a getter here, which forwards the base value.
    /// </summary>
    string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
    /// <summary>
    /// Both get and set forward to the base Description, so the base holds the value.
    /// </summary>
    string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
  }
}
