/*
 * Represents an internal PDU direction, which carries no message ID. The container has no
 * parameters and no child containers. _init does nothing, and the property table is empty, so
 * GetPropertyInformation yields zero entries. The explicit IModuleContainer members forward to the
 * base container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;



namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// The multiplicity 0..1 makes this container optional, with at most one under its
    /// LinIfPduDirection parent.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfInternalPdu")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("LinIfInternalPdu")]
    [global::System.ComponentModel.Description(@"Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class LinIfInternalPdu : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfInternalPdu
    {


        public LinIfInternalPdu()
        {
            _init();
        } // ctor


        public LinIfInternalPdu(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        } // ctor


        /// <summary>
        /// Both constructors still call this method even though it is empty.
        /// </summary>
        private void _init()
        {
            
        }
        


        /// <summary>
        /// An empty array rather than null, so callers that enumerate the property information get
        /// no items and no exception.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
        };


        /// <summary>
        /// Forwards to the base SetName; it is reachable only through IModuleContainer.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            SetName(name);
        } // SetName

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        } // CheckSetName   
    
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        } // DefinitionReference


        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        } // Description

        /// <summary>
        /// Returns the shared empty static array.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
