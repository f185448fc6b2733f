using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// This container contains the global configuration parameter of the Lin driver.
    /// </summary>
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinGlobalConfig")]
    [Description("This container contains the global configuration parameter of the Lin driver.")]
    [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
    [ShortName("LinGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MIDDLE)]
    public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
    {
        
        Containers<LinChannel, ILinChannel> _LinChannel;

        public LinGlobalConfig() :
            base()
        {
            _init();
        }
        
        public LinGlobalConfig(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        
        #region "Container Members"
        #region "Container LinChannel"
        /// <summary>
        /// This container contains the configuration (parameters) of the LIN Controller(s).
        /// </summary>
                
        [Category("LinChannel")]
        [Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
        [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
        [ShortName("LinChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ILinChannel> LinChannel
        {
            get
            {
                return _LinChannel;
            }
        }
        #endregion
        #endregion
        void _init()
        {
            _LinChannel = new Containers<LinChannel, ILinChannel>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinChannel", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"})};

        /// <summary>
        /// Returns the property information of the container.
        /// </summary>
        /// <returns>An enumeration of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }
        #region explicit interface implementations for ILinGlobalConfig

        
        #region explicit interface implementations for IModuleContainer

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
                get { return base.DefinitionReference; }
            }

        string IModuleContainer.Description
            {
                get { return base.Description; }
                set { base.Description = value; }
            }
        #endregion

        #endregion

    }
    }
