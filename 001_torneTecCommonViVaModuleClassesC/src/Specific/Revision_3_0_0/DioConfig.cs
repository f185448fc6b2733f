/*
 * Models the container under the Dio module that holds a collection of DioPort sub-containers
 * instead of scalar parameters. Both constructors call _init, which builds the collection with
 * this instance as owner. The DioPort property hands that collection out through the
 * IContainers<IDioPort> interface. The static property table names DioPort as its single
 * sub-container entry. The explicit IModuleContainer members forward naming, definition reference
 * and description to ContainerBase.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig")]
    [global::System.ComponentModel.Category("DioConfig")]
    [global::System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.None)]
    public class DioConfig:global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioConfig
    {private global::torneTec.CmnEcuConfigBaseServices.Containers<DioPort, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioPort> _DioPort;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DioConfig"/> class.
        /// </summary>
        public DioConfig()
        {
            // _init must run here because the DioPort getter returns the field directly. Without
            // this call, callers would receive null.
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DioConfig"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/>.</param>
        /// <param name="name">The name.</param>
        public DioConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            // The base constructor attaches the parent and name first. _init then creates the port
            // collection exactly as the parameterless path does.
            this._init();
        }

        #endregion
        #region Public Properties

        [global::System.ComponentModel.Category("DioPort")]
        [global::System.ComponentModel.Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioPort")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.SubContainer)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioPort> DioPort
        {
            get
            {
                // Returns the same Containers object stored in _DioPort on every call. It is typed
                // as IContainers<IDioPort>, so callers see only the interface.
                return this._DioPort;
            }
        }

        #endregion Public Properties
        #region Private Methods

        private void _init()
        {
            // The collection is typed with the concrete DioPort for storage and IDioPort for
            // exposure. It receives this container as owner and false as its second argument.
            this._DioPort = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.DioPort, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioPort>(this,false);
        }

        #endregion Private Methods

        #region Public Methods

        #region ContainerBase members

        /// <summary>
        /// Returns the shared static table, which lists only DioPort, the single property of this
        /// class.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// The one entry is marked SubContainer. Its path equals the DefinitionRefAttribute on the
        /// DioPort property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("DioPort", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Dio/DioConfig/DioPort" }) };

        #endregion ContainerBase members

        #region IModuleContainer members
        /// <summary>
        /// Reachable only through an IModuleContainer reference. It forwards to
        /// ContainerBase.SetName.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// The acceptance rule for a name is whatever ContainerBase.CheckSetName applies.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Reads and writes both go to base.Description.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion IModuleContainer members

        #endregion Public Methods
    }
}
