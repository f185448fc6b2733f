/*
 * Represents the Pwm channel configuration set as a container holding a list of PwmChannel
 * sub-containers. Both constructors go through _init, so the list exists however the object is
 * built. The PwmChannel property hands that list out, typed by the IPwmChannel interface. The
 * explicit IModuleContainer members forward naming, definition reference and description to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using global::torneTec.CmnEcuConfigBaseServices;


	using System.Collections.Generic;
	using System.ComponentModel;


	/// <summary>
	/// This container contains the configuration parameters and subcontainers
	/// of the AUTOSAR Pwm module.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category(@"PwmChannelConfigSet")]
	[global::System.ComponentModel.Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortName(@"PwmChannelConfigSet")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Normal)]
	public class PwmChannelConfigSet : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmChannelConfigSet, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
    #region PwmChannelConfigSet


		/// <summary>
		/// Pairs the concrete PwmChannel class with the IPwmChannel interface that callers see.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmChannel, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmChannel> _PwmChannel;


		#region Constructors
		/// <summary>
		/// Leaves parent and name to ContainerBase; without the _init call PwmChannel would return
		/// null.
		/// </summary>
		public PwmChannelConfigSet() : base()
		{
			_init();
		}
		/// <summary>
		/// ContainerBase attaches the set to its parent under the given name before _init builds
		/// the channel list.
		/// </summary>
		public PwmChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

    /// <summary>
    /// Configuration of an individual PWM channel.
    /// </summary>
    [global::System.ComponentModel.Category(@"PwmChannel")]
    [global::System.ComponentModel.Description(@"Configuration of an individual PWM channel.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName(@"PwmChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmChannel> PwmChannel
    {
        // Returns the field itself, so every caller works on the one collection this set owns. The
        // attributes allow at least one channel and state no upper limit.
        get { return _PwmChannel; }
    }

    private void _init()
    {

      // This set is handed to the collection, which ties the channel list to this container.
      _PwmChannel = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmChannel, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmChannel>(this, false);
    }
    #endregion

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      // Returns the shared static array, so every instance reports the same single entry.
      return propertyInformation;
    }

    /// <summary>
    /// Its name and path repeat the attributes on the PwmChannel property.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("PwmChannel", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel" }),
    };

    /// <summary>
    /// These explicit members are reachable only through an IModuleContainer reference. Each
    /// forwards to the ContainerBase member of the same name, so both routes behave alike.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      // Passes ContainerBase's answer back unchanged, with no checks of its own.
      return base.CheckSetName(name);
    }

    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }

    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      // Writes straight to ContainerBase, so a description set through the interface is the one
      // the class exposes.
      set { base.Description = value; }
    }
  }
}
