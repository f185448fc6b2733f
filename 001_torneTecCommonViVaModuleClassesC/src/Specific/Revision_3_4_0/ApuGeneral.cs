using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ApuGeneral")]
    [DescriptionAttribute("General Angular processing unit module configuration parameters.")]
    [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
    [ShortNameAttribute("ApuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD_CONTAINER)]
    public class ApuGeneral : ContainerBase,
        Interfaces.Specific.Revision_3_4_0.IApuGeneral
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

        public ApuGeneral()
        {
            _init();
        }

        public ApuGeneral(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion 
        
        #region parameter ApuDevErrorDetect

        Parameter<bool> _ApuDevErrorDetect;

        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [CategoryAttribute("ApuGeneral")]
        [DescriptionAttribute("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool ApuDevErrorDetect
        {
            get
            {
                return this._ApuDevErrorDetect.GetValue();
            }
            set
            {
                this._ApuDevErrorDetect.SetValue(value);
            }
        }

        #endregion

        void _init()
        {
            this._ApuDevErrorDetect = new Parameter<bool>(this, "ApuDevErrorDetect");
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("ApuDevErrorDetect", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
