using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
        /// <summary>
        /// Class ParameterContainerBase : Module "Apu" / Container "ApuConfigSet" / Container "ApuScheduleTable" / Container "ApuAction"
        /// </summary>
        [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("ApuCallback")]
        [Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
        [global::System.ComponentModel.Browsable(false)]
        [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
        [ShortNameAttribute("ApuCallback")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        [ContainerTypeAttribute(EnumContainerType.Block)]
        public class ApuCallback : ContainerBase, IApuCallback
        {
            private Parameter<string> _ApuCallbackFcnName;

            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuCallback"/> class. 
            /// </summary>
            public ApuCallback()
            {
                _init();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuCallback"/> class.  
            /// </summary>
            public ApuCallback(IContainerHome parent, String name)
                : base(parent, name)
            {
                _init();
            }
            #endregion

            #region "Properties"

            [Category("ApuCallback")]
            [Description("Name of the function that is called when the Apu triggers an event.")]
            [DefaultValueAttribute("")]
            [OriginAttribute(@"AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
            [SymbolicNameValueAttribute(false)]
            [ParameterTypeAttribute(EnumParameterType.String)]
            [PropertyType(EnumPropertyType.Value)]
            public string ApuCallbackFcnName
            {
                get
                {
                    return _ApuCallbackFcnName.GetValue();
                }
                set
                {
                    _ApuCallbackFcnName.SetValue(value);
                }
            }

            #endregion

            #region "Private and Protected Methods"

            private void _init()
            {
                _ApuCallbackFcnName = new Parameter<string>(this, "ApuCallbackFcnName");
            }

            #endregion

            #region IContainerBase

            /// <summary>
            /// This method returns property informations for this container for all contained child containers including this container itself
            /// for all required properties (with value reference) and referenced properties (with destination reference).
            /// Property information consist of the property name, the property type and the XPath of the referenced or reference property.
            /// torneTec internal purpose only.
            /// </summary>
            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }

            private static ContainerPropertyInformation[] propertyInformation =
            {
                new ContainerPropertyInformation("ApuCallbackFcnName", EnumPropertyType.Value,
                    new string[] {
                        "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName"
                    }
                )
            };

            #endregion

            #region IModuleContainer Members

            void IModuleContainer.SetName(String name)
            {
                base.SetName(name);
            }

            bool IModuleContainer.CheckSetName(String name)
            {
                return base.CheckSetName(name);
            }

            string IModuleContainer.DefinitionReference
            {
                get
                {
                    return base.DefinitionReference;
                }
            }

            string IModuleContainer.Description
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
