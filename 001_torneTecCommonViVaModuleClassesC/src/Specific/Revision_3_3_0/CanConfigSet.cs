using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  ///<summary>
  /// <h3>CanConfigSet</h3>
  /// <b>Category:</b> CanConfigSet<br/><br/>
  /// <b>Description:</b> This container contains the configuration parameters and sub
  /// containers of the AUTOSAR Can module.<br/>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanConfigSet")]
  [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
  [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
  [ShortNameAttribute("CanConfigSet")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class CanConfigSet : ContainerBase, ICanConfigSet
  {
    private Containers<CanController, ICanController> _CanController;
    private Containers<CanHardwareObject, ICanHardwareObject> _CanHardwareObject;
    /// <summary>
    /// Creates an instance of an CanConfigSet
    /// </summary>
    public CanConfigSet()
    {
      _init();
    }
    /// <summary>
    /// Creates an instance of an CanConfigSet with its containerHome and name specified.
    /// </summary>
    /// <param name="parent">Specifies the parent of the container.</param>
    /// <param name="name">Specifies the name of the container.</param>
    public CanConfigSet(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    ///<summary>
    /// <h3>CanController</h3>
    /// <b>Category:</b> CanController<br/><br/>
    /// <b>Description:</b> This container contains the configuration parameters of the CAN
    /// controller(s).<br/><br/>
    /// <b>Multiplicity:</b> 1..*
    /// </summary>
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortNameAttribute("CanController")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ICanController> CanController
    {
      get
      {
        return _CanController;
      }
    }
    ///<summary>
    /// <h3>CanHardwareObject</h3>
    /// <b>Category:</b> CanHardwareObject<br/><br/>
    /// <b>Description:</b> This container contains the configuration (parameters) of CAN
    /// Hardware Objects.<br/><br/>
    /// <b>Multiplicity:</b> 1..*
    /// </summary>
    [Category("CanHardwareObject")]
    [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
    [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [ShortNameAttribute("CanHardwareObject")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ICanHardwareObject> CanHardwareObject
    {
      get
      {
        return _CanHardwareObject;
      }
    }
    private void _init()
    {
      _CanController = new Containers<CanController, ICanController>(this, false);
      _CanHardwareObject = new Containers<CanHardwareObject, ICanHardwareObject>(this, false);
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = {
                                                                          new ContainerPropertyInformation(
                                                                            "CanController", EnumPropertyType.Container, new[]
                                                                            {
                                                                              "/torneTec_Sim/Can/CanConfigSet/CanController"
                                                                            }),
                                                                          new ContainerPropertyInformation(
                                                                            "CanHardwareObject", EnumPropertyType.Container, new[]
                                                                            {
                                                                              "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"
                                                                            })
                                                                        };
    // Explicit interface implementation
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    // Explicit interface implementation
    Boolean IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    // Explicit interface implementation
    String IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    // Explicit interface implementation
    String IModuleContainer.Description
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
