/*
 * Describes one power-state entry in PwmGeneral's child collection: a power state number and an
 * optional callback function name. Both values live in Parameter<T> objects that _init creates
 * from either constructor, with this entry as owner. GetPropertyInformation exposes a static
 * two-entry table of property names, kinds and definition paths, and the IModuleContainer members
 * forward to ContainerBase.
 */
using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute(@"PwmPowerStateConfig")]
    [System.ComponentModel.DescriptionAttribute(@"Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [UUIDAttribute("DSECUC:fb0e08f9-0dd0-4eca-af33-8db9c9b0e32c")]
    [ShortNameAttribute(@"PwmPowerStateConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.CDD)]
    public partial class PwmPowerStateConfig : ContainerBase, IPwmPowerStateConfig
    {
        ///Creates a new instance of PwmPowerStateConfig.
        public PwmPowerStateConfig() : base()
        {
            // Creates both parameters, so the accessors, which have no null check, never meet a
            // null field.
            _init();
        }

        ///Creates a new instance of PwmPowerStateConfig.
        ///The existing parent container
        ///The short name of this container
        public PwmPowerStateConfig(IContainerHome parent, string name) : base(parent, name)
        {
            // The parent and short name go to the base first; _init then runs against the already
            // named container.
            _init();
        }

        #region Parameter

        /// <summary>
        /// Backing store for PwmPowerState. _init creates it without a starting value, and the
        /// setter does not enforce the declared minimum of 0.
        /// </summary>
        private Parameter<long> _PwmPowerState;
        ///Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.
        [System.ComponentModel.CategoryAttribute(@"PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Each instance of this parameter describes a different power state supported by the PWM HW. It should be defined by the HW supplier and used by the PWMDriver to reference specific HW configurations which set the PWM HW module in the referenced power state.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long PwmPowerState
        {
            get {return _PwmPowerState.GetValue();}
            set {_PwmPowerState.SetValue(value);}
        }

        /// <summary>
        /// A string holding a function name (parameter type FUNCTION_NAME). Lower multiplicity 0
        /// makes it optional, and nothing in this class checks the name.
        /// </summary>
        private Parameter<string> _PwmPowerStateReadyCbkRef;
        ///Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.
        [System.ComponentModel.CategoryAttribute(@"PwmPowerStateConfig")]
        [System.ComponentModel.DescriptionAttribute(@"Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public string PwmPowerStateReadyCbkRef
        {
            get {return _PwmPowerStateReadyCbkRef.GetValue();}
            set {_PwmPowerStateReadyCbkRef.SetValue(value);}
        }

		#endregion
		/// <summary>
		/// Creates the two parameters with names that match the properties and the
		/// propertyInformation entries; keep all three in step when adding or renaming a parameter.
		/// </summary>
		void _init()
        {
            _PwmPowerState = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "PwmPowerState");
            _PwmPowerStateReadyCbkRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "PwmPowerStateReadyCbkRef");
        }

        /// <summary>
        /// Returns the shared static array, so all instances yield the same object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Two Value entries in declaration order, each path equal to the matching property's
        /// DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"PwmPowerState", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerState" } ),
            new ContainerPropertyInformation(@"PwmPowerStateReadyCbkRef", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Pwm/PwmGeneral/PwmPowerStateConfig/PwmPowerStateReadyCbkRef" } ),
		};
		#region explicit IModuleContainer implementations
		/// <summary>
		/// Forwards to ContainerBase, so callers that hold the object as IModuleContainer get the
		/// base naming behaviour.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Passes the base result through without adding any rule.
		/// </summary>
		bool IModuleContainer.CheckSetName (string name)
		{
			return base.CheckSetName (name);
		}

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Reads and writes the base description directly.
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion

	}
}
