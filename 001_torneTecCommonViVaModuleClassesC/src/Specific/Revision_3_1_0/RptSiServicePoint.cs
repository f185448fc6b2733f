using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiServicePoint")]
    [Description("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.")]
    [UUID("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
    [ShortName("RptSiServicePoint")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("65535")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Solitary)]
    public class RptSiServicePoint : ContainerBase, IRptSiServicePoint
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiDisplayIdentifier", EnumPropertyType.Parameter, new string[] {
    @"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier"}),
            new ContainerPropertyInformation(@"RptSiEventId", EnumPropertyType.Parameter, new string[] {
    @"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId"}),
            new ContainerPropertyInformation(@"RptSiEventTaskRef", EnumPropertyType.Reference, new string[] {
    @"/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef"}),
        };
        /// <summary> 
        /// Defines the display identifier, i.e. the name to display for the event in the target variable description file.
        ///Leave this value empty to use the name of the container.
        /// </summary>
        /// <remarks>
        /// Default Value: 
        /// </remarks>
        [Category(@"RptSiServicePoint")]
        [Description(@"Defines the display identifier, i.e. the name to display for the event in the target variable description file.
Leave this value empty to use the name of the container.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string RptSiDisplayIdentifier {
            get {
                return this._RptSiDisplayIdentifier.GetValue();
            }
            set {
                this._RptSiDisplayIdentifier.SetValue((string)value);
            }
        }
        
        /// <summary> 
        /// The unique id of the service point.
        ///Set this value to 0 or leave empty to use an automatic value.
        /// </summary>
        /// <remarks>
        /// Default Value: 0
        /// </remarks>
        [Category(@"RptSiServicePoint")]
        [Description(@"The unique id of the service point.
Set this value to 0 or leave empty to use an automatic value.")]
        [DefaultValue(@"0")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
        [MinValue("1")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long? RptSiEventId {
            get {
                return this._RptSiEventId.GetValue();
            }
            set {
                this._RptSiEventId.SetValue((long?)value);
            }
        }
        
        /// <summary> 
        /// Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.
        /// </summary>
        /// <remarks>
        /// Default Value: 
        /// </remarks>
        [Category(@"RptSiServicePoint")]
        [Description(@"Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-CONTAINER-DEF")]
        public string RptSiEventTaskRef {
            get {
                return this._RptSiEventTaskRef.GetValue();
            }
            set {
                this._RptSiEventTaskRef.SetValue((string)value);
            }
        }

        private Parameter<string> _RptSiDisplayIdentifier;
        private Parameter<long?> _RptSiEventId;
        private Parameter<string> _RptSiEventTaskRef;

        public RptSiServicePoint()
            :
            base()
        {
            _init();
        }
        public RptSiServicePoint(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
        {
            _RptSiDisplayIdentifier = new Parameter<string>(this, "RptSiDisplayIdentifier");
            _RptSiEventId = new Parameter<long?>(this, "RptSiEventId");
            _RptSiEventTaskRef = new Parameter<string>(this, "RptSiEventTaskRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer.Members
        /// <summary>
        /// Sets the name of module containers 'RptSiServicePoint'
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Check whether it is allowed to set the name of module containers 'RptSiServicePoint' to 'name'
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Returns the definition reference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Description of module containers 'RptSiServicePoint'
        /// </summary>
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
