/*
 * Holds the general EEPROM driver settings as five typed properties, each backed by a Parameter
 * object that belongs to this container. Both constructors call _init, which creates every backing
 * parameter under its property name and sets the four boolean switches to false; the driver index
 * gets no starting value. Getters and setters hold no state of their own and pass straight through
 * to the parameter's GetValue and SetValue. GetPropertyInformation hands out one static table,
 * shared by all instances, that pairs each property name with its definition path. The explicit
 * IModuleContainer members forward to ContainerBase, and the attributes carry the multiplicity,
 * range and default metadata.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  /// <summary>
  /// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
  [global::System.ComponentModel.DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are al" +
      "ways pre-compile.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepGeneral")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
  [global::System.ComponentModel.BrowsableAttribute(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.WithFixedMultiplicity)]
  public class EepGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEepGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
  {
    
    
    /// <summary>
    /// Backing store for EepDevErrorDetect; it stays null until _init has run.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepDevErrorDetect;
    
    /// <summary>
    /// Backing store for EepDriverIndex; the attributes declare a range of 0 to 254, but no code in
    /// this class checks that range.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EepDriverIndex;
    
    /// <summary>
    /// Backing store for EepUseInterrupts, set to false in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepUseInterrupts;
    
    /// <summary>
    /// Backing store for EepVersionInfoApi, set to false in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepVersionInfoApi;
    
    /// <summary>
    /// Backing store for EepWriteCycleReduction, set to false in _init.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepWriteCycleReduction;
    
    /// <summary>
    /// Parameterless constructor; it calls _init so every property has a backing parameter before
    /// first use.
    /// </summary>
    public EepGeneral()
    {
      this._init();
    }
    
    /// <summary>
    /// Hands parent and name to ContainerBase first, then calls _init, so the parameters are
    /// created after the base constructor has finished.
    /// </summary>
    public EepGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      this._init();
    }
    
    /// <summary>
    /// Switches the development error detection and notification on or off.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
    [global::System.ComponentModel.DefaultValueAttribute("false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant)]
    public bool EepDevErrorDetect
    {
      get
      {
        // Returns the value held by the parameter, since the property stores nothing itself.
        return this._EepDevErrorDetect.GetValue();
      }
      set
      {
        // Writes through to the parameter, so any reaction to a change happens inside
        // Parameter<bool>.SetValue.
        this._EepDevErrorDetect.SetValue(value);
      }
    }
    
    /// <summary>
    /// Index of the driver, used by EA.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Index of the driver, used by EA.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
    [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("254")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant)]
    public long EepDriverIndex
    {
      get
      {
        // Returns the stored long; before any set, the result is whatever Parameter<long> holds
        // initially, because _init seeds nothing here.
        return this._EepDriverIndex.GetValue();
      }
      set
      {
        // Passes the value on without clamping, so for example 300 reaches SetValue unchanged; any
        // check against the declared 0 to 254 range happens inside Parameter<long>.
        this._EepDriverIndex.SetValue(value);
      }
    }
    
    /// <summary>
    /// Switches to activate or deactivate interrupt controlled job processing.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Switches to activate or deactivate interrupt controlled job processing.")]
    [global::System.ComponentModel.DefaultValueAttribute("false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant)]
    public bool EepUseInterrupts
    {
      get
      {
        // Reads the interrupt switch from its parameter, which is false right after construction.
        return this._EepUseInterrupts.GetValue();
      }
      set
      {
        // Writes through to the parameter with no extra logic in this class.
        this._EepUseInterrupts.SetValue(value);
      }
    }
    
    /// <summary>
    /// Pre-processor switch to enable / disable the API to read out the modules version information.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Pre-processor switch to enable / disable the API to read out the modules version informati" +
        "on.")]
    [global::System.ComponentModel.DefaultValueAttribute("false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant)]
    public bool EepVersionInfoApi
    {
      get
      {
        // Reads the version-info switch from its parameter, which is false right after
        // construction.
        return this._EepVersionInfoApi.GetValue();
      }
      set
      {
        // Writes through to the parameter with no extra logic in this class.
        this._EepVersionInfoApi.SetValue(value);
      }
    }
    
    /// <summary>
    /// Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("EepGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compa" +
        "red before being overwritten).")]
    [global::System.ComponentModel.DefaultValueAttribute("false")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant)]
    public bool EepWriteCycleReduction
    {
      get
      {
        // Reads the write-cycle-reduction switch from its parameter, which is false right after
        // construction.
        return this._EepWriteCycleReduction.GetValue();
      }
      set
      {
        // Writes through to the parameter with no extra logic in this class.
        this._EepWriteCycleReduction.SetValue(value);
      }
    }
    
    /// <summary>
    /// Builds all five parameters with this container as owner, naming each one exactly as its
    /// public property so the names match the entries in propertyInformation. It must run before
    /// any property is used, which is why both constructors call it.
    /// </summary>
    private void _init()
    {
      // Created first and then set, so the parameter exists before SetValue is called on it.
      this._EepDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepDevErrorDetect");
      // Seeding false matches the DefaultValue "false" attribute on EepDevErrorDetect.
      this._EepDevErrorDetect.SetValue(false);
      // No SetValue follows this line, which fits the empty DefaultValue attribute on
      // EepDriverIndex.
      this._EepDriverIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepDriverIndex");
      this._EepUseInterrupts = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepUseInterrupts");
      // Seeding false matches the property's DefaultValue attribute.
      this._EepUseInterrupts.SetValue(false);
      this._EepVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepVersionInfoApi");
      // Seeding false matches the property's DefaultValue attribute.
      this._EepVersionInfoApi.SetValue(false);
      this._EepWriteCycleReduction = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EepWriteCycleReduction");
      // Seeding false matches the property's DefaultValue attribute; this is the last of the four
      // boolean switches.
      this._EepWriteCycleReduction.SetValue(false);
    }
    
    /// <summary>
    /// Returns the same static array for every instance, so nothing is built per call and no
    /// instance state affects the result.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      // Holds five entries, one per property, in the same order as the properties are declared.
      return EepGeneral.propertyInformation;
    }
    
    /// <summary>
    /// Each entry pairs a property name with NotRelevant and a one-element array holding its
    /// definition path. These paths repeat the DefinitionRef attribute strings, so renaming a
    /// property or a path means editing both places; for example, EepDriverIndex maps to
    /// /torneTec_Sim/Eep/EepGeneral/EepDriverIndex.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDriverIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepUseInterrupts", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepWriteCycleReduction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NotRelevant, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};
    
    /// <summary>
    /// Explicit interface member; it forwards to ContainerBase, so callers that hold an
    /// IModuleContainer reach the same naming logic as the container itself.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    
    /// <summary>
    /// Returns the base class result unchanged; this class adds no naming rules of its own.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    
    /// <summary>
    /// Read-only through this interface; the value comes from ContainerBase rather than from the
    /// class-level DefinitionRef attribute text.
    /// </summary>
    global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    
    /// <summary>
    /// Reads and writes go straight to ContainerBase.Description, so a value set here is the one
    /// the base class holds.
    /// </summary>
    global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
  }
}
