using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ApuEnableSignal")]
    [DescriptionAttribute("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
    [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
    [ShortNameAttribute("ApuEnableSignal")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD_CONTAINER)]
    public class ApuEnableSignal : ContainerBase,
        Interfaces.Specific.Revision_3_4_0.IApuEnableSignal
    {
        #region implementation IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }

        #endregion

        #region constructors 

        public ApuEnableSignal()
        {
            _init();
        }

        public ApuEnableSignal(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion 
        
        #region parameter ApuEnableSignalId

        Parameter<System.Int64> _ApuEnableSignalId;

        /// <summary>
        /// Identifier for the rotational event schedule table. 
        /// </summary>
        [CategoryAttribute("ApuEnableSignal")]
        [DescriptionAttribute("Identifier for the rotational event schedule table. ")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        public System.Int64 ApuEnableSignalId
        {
            get
            {
                return this._ApuEnableSignalId.GetValue();
            }
            set
            {
                this._ApuEnableSignalId.SetValue(value);
            }
        }

        #endregion
        #region parameter ApuEnableSignalDapSignalRef

        Parameter<string> _ApuEnableSignalDapSignalRef;

        /// <summary>
        /// Reference to the DAP signal
        /// </summary>
        [CategoryAttribute("ApuEnableSignal")]
        [DescriptionAttribute("Reference to the DAP signal")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
        [ParameterType(EnumParameterType.MODULEREF)]
        [PropertyType(EnumPropertyType.ModuleReference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuEnableSignalDapSignalRef
        {
            get
            {
                return this._ApuEnableSignalDapSignalRef.GetValue();
            }
            set
            {
                this._ApuEnableSignalDapSignalRef.SetValue(value);
            }
        }

        #endregion

        void _init()
        {
            this._ApuEnableSignalId = new Parameter<System.Int64>(this, "ApuEnableSignalId");
            this._ApuEnableSignalId.SetValue((System.Int64)0);
            this._ApuEnableSignalDapSignalRef = new Parameter<string>(this, "ApuEnableSignalDapSignalRef");
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("ApuEnableSignalId", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId" }),
                new ContainerPropertyInformation("ApuEnableSignalDapSignalRef", EnumPropertyType.ModuleReference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
