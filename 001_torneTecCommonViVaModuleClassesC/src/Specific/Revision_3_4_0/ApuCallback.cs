using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ApuCallback")]
    [DescriptionAttribute("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
    [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
    [ShortNameAttribute("ApuCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.STANDARD_CONTAINER)]
    public class ApuCallback : ContainerBase,
        Interfaces.Specific.Revision_3_4_0.IApuCallback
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

        public ApuCallback()
        {
            _init();
        }

        public ApuCallback(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion 
        
        #region parameter ApuCallbackFcnName

        Parameter<string> _ApuCallbackFcnName;

        /// <summary>
        /// Name of the function that is called when the Apu triggers an event.
        /// </summary>
        [CategoryAttribute("ApuCallback")]
        [DescriptionAttribute("Name of the function that is called when the Apu triggers an event.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string ApuCallbackFcnName
        {
            get
            {
                return this._ApuCallbackFcnName.GetValue();
            }
            set
            {
                this._ApuCallbackFcnName.SetValue(value);
            }
        }

        #endregion

        void _init()
        {
            this._ApuCallbackFcnName = new Parameter<string>(this, "ApuCallbackFcnName");
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("ApuCallbackFcnName", EnumPropertyType.Parameter, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
