using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>This container contains the configuration (parameters) in case the measurement mode is
    /// IcuSignalEdgeDetection</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuSignalEdgeDetection")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
    [UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
    [ShortName("IcuSignalEdgeDetection")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
    {
        private Parameter<string> _IcuSignalNotification;

        /// <summary>Constructor for IcuSignalEdgeDetection object.</summary>
        public IcuSignalEdgeDetection()
        {
           _init();
        }

        /// <summary>Contructor for the IcuSignalEdgeDetection object used by the framework.</summary>
        /// <param name="parent">Container parent object.</param>
        /// <param name="name">Container name.</param>
        public IcuSignalEdgeDetection(IContainerHome parent, string name) : 
            base(parent, name)
        {
           _init();
        }

        /// <summary>Notification function for signal notification.</summary>
        [Category("IcuSignalEdgeDetection")]
        [Description(@"Notification function for signal notification.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string IcuSignalNotification
        {
            get
            {
                return this._IcuSignalNotification.GetValue();
            }
            set
            {
                this._IcuSignalNotification.SetValue(value);
            }
        }
        private void _init()
        {
           this._IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
        }
        
        /// <summary>Returns an enumerable list of the property information of the container.</summary>
        /// <returns>Enumerable list of ContainerPropertyInformation objects.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
            new ContainerPropertyInformation[] 
            {
                new ContainerPropertyInformation("IcuSignalNotification", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification"})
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
    }
}
#pragma warning restore CS0419, CS1573, CS1591
