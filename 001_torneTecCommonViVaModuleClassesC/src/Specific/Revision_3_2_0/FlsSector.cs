using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// torneTec.CmnEcuConfigBaseServices code generator version used to generate this file.
    /// Do not modify
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [ShortName("FlsSector")]
    [Category("FlsSector")]
    [Description("Configuration description of a flashable sector")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class FlsSector : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsSector, IModuleContainer
    {
        /// <summary>
        /// Default CTOR.
        /// </summary>
        public FlsSector()
        {
            this._init();
        }

        /// <summary>
        /// CTOR if parent is given.
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <param name="name">name</param>
        public FlsSector(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsNumberOfSectors;

        /// <summary>Number of continuous sectors with identical values for FlsSectorSize and <br />Range: 0 - 65535</summary>
        /// <value>Number of continuous sectors with identical values for FlsSectorSize and <br />Range: 0 - 65535</value>
        [Category("FlsSector")]
        [Description(@"Number of continuous sectors with identical values for FlsSectorSize and")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
        [MinValue("0")]
        [MaxValue("65535")]
		[SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.INTEGER)]
        public long FlsNumberOfSectors
        {
            get {
                return _FlsNumberOfSectors.GetValue();
            }
            set
            {
                  _FlsNumberOfSectors.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsPageSize;

        /// <summary>Size of one page of this sector.<br />Range: 0 - 4294967295</summary>
        /// <value>Size of one page of this sector.<br />Range: 0 - 4294967295</value>
        [Category("FlsSector")]
        [Description("Size of one page of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
		[SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.INTEGER)]
        public long FlsPageSize
        {
            get {
                return _FlsPageSize.GetValue();
            }
            set
            {
                  _FlsPageSize.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorSize;

        /// <summary>Size of this sector.<br />Range: 0 - 4294967295</summary>
        /// <value>Size of this sector.<br />Range: 0 - 4294967295</value>
        [Category("FlsSector")]
        [Description("Size of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
		[SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.INTEGER)]
        public long FlsSectorSize
        {
            get {
                return _FlsSectorSize.GetValue();
            }
            set
            {
                  _FlsSectorSize.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorStartaddress;

        /// <summary>Start address of this sector.<br />Range: 0 - 4294967295</summary>
        /// <value>Start address of this sector.<br />Range: 0 - 4294967295</value>
        [Category("FlsSector")]
        [Description("Start address of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
		[SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.INTEGER)]
        public long FlsSectorStartaddress
        {
            get {
                return _FlsSectorStartaddress.GetValue();
            }
            set
            {
                  _FlsSectorStartaddress.SetValue(value);
            }
        }

        private void _init()
        {
            this._FlsNumberOfSectors = new torneTec.CmnEcuConfigBaseServices.Parameter<long>((IContainerHome)this, "FlsNumberOfSectors");
            this._FlsPageSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>((IContainerHome)this, "FlsPageSize");
            this._FlsSectorSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>((IContainerHome)this, "FlsSectorSize");
            this._FlsSectorStartaddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>((IContainerHome)this, "FlsSectorStartaddress");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return FlsSector.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.INTEGER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors" }),
                new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.INTEGER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize" }),
                new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.INTEGER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize" }),
                new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.INTEGER, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress" }),
            };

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
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
