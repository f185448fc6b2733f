namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;

    using System;

    using System.CodeDom.Compiler;

    using System.Collections.Generic;

    using System.ComponentModel;




    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ShuGeneral")]
    
    [Description("")]
    [UUIDAttribute("")]
    [ShortNameAttribute("ShuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.PARAM_CONF)]
    public class ShuGeneral : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IShuGeneral
    {
        private CmnEcuConfigBaseServices.Parameter<System.Boolean> _ShuDevErrorDetect;

        /// <summary>
        /// Initializes a new instance of the ShuGeneral class.
        /// </summary>
        public ShuGeneral()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the ShuGeneral class.
        /// </summary>
        /// <param name="parent">Parent ContainerBase Object</param>
        /// <param name="name">Name of the instance of the ShuGeneral class.</param>
        public ShuGeneral(CmnEcuConfigBaseServices.IContainerHome parent, String name) :
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [Category("ShuGeneral")]
        
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public System.Boolean ShuDevErrorDetect
        {
            get
            {
                return _ShuDevErrorDetect.GetValue();
            }
            set
            {
                _ShuDevErrorDetect.SetValue(value);
            }
        }

        private void _init()
        {
            this._ShuDevErrorDetect = new CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "ShuDevErrorDetect");
        }

        public override IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
        new CmnEcuConfigBaseServices.ContainerPropertyInformation("ShuDevErrorDetect"
            , CmnEcuConfigBaseServices.EnumPropertyType.Property
            , new string[] { "/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect" } )
    };

        #region IModuleContainer Members

        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        #endregion
    }
}
