using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
        /// <summary>
        /// Class ParameterContainerBase : Module "Apu" / Container "ApuGeneral"
        /// </summary>
        [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("ApuGeneral")]
        [Description("General Angular processing unit module configuration parameters.")]
        [global::System.ComponentModel.Browsable(false)]
        [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
        [ShortNameAttribute("ApuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
        [ContainerTypeAttribute(EnumContainerType.Block)]
        public class ApuGeneral : ContainerBase, IApuGeneral
        {
            private Parameter<bool> _ApuDevErrorDetect;

            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuGeneral"/> class. 
            /// </summary>
            public ApuGeneral()
            {
                _init();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuGeneral"/> class.  
            /// </summary>
            public ApuGeneral(IContainerHome parent, String name)
                : base(parent, name)
            {
                _init();
            }
            #endregion

            #region "Properties"

            [Category("ApuGeneral")]
            [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
            [DefaultValueAttribute("")]
            [OriginAttribute(@"AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
            [SymbolicNameValueAttribute(false)]
            [ParameterTypeAttribute(EnumParameterType.Boolean)]
            [PropertyType(EnumPropertyType.Value)]
            public bool ApuDevErrorDetect
            {
                get
                {
                    return _ApuDevErrorDetect.GetValue();
                }
                set
                {
                    _ApuDevErrorDetect.SetValue(value);
                }
            }

            #endregion

            #region "Private and Protected Methods"

            private void _init()
            {
                _ApuDevErrorDetect = new Parameter<bool>(this, "ApuDevErrorDetect");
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
                new ContainerPropertyInformation("ApuDevErrorDetect", EnumPropertyType.Value,
                    new string[] {
                        "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect"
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
