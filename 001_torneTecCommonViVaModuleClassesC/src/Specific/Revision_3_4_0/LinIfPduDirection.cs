/*
 * Models the direction of a LIN frame as a choice container with four alternatives: internal,
 * received, slave-to-slave and transmitted PDU. The chosen alternative is held in an enum field.
 * Each alternative has its own child-container collection, created in _init with this container as
 * owner. ChoiceLinIfPduDirection only reads and writes the enum field.
 * NullableChoiceLinIfPduDirection reads through the base GetChoices and, when set, also creates or
 * deletes the choice container. The static propertyInformation table lists the four child
 * collections, and GetPropertyInformation returns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;



namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// ContainerType Choices marks this as a selection container, and ChoiceEnumerationName names
    /// the property below that holds the selection.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:43965e7e-1a82-4120-990b-9fc5e2deb092")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfPduDirection")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("LinIfPduDirection")]
    [global::System.ComponentModel.Description(@"Direction of the frame")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choices)]
    [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationName("ChoiceLinIfPduDirection")]
    public class LinIfPduDirection : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfPduDirection
    {
        /// <summary>
        /// Holds the selected direction; it keeps the enum's default value until one of the two
        /// setters writes it.
        /// </summary>
        private global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfPduDirection _EnumLinIfPduDirection;



        /// <summary>
        /// Runs _init so that all four child collections exist before any accessor returns them.
        /// </summary>
        public LinIfPduDirection()
        {
            _init();
        } // ctor


        /// <summary>
        /// The base constructor attaches the container to parent first; _init then creates the
        /// collections with this as their owner.
        /// </summary>
        public LinIfPduDirection(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        } // ctor


        /// <summary>
        /// This setter only stores the enum value and creates or deletes no child container, unlike
        /// the setter of NullableChoiceLinIfPduDirection.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EnumerationProperty)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfPduDirection ChoiceLinIfPduDirection
        {
            get { 
            	return _EnumLinIfPduDirection; 
            }
            set
            {
                _EnumLinIfPduDirection = value;
            }
        }


        /// <summary>
        /// A nullable view of the choice, hidden from property browsing, whose setter also manages
        /// the matching choice container.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Nullable<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfPduDirection> NullableChoiceLinIfPduDirection
        {
            get
            {
                // Reads through the base GetChoices instead of returning _EnumLinIfPduDirection
                // directly.
                return GetChoices<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfPduDirection>();
            }
            set
            {
                // For a non-null value, the field is updated before CreateChoicesContainer is
                // called, so the field already holds the new choice even if the creation step
                // throws. The container is named by the enum member's ToString text.
                if (value != null)
                {
                    this._EnumLinIfPduDirection = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    // Setting null only deletes the choice container; _EnumLinIfPduDirection keeps
                    // its previous value.
                    DeleteChoicesContainer();
                }
            }
        }


        /// <summary>
        /// The internal-PDU alternative, declared 0..1, exposed through its interface type and kept
        /// out of property browsing.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfInternalPdu")]
        [global::System.ComponentModel.Description(@"Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:372f7243-f3fb-47c3-9ca5-badd30ee2fbe")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("LinIfInternalPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfInternalPdu> LinIfInternalPdu
        {
            get
            {
                // Returns the collection created in _init, which is the same instance on every
                // call.
                return _LinIfInternalPdu;
            }
        }


        /// <summary>
        /// Typed by both the concrete LinIfInternalPdu class and the ILinIfInternalPdu interface
        /// that the public property exposes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfInternalPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfInternalPdu> _LinIfInternalPdu;


        /// <summary>
        /// The received-PDU alternative, declared 0..1, built the same way as the internal one.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfRxPdu")]
        [global::System.ComponentModel.Description(@"represents a received PDU/frame")]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:169d3774-8177-492a-b3ba-837d400f5eb8")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("LinIfRxPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfRxPdu> LinIfRxPdu
        {
            get
            {
                // Returns the collection instance created in _init.
                return _LinIfRxPdu;
            }
        }


        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfRxPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfRxPdu> _LinIfRxPdu;


        /// <summary>
        /// The slave-to-slave alternative, declared 0..1, built the same way as the other
        /// alternatives.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfSlaveToSlavePdu")]
        [global::System.ComponentModel.Description(@"Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:c045e15d-9e85-45bc-8410-d18f14d0816c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("LinIfSlaveToSlavePdu")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
        {
            get
            {
                return _LinIfSlaveToSlavePdu;
            }
        }


        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfSlaveToSlavePdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;


        /// <summary>
        /// The transmitted-PDU alternative, declared 0..1, built the same way as the other
        /// alternatives.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfTxPdu")]
        [global::System.ComponentModel.Description(@"represents a transmitted PDU/frame")]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("LinIfTxPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfTxPdu> LinIfTxPdu
        {
            get
            {
                return _LinIfTxPdu;
            }
        }


        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfTxPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfTxPdu> _LinIfTxPdu;
        /// <summary>
        /// Creates all four collections, each with this as owner and the same false flag. Until
        /// this has run, the four child properties return null.
        /// </summary>
        private void _init()
        {
            _LinIfInternalPdu = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfInternalPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfInternalPdu>(this, false);
            _LinIfRxPdu = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfRxPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfRxPdu>(this, false);
            _LinIfSlaveToSlavePdu = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfSlaveToSlavePdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfSlaveToSlavePdu>(this, false);
            _LinIfTxPdu = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfTxPdu, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfTxPdu>(this, false);
        }


        /// <summary>
        /// Lists one Container-kind entry per child collection, in the order internal, Rx,
        /// slave-to-slave, Tx. Each name must match its public property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfInternalPdu", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"
            })

            , 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfRxPdu", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"
            })

            , 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfSlaveToSlavePdu", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"
            })

            , 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfTxPdu", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"
            })
        };


        /// <summary>
        /// Forwards to the base SetName; it is reachable only through IModuleContainer.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            SetName(name);
        } // SetName

        /// <summary>
        /// Forwards to the base CheckSetName and returns its result unchanged.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        } // CheckSetName   
    
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        } // DefinitionReference


        /// <summary>
        /// Gets and sets the base Description unchanged.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        } // Description

        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static table, the same instance for all LinIfPduDirection
            // objects.
            return propertyInformation;
        }
    }
}
