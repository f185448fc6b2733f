using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary generator="class">
    /// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsEvent")]
    [Description(@"Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
    [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
    [ShortNameAttribute("OsEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class OsEvent : ContainerBase, IOsEvent
    {
        private Parameter<System.Nullable<System.Int64>> _OsEventMask;

        public OsEvent() : base() { this._init(); }
        public OsEvent(IContainerHome parent, string name) : base(parent, name) { this._init(); }

        /// <summary>
        /// If event mask would be set to AUTO in OIL, this parameter should be omitted here.
        /// </summary>
        [Category("OsEvent")]
        [Description("If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent/OsEventMask")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public System.Nullable<System.Int64> OsEventMask
        {
            get { return this._OsEventMask.GetValue(); }
            set { this._OsEventMask.SetValue(value);
            }
        }

        private void _init()
        {
            this._OsEventMask = new Parameter<System.Nullable<System.Int64>>(this, @"OsEventMask");

            }


          public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }

          private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
              new ContainerPropertyInformation("OsEventMask"
              , EnumPropertyType.Fixed
              , new List<string>() {
              "/torneTec_Sim/Os/OsEvent/OsEventMask"
              }  )
          };


    #region IModuleContainer Members
    void IModuleContainer.SetName(string name)
    {
        // use the following call to set the name (with preceding/appended artefacts)
        base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
        // Call the base class implementation
        return base.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
        get { return base.DefinitionReference; }
    }

    String IModuleContainer.Description
    {
        get { return base.Description; }
        set { base.Description = value; }
    }

    #endregion
    }
}
