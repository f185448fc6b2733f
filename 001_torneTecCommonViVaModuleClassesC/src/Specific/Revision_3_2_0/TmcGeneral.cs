/*
 * Holds the general target settings: core count, memory size in MB and tick duration. Each is a
 * Parameter owned by this container and reached through a typed property. Both constructors call
 * _init, which creates the three parameters and gives each the starting value its DefaultValue
 * attribute states. A static table lists the three values with their definition paths for
 * GetPropertyInformation. The explicit IModuleContainer members forward to the inherited naming
 * and description members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region Using directives.
    using torneTec.CmnEcuConfigBaseServices;
    using ifc = torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Container ITmcGeneral
    /// Specifies the general hardware settings.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.ShortName("TmcGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("TmcGeneral")]
    [System.ComponentModel.Description("Specifies the general hardware settings.")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcGeneral : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcGeneral
    {

        /// <summary>
        /// Every parameter here gets a start value, so a new container already reads 1 core, 1024
        /// MB and a tick duration of 0.01 without any set.
        /// </summary>
        private void _init()
        {
            _TmcCoreCount = new Parameter<long>(this, "TmcCoreCount");
            // Matches DefaultValue("1") and also equals the MinValue("1") floor, so the default is
            // the smallest core count the attributes allow.
            _TmcCoreCount.SetValue(1L);
            _TmcMemorySize = new Parameter<long>(this, "TmcMemorySize");
            // 1024 is the declared default in MB; against MinValue("64") it is sixteen times the
            // floor.
            _TmcMemorySize.SetValue(1024L);
            _TmcTickDuration = new Parameter<double>(this, "TmcTickDuration");
            // 0.01 agrees with DefaultValue("0.01") and sits well above MinValue("0.000001"); as a
            // double it is stored as the nearest binary value, not exactly 0.01.
            _TmcTickDuration.SetValue(0.01);
        }

        /// <summary>
        /// _init must run in this form too, or every getter would dereference a null parameter
        /// field.
        /// </summary>
        public TmcGeneral()
        {
            _init();
        }

        /// <summary>
        /// base(parent, name) finishes before _init, so the parameters are attached to a container
        /// the base has already constructed with its parent and name.
        /// </summary>
        public TmcGeneral(ifc.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Assigned only in _init. The properties below read and write through these fields and
        /// keep no value of their own.
        /// </summary>
        private Parameter<long> _TmcCoreCount;
        private Parameter<long> _TmcMemorySize;
        private Parameter<double> _TmcTickDuration;

        /// <summary>
        /// One static array serves all instances. Its entries follow the property order and reuse
        /// each property's DefinitionRef path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount" }),
            new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize" }),
            new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Hands out the shared array itself on each call.
            return propertyInformation;
        }

        /// <summary>
        /// Specifies the number of CPU cores available.
        /// </summary>
        [System.ComponentModel.DefaultValue("1")]
        [ParameterType(EnumParameterType.Integer)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("1")]
        [PropertyType(EnumPropertyType.Value)]
        [SymbolicNameValue(false)]
        [Origin("DSPACESIM_ECUC")]
        [System.ComponentModel.Category("TmcGeneral")]
        [System.ComponentModel.Description("Specifies the number of CPU cores available.")]
        public long TmcCoreCount
        {
            get
            {
                return _TmcCoreCount.GetValue();
            }
            set
            {
                // The setter does not compare against MinValue("1"); it passes the value straight
                // to the parameter, and no range check is made in this class.
                _TmcCoreCount.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the size of the memory available. Unit: MB
        /// </summary>
        [System.ComponentModel.DefaultValue("1024")]
        [ParameterType(EnumParameterType.Integer)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("64")]
        [PropertyType(EnumPropertyType.Value)]
        [SymbolicNameValue(false)]
        [Origin("DSPACESIM_ECUC")]
        [System.ComponentModel.Category("TmcGeneral")]
        [System.ComponentModel.Description("Specifies the size of the memory available. Unit: MB")]
        public long TmcMemorySize
        {
            get
            {
                return _TmcMemorySize.GetValue();
            }
            set
            {
                // The value is taken in MB per the description, so 2 GB is written as 2048. No
                // MinValue("64") check is made here.
                _TmcMemorySize.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the tick duration for the target machine, i.e. a periodic step size for the model.
        /// </summary>
        [System.ComponentModel.DefaultValue("0.01")]
        [ParameterType(EnumParameterType.Float)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0.000001")]
        [PropertyType(EnumPropertyType.Value)]
        [SymbolicNameValue(false)]
        [Origin("DSPACESIM_ECUC")]
        [System.ComponentModel.Category("TmcGeneral")]
        [System.ComponentModel.Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
        public double TmcTickDuration
        {
            get
            {
                return _TmcTickDuration.GetValue();
            }
            set
            {
                // This is the same pass-through as the other setters; values below
                // MinValue("0.000001") are not rejected by this property.
                _TmcTickDuration.SetValue(value);
            }
        }

        void ifc.IModuleContainer.SetName(string name)
        {
            // this.SetName binds to the inherited member, not this explicit implementation, so the
            // interface call forwards without recursing.
            this.SetName(name);
        }

        bool ifc.IModuleContainer.CheckSetName(string name)
        {
            // Returns the inherited name check unchanged to callers holding only the interface.
            return this.CheckSetName(name);
        }

        string ifc.IModuleContainer.DefinitionReference
        {
            get
            {
                // Read-only through the interface and taken from the inherited member.
                return this.DefinitionReference;
            }
        }

        string ifc.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                // Assigns the same Description the class exposes, keeping both views in step.
                this.Description = value;
            }
        }
    }
}
