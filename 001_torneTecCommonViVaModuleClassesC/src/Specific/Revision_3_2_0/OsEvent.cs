namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsEvent")]
    [Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
    [ContainerType(EnumContainerType.Aggregated)]
    [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
    [ShortNameAttribute("OsEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
    public class OsEvent : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsEvent
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>> _OsEventMask;

        public OsEvent()
        {
            this._init();
        }

        public OsEvent(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("OsEvent")]
        [Description(@"If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent/OsEventMask")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Int)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public Nullable<long> OsEventMask
        {
            get
            {
                return this._OsEventMask.GetValue();
            }
            set
            {
                this._OsEventMask.SetValue(value);
            }
        }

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
                base.Description = value;
            }
        }

        private void _init()
        {
            this._OsEventMask = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "OsEventMask");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsEventMask", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                                "/torneTec_Sim/Os/OsEvent/OsEventMask"})};
    }
}
