using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
        /// <summary>
        /// Class ParameterContainerBase : Module "Apu" / Container "ApuConfigSet" / Container "ApuEnableSignal"
        /// </summary>
        [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("ApuEnableSignal")]
        [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
        [global::System.ComponentModel.Browsable(false)]
        [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [ShortNameAttribute("ApuEnableSignal")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [ContainerTypeAttribute(EnumContainerType.Block)]
        public class ApuEnableSignal : ContainerBase, IApuEnableSignal
        {
            private Parameter<long> _ApuEnableSignalId;

            private Parameter<string> _ApuEnableSignalDapSignalRef;

            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuEnableSignal"/> class. 
            /// </summary>
            public ApuEnableSignal()
            {
                _init();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ApuEnableSignal"/> class.  
            /// </summary>
            public ApuEnableSignal(IContainerHome parent, String name)
                : base(parent, name)
            {
                _init();
            }
            #endregion

            #region "Properties"

            [Category("ApuEnableSignal")]
            [Description("Identifier for the rotational event schedule table. ")]
            [DefaultValueAttribute("0")]
            [OriginAttribute(@"DSPACESIM_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
            [MinValueAttribute("0")]
            [MaxValueAttribute("65535")]
            [SymbolicNameValueAttribute(true)]
            [ParameterTypeAttribute(EnumParameterType.Numeric)]
            [PropertyType(EnumPropertyType.Value)]
            public long ApuEnableSignalId
            {
                get
                {
                    return _ApuEnableSignalId.GetValue();
                }
                set
                {
                    _ApuEnableSignalId.SetValue(value);
                }
            }
            [Category("ApuEnableSignal")]
            [Description("Reference to the DAP signal")]
            [DefaultValueAttribute("")]
            [OriginAttribute(@"AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("1")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.DestinationRef)]
            [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            public string ApuEnableSignalDapSignalRef
            {
                get
                {
                    return _ApuEnableSignalDapSignalRef.GetValue();
                }
                set
                {
                    _ApuEnableSignalDapSignalRef.SetValue(value);
                }
            }

            #endregion

            #region "Private and Protected Methods"

            private void _init()
            {
                _ApuEnableSignalId = new Parameter<long>(this, "ApuEnableSignalId");
                _ApuEnableSignalId.SetValue(0);
                _ApuEnableSignalDapSignalRef = new Parameter<string>(this, "ApuEnableSignalDapSignalRef");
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
                new ContainerPropertyInformation("ApuEnableSignalId", EnumPropertyType.Value,
                    new string[] {
                        "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId"
                    }
                )
                ,
                new ContainerPropertyInformation("ApuEnableSignalDapSignalRef", EnumPropertyType.DestinationRef,
                    new string[] {
                        "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef"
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
