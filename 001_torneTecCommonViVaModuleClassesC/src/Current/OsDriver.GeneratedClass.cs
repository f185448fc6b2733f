using System.Collections.Generic;
using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This Container contains the information who will drive the counter.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsDriver")]
    [Description("This Container contains the information who will drive the counter.")]
    [UUID("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
    [ShortName("OsDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class OsDriver : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsDriver
    {
        #region Internal storage

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsGptChannelRef;

        #endregion
        #region Constructors

        public OsDriver()
        {
            _init();
        }

        public OsDriver(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion
        #region public defined Properties

        
        /// <summary>
        /// Reference to the GPT channel.
        /// </summary>
        [Category("OsDriver")]
        [Description("Reference to the GPT channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
        [ParameterType(EnumParameterType.ECUCSYMBOLICNAMEREFERENCEDEF)]
        [PropertyType(EnumPropertyType.ElementList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsGptChannelRef
        {
            get
            {
                return _OsGptChannelRef.GetValue();
            }
            set
            {
                _OsGptChannelRef.SetValue(value);
            }
        }

        #endregion
        #region Initiallization

        private void _init()
        {
            _OsGptChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsGptChannelRef");
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion
        #region ContainerProperties

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsGptChannelRef",EnumPropertyType.ElementList,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef"})
            };

        #endregion

       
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
