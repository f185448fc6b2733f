/*
 * Models a container that holds a single string reference, declared with multiplicity 1 to 1,
 * whose DestinationRefAttribute points at the IcuChannel definition path. Both constructors call
 * _init, which creates the parameter object that the ApuIcuChannelRef property reads and writes,
 * so the property is backed from construction on. ApuAction holds instances of this class through
 * its ApuIcuChannel collection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    #pragma warning disable 1591

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuIcuChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class ApuIcuChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, IApuIcuChannel
    {
        /// <summary>
        /// Holds the reference value. The property keeps no copy of its own, so every get and set
        /// goes through this parameter object.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ApuIcuChannelRef;
    
        public ApuIcuChannel()
            : base()
        {
            _init();
        }
    
        public ApuIcuChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            // _init runs after the base constructor, so the parameter is created only once the
            // parent and name have been handed to the base.
            _init();
        }
    
    
        /// <summary>
        /// Reference to the Channel that will be informed by that Apu action.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the Channel that will be informed by that Apu action.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.KeywordReference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuIcuChannelRef
        {
            get
            {
                // The getter supplies no default of its own. _init writes no value, so whatever is
                // returned before the first set comes from the parameter object.
                return _ApuIcuChannelRef.GetValue();
            }
            set
            {
                // Passes the string on unchanged. This setter does not check that it names a
                // channel under the destination path.
                _ApuIcuChannelRef.SetValue(value);
            }
        }
    
        private void _init()
        {
            // The name argument is the same text as the property name and the first entry of
            // propertyInformation, so all three must change together.
            _ApuIcuChannelRef= new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ApuIcuChannelRef");
        }
    
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds a single entry. The array is static, shared by every instance, and returned as is
        /// by GetPropertyInformation.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new  ContainerPropertyInformation[] { 
                new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef" } )};
        /// <summary>
        /// These explicit IModuleContainer members forward unchanged to the base class, so the
        /// interface view and the base view of name and description stay the same.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }

    #pragma warning restore 1591
}
