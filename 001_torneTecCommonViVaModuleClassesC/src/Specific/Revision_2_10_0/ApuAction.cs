/*
 * Models a container of kind Choices with two possible children, ApuIcuChannel and ApuCallback,
 * each declared with multiplicity 0 to 1, plus an EnumApuAction selection value. Both constructors
 * call _init, which creates the two child collections with this instance as their owner before any
 * caller can read them. The selection lives in two places: the _EnumApuAction field behind
 * ChoiceApuAction, and the base-class choice state read by GetChoices and written through
 * CreateChoicesContainer and DeleteChoicesContainer. Only the NullableChoiceApuAction setter
 * writes both.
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
    [global::System.ComponentModel.CategoryAttribute("ApuAction")]
    [global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuAction")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choices)]
    [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceApuAction")]
    public class ApuAction : torneTec.CmnEcuConfigBaseServices.ContainerBase, IApuAction
    {
        /// <summary>
        /// Backing value for ChoiceApuAction. The NullableChoiceApuAction setter also writes it
        /// when given a value, but a null there leaves it as it was, so it can still hold a
        /// selection after DeleteChoicesContainer has been called.
        /// </summary>
        private EnumApuAction _EnumApuAction;
        /// <summary>
        /// Child collections for the two alternatives. They are assigned only in _init, so the
        /// objects returned by the ApuIcuChannel and ApuCallback properties stay the same for the
        /// life of this instance.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuCallback, IApuCallback> _ApuCallback;
    
        public ApuAction()
            : base()
        {
            // The base constructor has already run at this point, so both collection fields stay
            // null until this call creates them.
            _init();
        }
    
        public ApuAction(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
    
    
        /// <summary>
        /// Gives direct access to the stored field. The setter overwrites _EnumApuAction without
        /// calling CreateChoicesContainer, so setting this property alone makes no call into the
        /// base choice methods.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnumeration)]
        public EnumApuAction ChoiceApuAction
        {
            get
            {
                return _EnumApuAction;
            }
            set
            {
                _EnumApuAction=value;
            }
        }
    
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public EnumApuAction? NullableChoiceApuAction
        {
            get
            {
                // Reads the selection through GetChoices, not from _EnumApuAction. Apart from the
                // setter below, nothing in this class ties the two together.
                EnumApuAction? choice = GetChoices<EnumApuAction>();
                return choice;
            }
            set
            {
                // Given a value, the setter writes the field first and then passes the enum
                // member's name, produced by ToString, to CreateChoicesContainer. A null takes the
                // other branch.
                if (value.HasValue)
                {
                    _EnumApuAction = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    // Clearing goes through the base class only. _EnumApuAction is left unchanged,
                    // so ChoiceApuAction still returns the last value written to the field.
                    DeleteChoicesContainer();
                }
            }
        }
    
        /// <summary>
        /// This container specifies the Icu Channel which handle the Apu Actions.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuIcuChannel")]
        [global::System.ComponentModel.DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuIcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IApuIcuChannel> ApuIcuChannel
        {
            get
            {
                return _ApuIcuChannel;
            }
        }
    
        /// <summary>
        /// This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) 
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuCallback")]
        [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuCallback")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IApuCallback> ApuCallback
        {
            get
            {
                return _ApuCallback;
            }
        }
    
        /// <summary>
        /// Creates both child collections with this instance as owner. It is the only place these
        /// fields are assigned, and both constructors call it.
        /// </summary>
        private void _init()
        {
            _ApuIcuChannel= new torneTec.CmnEcuConfigBaseServices.Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
            _ApuCallback= new torneTec.CmnEcuConfigBaseServices.Containers<ApuCallback, IApuCallback>(this, false);
        }
    
        /// <summary>
        /// Returns the same static array on every call. Every ApuAction instance shares it, so
        /// writing into the array changes it for all of them.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds one entry per child container. Each path matches the DefinitionRefAttribute on the
        /// property of the same name, so renaming a property or a path means updating both places.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new  ContainerPropertyInformation[] { 
                new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel" } ), 
                new ContainerPropertyInformation("ApuCallback", EnumPropertyType.Choice, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" } )};
        /// <summary>
        /// These explicit IModuleContainer members are reachable only through an IModuleContainer
        /// reference and pass straight through to the base-class members of the same name.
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
