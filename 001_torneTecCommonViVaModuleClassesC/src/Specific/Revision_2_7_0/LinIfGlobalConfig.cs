#pragma warning disable CS1591
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
            /// <summary>
            /// This container contains the global configuration parameter of the LinIf. 
            ///                         It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
            [System.ComponentModel.Category("LinIfGlobalConfig")]
            [System.ComponentModel.Description("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
            [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
            [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfGlobalConfig")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
            [System.ComponentModel.Browsable(false)]
            [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.undefined)]
            public class LinIfGlobalConfig : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfGlobalConfig
            {
                ///<summary> initializes the class </summary>
                public LinIfGlobalConfig()
                {
                    _init();
                }
                ///<summary> initializes the class </summary>
                public LinIfGlobalConfig(IContainerHome parent, string name) : base(parent, name)
                {
                    _init();
                }
                            /// <summary>
                            /// The delay between processing two frames is a multiple of the LIN Interface time-base in seconds.
                            /// </summary>
                            [System.ComponentModel.Category("LinIfGlobalConfig")]
                            [System.ComponentModel.Description("The delay between processing two frames is a multiple of the LIN Interface time-base in seconds.")]
                            [System.ComponentModel.DefaultValue("0")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase")]
                            [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
                            [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  double LinIfTimeBase
                            {
                                get { return _LinIfTimeBase.GetValue(); }
                                set { _LinIfTimeBase.SetValue(value); }
                            }
                            /// <summary>
                            /// Reference to the task triggering the LinIf_Mainfunction().
                            /// </summary>
                            [System.ComponentModel.Category("LinIfGlobalConfig")]
                            [System.ComponentModel.Description("Reference to the task triggering the LinIf_Mainfunction().")]
                            [System.ComponentModel.DefaultValue("")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef")]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference)]
                            [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
                            public  string LinIfMainFunctionTaskRef
                            {
                                get { return _LinIfMainFunctionTaskRef.GetValue(); }
                                set { _LinIfMainFunctionTaskRef.SetValue(value); }
                            }
                            [System.ComponentModel.Category("LinIfChannel")]
                            [System.ComponentModel.Description("")]
                            [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
                            [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfChannel")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.containerDefinition)]
                            [System.ComponentModel.Browsable(false)]
                            public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfChannel> LinIfChannel
                            {
                                get { return _LinIfChannel; }
                            }

            private torneTec.CmnEcuConfigBaseServices.Parameter<double> _LinIfTimeBase;
            private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfMainFunctionTaskRef;
            private torneTec.CmnEcuConfigBaseServices.Containers<LinIfChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfChannel> _LinIfChannel;

            ///<summary> initialize containers and references </summary>
            private void _init()
            {
                           _LinIfTimeBase = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "LinIfTimeBase");
                _LinIfTimeBase.SetValue(0);
                            _LinIfMainFunctionTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfMainFunctionTaskRef");
                            _LinIfChannel = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfChannel>(this, false);
            }

            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                            return propertyInformation;
            }

            private static ContainerPropertyInformation[] propertyInformation = 
            {

            //DefinitionReferences.Property: LinIfTimeBase / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfTimeBase", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase", 
                })
            ,

            //DefinitionReferences.Property: LinIfMainFunctionTaskRef / ConfigurationReference
            new ContainerPropertyInformation(
                "LinIfMainFunctionTaskRef", 
                EnumPropertyType.reference, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef", 
                })
            ,

            //DefinitionReferences.Property: LinIfChannel / ContainerDefinition
            new ContainerPropertyInformation(
                "LinIfChannel", 
                EnumPropertyType.containerDefinition, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel", 
                })
            
            };

            void IModuleContainer.SetName(string name) { base.SetName(name); }
            bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
            string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
            string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        }
}
