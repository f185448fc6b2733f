#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
            [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
            [System.ComponentModel.Category("LinIfGeneral")]
            [System.ComponentModel.Description("")]
            [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
            [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfGeneral")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
            [System.ComponentModel.Browsable(false)]
            [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.undefined)]
            public class LinIfGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfGeneral
            {
                ///<summary> initializes the class </summary>
                public LinIfGeneral()
                {
                    _init();
                }
                ///<summary> initializes the class </summary>
                public LinIfGeneral(IContainerHome parent, string name) : base(parent, name)
                {
                    _init();
                }
                            [System.ComponentModel.Category("LinIfGeneral")]
                            [System.ComponentModel.Description("Switches the Development Error Detection and Notification ON or OFF.")]
                            [System.ComponentModel.DefaultValue("false")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  Boolean LinIfDevErrorDetect
                            {
                                get { return _LinIfDevErrorDetect.GetValue(); }
                                set { _LinIfDevErrorDetect.SetValue(value); }
                            }
                            [System.ComponentModel.Category("LinIfGeneral")]
                            [System.ComponentModel.Description("States if multiple drivers are included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
                            [System.ComponentModel.DefaultValue("false")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  Boolean LinIfMultipleDriversSupported
                            {
                                get { return _LinIfMultipleDriversSupported.GetValue(); }
                                set { _LinIfMultipleDriversSupported.SetValue(value); }
                            }
                            [System.ComponentModel.Category("LinIfGeneral")]
                            [System.ComponentModel.Description("States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
                            [System.ComponentModel.DefaultValue("false")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  Boolean LinIfNcOptionalRequestSupported
                            {
                                get { return _LinIfNcOptionalRequestSupported.GetValue(); }
                                set { _LinIfNcOptionalRequestSupported.SetValue(value); }
                            }
                            [System.ComponentModel.Category("LinIfGeneral")]
                            [System.ComponentModel.Description("States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
                            [System.ComponentModel.DefaultValue("false")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  Boolean LinIfTpSupported
                            {
                                get { return _LinIfTpSupported.GetValue(); }
                                set { _LinIfTpSupported.SetValue(value); }
                            }
                            [System.ComponentModel.Category("LinIfGeneral")]
                            [System.ComponentModel.Description("Switches the LinIf_GetVersionInfo function ON or OFF.")]
                            [System.ComponentModel.DefaultValue("false")]
                            [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
                            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
                            [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
                            [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
                            [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
                            [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.configuration)]
                            public  Boolean LinIfVersionInfoApi
                            {
                                get { return _LinIfVersionInfoApi.GetValue(); }
                                set { _LinIfVersionInfoApi.SetValue(value); }
                            }

            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfDevErrorDetect;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfMultipleDriversSupported;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfNcOptionalRequestSupported;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfTpSupported;
            private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfVersionInfoApi;

            ///<summary> initialize containers and references </summary>
            private void _init()
            {
                           _LinIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfDevErrorDetect");
                _LinIfDevErrorDetect.SetValue(false);
                            _LinIfMultipleDriversSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfMultipleDriversSupported");
                _LinIfMultipleDriversSupported.SetValue(false);
                            _LinIfNcOptionalRequestSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
                _LinIfNcOptionalRequestSupported.SetValue(false);
                            _LinIfTpSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfTpSupported");
                _LinIfTpSupported.SetValue(false);
                            _LinIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfVersionInfoApi");
                _LinIfVersionInfoApi.SetValue(false);
            }

            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                            return propertyInformation;
            }

            private static ContainerPropertyInformation[] propertyInformation = 
            {

            //DefinitionReferences.Property: LinIfDevErrorDetect / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfDevErrorDetect", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect", 
                })
            ,

            //DefinitionReferences.Property: LinIfMultipleDriversSupported / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfMultipleDriversSupported", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported", 
                })
            ,

            //DefinitionReferences.Property: LinIfNcOptionalRequestSupported / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfNcOptionalRequestSupported", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported", 
                })
            ,

            //DefinitionReferences.Property: LinIfTpSupported / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfTpSupported", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported", 
                })
            ,

            //DefinitionReferences.Property: LinIfVersionInfoApi / ConfigurationParameter
            new ContainerPropertyInformation(
                "LinIfVersionInfoApi", 
                EnumPropertyType.configuration, 
                new string[]{
                    @"/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi", 
                })
            
            };

            void IModuleContainer.SetName(string name) { base.SetName(name); }
            bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
            string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
            string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        }
}
