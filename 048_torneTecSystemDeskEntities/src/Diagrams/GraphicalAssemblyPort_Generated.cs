using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Security;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.Diagrams.Exceptions;

using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

//Manual head insert id="Imports"
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

//End of manual head

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Represents a graphical assembly port which is the gui side of an <see cref="AssemblyPortPart"/>.
    /// </summary>
    //Manual head insert id="Remarks"
    [NotificationDelegation("Component", "Owner")]
    [NotificationDelegation("AssemblyPortPart", "PortPart")]
    //End of manual head
    [Serializable]
    public partial class GraphicalAssemblyPort : GraphicalPort
    //Manual head insert id="base"
    //End of manual head        
    {
        #region Property name constants
        private const string AssemblyConnectionsPropertyName = "AssemblyConnectionsGui";
        private const string AssemblyPortPartPropertyName = "AssemblyPortPartGui";
        private const string ComponentPropertyName = "ComponentGui";
        private const string DelegationConnectionsPropertyName = "DelegationConnectionsGui";
        private const string PositionPropertyName = "PositionGui";
        private const string SizePropertyName = "SizeGui";
        #endregion
        #region Role attributes
        #region AssemblyConnections
        private ObjectReferenceList assemblyConnections;
        #endregion
        #region DelegationConnections
        private ObjectReferenceList delegationConnections;
        #endregion
        #endregion //Role attributes
        #region To be used for undo/redo

        [Browsable(true)]
        public override System.Drawing.PointF Position
        {
            // The stored position can differ from the one on screen; LayoutAssemblyPort moves the
            // port onto the edge right after it is set.
            get { return this.position; }
            set
            {
                if (CheckSetPosition(value, ErrorHandlingEnum.Exception, EntityMessageContainer.EmptyArray))
                {
                    //Manual head insert id="BeforePositionChanged"
                    PortAlignment oldPortAlignment = Alignment;

                    // The undo command stores the raw requested value, before it is snapped to the
                    // edge.
                    EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Position", this.position, value);

                    this.position = value;
                    // Snaps the new position to the component edge; this goes through
                    // SetIndependentPosition, so the setter is not entered again.
                    LayoutAssemblyPort();
                    // Check if the alignment has changed and notify the change
                    if (Alignment != oldPortAlignment)
                    {
                        NotifyPropertyChanged("Size");
                        NotifyPropertyChanged("Alignment");
                        NotifyPropertyChanged("TextAlignment");
                    }

                    //End of manual head
                }

            }
        }

        public override bool CheckSetPosition(System.Drawing.PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean isOK = true;
            isOK = isOK && CheckIsWriteable(errorHandling, messages);
            //Manual head insert id="CheckSetPosition"
            if (position.X < 0 || position.Y < 0)
            {
                isOK &= DoErrorHandlingSetter("Position", DiagramsResources.NegativePositionCoordinatesErrorProviderString, null,
                           errorHandling, messages);
            }
            //End of manual head
            return isOK;
        }

        /// <summary>
        /// Indicates whether the AssemblyPort is used in a connection.
        /// </summary>
        /// <value>boolean value indicating that the AssemblyPort is used in a Connection</value>
        public override bool IsUsedInConnection
        {
            get
            {
                // The check makes sure that the component, the composition diagram, its type and
                // both model targets exist before this chain is walked.
                if (CheckGetIsUsedInConnection(ErrorHandlingEnum.Exception, EntityMessageContainer.EmptyArray))
                    return
                        Component.
                        CompositionDiagram.
                        CompositionType.
                        IsPortUsedInConnection(
                          NamedObjectReference.CreateTemporaryNamedReference(PortPartTarget),
                          NamedObjectReference.CreateTemporaryNamedReference(Component.SoftwareComponentPartTarget));

                return false;
            }
        }

        /// <summary>
        /// Checks whether a value for property "IsUsedInConnection" can be gotten
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details from failed check are stored.</param>
        /// <returns>
        /// true if a value for Component "IsUsedInConnection" can be gotten.
        /// </returns>
        public override bool CheckGetIsUsedInConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean isOK = true;
            if (Component == null)
            {
                isOK &= DoErrorHandlingGetter(
                    "IsUsedInConnection",
                        DiagramsResources.OwnerMustNotBeNullErrorProviderString,
                        null,
                        errorHandling,
                        messages);
            }

            // With a handler that does not throw, a null Component reaches this line and the
            // dereference fails; a failed check therefore only works as intended with Exception
            // handling.
            isOK = isOK && Component.CheckGetCompositionDiagram(errorHandling, messages);
            if (isOK)
            {
                if (Component.CompositionDiagram == null)
                {
                    isOK &= DoErrorHandlingGetter(
                        "IsUsedInConnection",
                            DiagramsResources.OwnerMustNotBeNullErrorProviderString,
                            null,
                            errorHandling,
                            messages);
                }

                if (isOK)
                {
                    if (Component.CompositionDiagram.CompositionType == null)
                    {
                        isOK &= DoErrorHandlingGetter(
                            "IsUsedInConnection",
                                DiagramsResources.OwnerMustNotBeNullErrorProviderString,
                                null,
                                errorHandling,
                                messages);
                    }

                    if (isOK && !Component.SoftwareComponentPart.CheckGetTarget())
                    {
                        isOK &= DoErrorHandlingGetter(
                            "IsUsedInConnection",
                                DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
                                null,
                                errorHandling,
                                messages);
                    }
                }
            }
            if (!AssemblyPortPart.CheckGetTarget())
            {
                isOK &= DoErrorHandlingGetter(
                    "IsUsedInConnection",
                        DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString,
                        null,
                        errorHandling,
                        messages);
            }

            return isOK;
        }

        [Category("Debug")]
        public override System.Drawing.SizeF Size
        {
            get
            {
                // The size is recomputed from the position every time it is read; the setter
                // ignores the value, so size changes cannot be undone or stored.
                return CalculateSize(this, this.Position);
            }
            set { }
        }

        /// <summary>
        /// Checks whether a value for property "Size" can be gotten
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details from failed check are stored.</param>
        /// <returns>
        /// true if a value for Component "Size" can be gotten.
        /// </returns>
        public bool CheckGetSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckCalculateSize(this, this.Position, errorHandling, messages);
        }

        public override PortAlignment Alignment
        {
            get
            {
                //Manual head insert id="Alignment_Getter"
                return CalculatePortAlignment(this, this.Position);
                //End of manual head
            }
            set { }
        }

        [Browsable(false)]
        public override PortTextAlignment TextAlignment
        {
            get
            {
                //Manual head insert id="TextAlignment_Getter"
                return CalculateTextAlignment(this, this.Position);
                //End of manual head
            }
            set { }
        }

        /// <summary>
        /// Property: PortValue
        /// </summary>
        public PortValue PortValue
        {
            get
            {
                //Manual head insert id="PortValue_Getter"
                if (CheckGetPortValue(ErrorHandlingEnum.Exception, null))
                {
                    // get the PortValue from the Component's SoftwareComponenntValue
                    SoftwareComponentValue swcValue = Component.SoftwareComponentValue;
                    // The port value is looked up in the component value's table using the model
                    // port part as the key.
                    return swcValue.PortValues[AssemblyPortPartTarget];
                }
                return null;
                //End of manual head
            }
        }

        /// <summary>
        /// Checks whether a value for property "PortValue" can be gotten
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details from failed check are stored.</param>
        /// <returns>
        /// true if a value for Component "PortValue" can be gotten.
        /// </returns>
        public bool CheckGetPortValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean isOK = true;
            if (!AssemblyPortPart.CheckGetTarget(errorHandling, messages))
            {
                isOK &= DoErrorHandlingGetter(
                        "ContainedEntity",
                            string.Format(DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, this),
                            null,
                            errorHandling,
                            messages);
            }
            if (isOK)
            {
                // CheckGetTarget can succeed while the target is still null, so null is checked on
                // its own.
                if ( AssemblyPortPartTarget == null )
                {
                    isOK &= DoErrorHandlingGetter(
                        "ContainedEntity",
                        string.Format( DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString,this),
                        null,
                        errorHandling,
                        messages);
                }
            }            
            if (Component == null)
            {
                isOK &= DoErrorHandlingGetter(
                    "ContainedEntity",
                        DiagramsResources.OwnerMustNotBeNullErrorProviderString,
                        null,
                        errorHandling,
                        messages);
            }
            // The component value is only checked with NoCheck; a failure just makes this check
            // false without raising an error.
            isOK = isOK && Component.CheckGetSoftwareComponentValue(ErrorHandlingEnum.NoCheck, EntityMessageContainer.EmptyArray);
            if (isOK)
            {
                SoftwareComponentValue swcValue = Component.SoftwareComponentValue;
                if (swcValue == null)
                {
                    isOK &= DoErrorHandlingGetter(
                        "ContainedEntity",
                            DiagramsResources.SoftwareComponentValueNotAvailableErrorProviderString,
                            null,
                            errorHandling,
                            messages);
                }
            }

            return isOK;
        }

        [GlobalizedCategory("Content")]
        public bool VisibleGui
        {
            get
            {
                //Manual head insert id="Visible_Getter"
                return Visible;
                //End of manual head
            }
            set
            {
                // IndicateError records the problem for the property grid instead of throwing, so
                // an invalid value is dropped silently.
                if (CheckSetVisible(value, ErrorHandlingEnum.IndicateError, EntityMessageContainer.EmptyArray))
                {
                    Visible = value;
                }
            }
        }
        #endregion

        #region Query methods

        /// <summary>
        /// The position of the specified <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlignment">
        /// Determines whether the port is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <returns>
        /// The new position of the <see cref="GraphicalAssemblyPort"/>.
        /// </returns>
        public System.Drawing.PointF CalculatePortPosition(
            System.Drawing.PointF arbitraryPosition, 
            PortAlignment portAlignment)
        {
            return CalculatePortPosition(this, arbitraryPosition, portAlignment);
        }

        /// <summary>
        /// Checks whether a <see cref="GraphicalAssemblyPort"/> can calculate its position.
        /// </summary>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlignment">
        /// Determines whether the port is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its position, false otherwise.
        /// </returns>
        public bool CheckCalculatePortPosition(
            System.Drawing.PointF arbitraryPosition, 
            PortAlignment portAlignment, 
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return CheckCalculatePortPosition(this, arbitraryPosition, portAlignment, errorHandling, messages);        
        }
        
          /// <summary>
        /// The alignment of the owning <see cref="GraphicalComponent"/> to the specified <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It is not checked whether the port is allowed to align at the regarded postion. This method only evaluates the position
        /// of the <see cref="GraphicalAssemblyPort"/> and returns the correct <see cref="PortAlignment"/>.
        /// </para>
        /// </remarks>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// Its usually a new <see cref="PointF"/> of the <see cref="GraphicalAssemblyPort"/>, whereas position i.e.
        /// refers to the center of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The calculated <see cref="PortAlignment"/>.
        /// </returns>
        public PortAlignment CalculatePortAlignment(System.Drawing.PointF arbitraryPosition)
        {
            return CalculatePortAlignment(this, arbitraryPosition);
        }

        /// <summary>
        /// Checks whether a <see cref="GraphicalAssemblyPort"/> can calculate its position.
        /// </summary>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// Its usually a new point of the port, whereas position i.e. refers to the center of the port.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its position, false otherwise.
        /// </returns>
        public bool CheckCalculatePortAlignment(
            System.Drawing.PointF arbitraryPosition, 
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Delegates to the position check, which only asserts that the port is not null.
            return CheckCalculatePortPosition(this, arbitraryPosition, errorHandling, messages);
        }


        #endregion Query methods


        #region Constructors
        #region Constructor defined at Role Component
        internal GraphicalAssemblyPort(
            SoftwareSystems.Port.AssemblyPortPart port,
            System.Drawing.PointF position,
            GraphicalComponent owner)
            : base(port, position, owner)
        {
            //Manual head insert id="graphical_port_constructor" 
            //End of manual head
            InitializeByConstructor(true);
        }

        #endregion

        internal GraphicalAssemblyPort(
            GraphicalAssemblyPort originalObject,
            bool makePersistent)
            : base(originalObject)
        {
            InitializeByConstructor(makePersistent);
            //Manual head insert id="ConstructorGraphicalAssemblyPort/CopyConstructor"
            this.Visible = originalObject.Visible;
            //End of manual head
        }

        internal GraphicalAssemblyPort(
            GraphicalAssemblyPort originalObject,
            PointF offset,
            bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);
            //Manual head insert id="ConstructorGraphicalAssemblyPort/CopyConstructor"
            this.Visible = originalObject.Visible;
            //End of manual head
        }

        /// <summary>
        /// Creates an instance for the OR mapper.
        /// </summary>
        /// <param name="init">The OR mapper initialization marker.</param>
        public GraphicalAssemblyPort(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        #endregion


        #region role methods
        #region definition of role methods for role AssemblyConnections
        private bool CheckAssemblyConnections(
            ErrorHandlingEnum errorHandling, params
            EntityMessageContainer[] messages)
        {
            bool isOK = true;
            isOK = isOK && InternalCheckAssemblyConnections(errorHandling, messages);
            return isOK;
        }
        #endregion CheckAssemblyConnections
        #region definition of role methods for role AssemblyPortPart
        private bool CheckAssemblyPortPart(
            ErrorHandlingEnum errorHandling, params
            EntityMessageContainer[] messages)
        {
            bool isOK = true;
            isOK = isOK && InternalCheckAssemblyPortPart(errorHandling, messages);
            return isOK;
        }
        #endregion CheckAssemblyPortPart
        #region definition of role methods for role Component
        private bool CheckComponent(
            ErrorHandlingEnum errorHandling, params
            EntityMessageContainer[] messages)
        {
            bool isOK = true;
            isOK = isOK && InternalCheckComponent(errorHandling, messages);
            return isOK;
        }
        #endregion CheckComponent
        #region definition of role methods for role DelegationConnections
        private bool CheckDelegationConnections(
            ErrorHandlingEnum errorHandling, params
            EntityMessageContainer[] messages)
        {
            bool isOK = true;
            isOK = isOK && InternalCheckDelegationConnections(errorHandling, messages);
            return isOK;
        }
        #endregion CheckDelegationConnections


        #region definition of role methods for role AssemblyConnections

        /// <summary>
        /// Checks whether the value for the role AssemblyConnections (getter) can be gotten.
        /// </summary>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        public bool CheckGetAssemblyConnections(
            params EntityMessageContainer[] messages)
        {
            return CheckGetAssemblyConnections(ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role AssemblyConnections (getter) can be gotten.
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        internal bool CheckGetAssemblyConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(AssemblyConnectionsPropertyName);
            }
            bool isOK = CheckAssemblyConnections(errorHandling, messages);
            isOK = isOK && InternalCheckGetAssemblyConnections(errorHandling, messages);
            return isOK;
        }

        #endregion CheckGetAssemblyConnections
        #region definition of role methods for role AssemblyPortPart

        /// <summary>
        /// Checks whether the value for the role AssemblyPortPart (getter) can be gotten.
        /// </summary>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        public bool CheckGetAssemblyPortPart(
            params EntityMessageContainer[] messages)
        {
            return CheckGetAssemblyPortPart(ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role AssemblyPortPart (getter) can be gotten.
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        internal bool CheckGetAssemblyPortPart(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(AssemblyPortPartPropertyName);
            }
            bool isOK = CheckAssemblyPortPart(errorHandling, messages);
            isOK = isOK && CheckGetPortPart(errorHandling, messages);
            isOK = isOK && InternalCheckGetAssemblyPortPart(errorHandling, messages);
            return isOK;
        }

        #endregion CheckGetAssemblyPortPart
        #region definition of role methods for role Component

        /// <summary>
        /// Checks whether the value for the role Component (getter) can be gotten.
        /// </summary>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        public bool CheckGetComponent(
            params EntityMessageContainer[] messages)
        {
            return CheckGetComponent(ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role Component (getter) can be gotten.
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        internal bool CheckGetComponent(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(ComponentPropertyName);
            }
            bool isOK = CheckComponent(errorHandling, messages);
            isOK = isOK && CheckGetOwner(errorHandling, messages);
            isOK = isOK && InternalCheckGetComponent(errorHandling, messages);
            return isOK;
        }

        #endregion CheckGetComponent
        #region definition of role methods for role DelegationConnections

        /// <summary>
        /// Checks whether the value for the role DelegationConnections (getter) can be gotten.
        /// </summary>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        public bool CheckGetDelegationConnections(
            params EntityMessageContainer[] messages)
        {
            return CheckGetDelegationConnections(ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role DelegationConnections (getter) can be gotten.
        /// </summary>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's getter could be called; false otherwise.</returns>
        internal bool CheckGetDelegationConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(DelegationConnectionsPropertyName);
            }
            bool isOK = CheckDelegationConnections(errorHandling, messages);
            isOK = isOK && InternalCheckGetDelegationConnections(errorHandling, messages);
            return isOK;
        }

        #endregion CheckGetDelegationConnections
        #region definition of role methods for role AssemblyPortPart

        /// <summary>
        /// Checks whether the value for the role AssemblyPortPart (setter) can be changed.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's setter could be called; false otherwise.</returns>
        public bool CheckSetAssemblyPortPart(ObjectReference value,
          params EntityMessageContainer[] messages)
        {
            return CheckSetAssemblyPortPart(value, ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role AssemblyPortPart (setter) can be set.<br/>
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details from failed check are stored.</param>
        /// <returns>True, if the role's method could be called; false otherwise</returns>
        internal bool CheckSetAssemblyPortPart(ObjectReference value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(AssemblyPortPartPropertyName);
            }
            bool isOK = CheckIsWriteable(errorHandling, messages);
            isOK = isOK && CheckAssemblyPortPart(errorHandling, messages);
            isOK = isOK && CheckSetPortPart(value, errorHandling, messages);
            isOK = isOK && InternalCheckSetAssemblyPortPart(value, errorHandling, messages);
            return isOK;
        }

        #endregion CheckSetAssemblyPortPart
        #region definition of role methods for role Component

        /// <summary>
        /// Checks whether the value for the role Component (setter) can be changed.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <param name="messages">Optional parameter where details of a failed check are stored.</param>
        /// <returns>True, if the role's setter could be called; false otherwise.</returns>
        public bool CheckSetComponent(GraphicalComponent value,
          params EntityMessageContainer[] messages)
        {
            return CheckSetComponent(value, ErrorHandlingEnum.NoCheck, messages);
        }

        /// <summary>
        /// Checks whether the value for the role Component (setter) can be set.<br/>
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <param name="errorHandling">Indicates how check problems are handled.</param>
        /// <param name="messages">Optional parameter where details from failed check are stored.</param>
        /// <returns>True, if the role's method could be called; false otherwise</returns>
        internal bool CheckSetComponent(GraphicalComponent value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.IndicateError)
            {
                PropertyErrorMessages.Remove(ComponentPropertyName);
            }
            bool isOK = CheckIsWriteable(errorHandling, messages);
            isOK = isOK && CheckComponent(errorHandling, messages);
            isOK = isOK && CheckSetOwner(value, errorHandling, messages);
            isOK = isOK && InternalCheckSetComponent(value, errorHandling, messages);
            return isOK;
        }

        #endregion CheckSetComponent
        #endregion role methods
        #region Role properties
        /// <summary>
        /// Property: Component (getter)
        /// </summary>
        [Category("Debug")]
        public GraphicalComponent Component
        {
            get
            {
                GraphicalComponent result;
                TryGetComponent(out result, ErrorHandlingEnum.Exception);
                return result;
            }
            internal set
            {
                TrySetComponent(value, ErrorHandlingEnum.Exception);
            }
        }
        #endregion Role properties

        #region Deep copy
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy that already exists, so shared references and cycles are copied
            // only once.
            if (copyProtocol.Contains(this)) return copyProtocol[this];

            GraphicalAssemblyPort newGraphicalAssemblyPort = new GraphicalAssemblyPort(this, CopyKind.DeepCopy, copyProtocol);

            // The copy is not built through a constructor that calls InitializeByConstructor, so
            // it is initialized like an object read from the database.
            newGraphicalAssemblyPort.InitializeByORMapper();
            return newGraphicalAssemblyPort;
        }

        #endregion Deep copy

        #region Relations

        #region Role: AssemblyConnections (one to many)

        /// <summary>
        /// Property: AssemblyConnections
        /// </summary>
        [Category("Debug")]
        public IObjectReferenceList AssemblyConnections
        {
            get
            {
                IObjectReferenceList result;
                TryGetAssemblyConnections(out result, ErrorHandlingEnum.Exception);
                return result;
            }
        }
        #endregion
        #region Role: AssemblyConnections (one to many)
        /// <summary>
        /// Property: AssemblyConnectionsGui
        /// </summary>
        [Category("Content")]
        public IObjectReferenceList AssemblyConnectionsGui
        {
            get
            {
                IObjectReferenceList result;
                TryGetAssemblyConnections(
					out result, 
					ErrorHandlingEnum.IndicateError
					);
                return result;
            }
        }

        #endregion

        #region Role: AssemblyPortPart (Many)
        /// <summary>
        /// Property: AssemblyPortPart (Getter)
        /// </summary>
        [Category("Debug")]
        public SoftwareSystems.Port.AssemblyPortPart AssemblyPortPartTarget
        {
            get
            {
                ObjectReference result;
                bool isOk = TryGetAssemblyPortPart(out result, ErrorHandlingEnum.Exception);
                // If the check fails with a handler that does not throw, result is null and this
                // line throws a NullReferenceException.
                return result.Target as SoftwareSystems.Port.AssemblyPortPart;
            }
        }
        #endregion
        #region Property: AssemblyPortPart_ObjectReference (setter/getter)
        /// <summary>
        /// Property: AssemblyPortPart (object reference)
        /// </summary>
        [Category("Debug")]
        public ObjectReference AssemblyPortPart
        {
            get
            {
                ObjectReference result;
                this.TryGetAssemblyPortPart(out result, ErrorHandlingEnum.Exception);
                return result;
            }
            private set
            {
                this.TrySetAssemblyPortPart(value, ErrorHandlingEnum.Exception);
            }
        }
        #endregion
        #region Role: Component (Many)
        #endregion
        #region Role: DelegationConnections (one to many)

        /// <summary>
        /// Property: DelegationConnections
        /// </summary>
        [Category("Debug")]
        public IObjectReferenceList DelegationConnections
        {
            get
            {
                IObjectReferenceList result;
                TryGetDelegationConnections(out result, ErrorHandlingEnum.Exception);
                return result;
            }
        }
        #endregion
        #region Role: DelegationConnections (one to many)
        /// <summary>
        /// Property: DelegationConnectionsGui
        /// </summary>
        [Category("Content")]
        public IObjectReferenceList DelegationConnectionsGui
        {
            get
            {
                IObjectReferenceList result;
                TryGetDelegationConnections(
					out result, 
					ErrorHandlingEnum.IndicateError
					);
                return result;
            }
        }

        #endregion

        #region Getter for Roleattribute: AssemblyConnections
        private IObjectReferenceList GetAssemblyConnections()
        {
            return this.assemblyConnections;
        }
        #endregion
        #region Getter for Roleattribute: AssemblyPortPart
        private ObjectReference GetAssemblyPortPart()
        {
            return this.PortPart;
        }
        #endregion
        #region Getter for Roleattribute: Component
        private GraphicalComponent GetComponent()
        {
            // The component is stored as the base class Owner; the cast throws if the owner is of
            // another type.
            return (GraphicalComponent)Owner;
        }
        #endregion
        #region Getter for Roleattribute: DelegationConnections
        private IObjectReferenceList GetDelegationConnections()
        {
            return this.delegationConnections;
        }
        #endregion

        #endregion Relations

        #region Initialization methods to overide
        private void Initialize()
        {
            // The fixed Guids identify the two role lists; they are expected to stay constant so
            // that stored data keeps mapping to them.
            assemblyConnections = new ObjectReferenceList(new Guid("{610FE3BB-AFF0-4cb3-8A39-C3EE0457A23C}"));
            delegationConnections = new ObjectReferenceList(new Guid("{7256A0AD-A0DE-4945-8135-AE66D8391D61}"));
        }

        private void InitializeByConstructor(bool makePersistent)
        {
            Initialize();
            InternalInitialize();
            //Manual head insert id="ConstructorGraphicalAssemblyPort/InitializationCall"
            //End of manual head
            if (this.GetType() == typeof(GraphicalAssemblyPort))
            {
                InitializeSubsettedRolls();
            }
            // A non-short-circuit & is used, so both operands are always evaluated.
            if (makePersistent & (this.GetType() == typeof(GraphicalAssemblyPort)))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initializes a newly created object after it was read from DB.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            //Manual head insert id="GraphicalAssemblyPort/InitializationCall"
            //End of manual head
            if (this.GetType() == typeof(GraphicalAssemblyPort))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(GraphicalAssemblyPort source, ICopyProtocol copyProtocol)
        {
            //Manual head insert id="Copy initialization for deep copy"
            //End of manual head
        }

        private void InitializeForShallowCopy(GraphicalAssemblyPort source)
        {
            //Manual head insert id="Copy initialization for shallow copy"
            //End of manual head
        }

        /// <summary>
        /// called in ctor to a constructor to subset all the roles
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            //Manual head insert id="GraphicalAssemblyPort/Generated" merge="include"
            //End of manual head
            OwnedEntities.RegisterEntityList(assemblyConnections);
            // The connection lists are registered as owned entities before the base class
            // registers its own roles.
            OwnedEntities.RegisterEntityList(delegationConnections);
            base.InitializeSubsettedRolls();
        }

        #endregion Initialization methods to overide

        #region Internal check methods
        #region  checkers for AssemblyConnections

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role AssemblyConnections (setter) can be changed.
        /// </summary>
        private bool InternalCheckAssemblyConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="AssemblyConnections/CheckPart"
            return true;
            //End of manual head
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role AssemblyConnections (getter) can be gotten.
        /// </summary>
        internal bool InternalCheckGetAssemblyConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="AssemblyConnections/CheckPart"
            return true;
            //End of manual head
        }

        #endregion CheckAssemblyConnections
        #region  checkers for AssemblyPortPart

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role AssemblyPortPart (setter) can be changed.
        /// </summary>
        private bool InternalCheckAssemblyPortPart(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="AssemblyPortPart/CheckPart"
            return true;
            //End of manual head
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role AssemblyPortPart (getter) can be gotten.
        /// </summary>
        internal bool InternalCheckGetAssemblyPortPart(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="AssemblyPortPart/CheckPart"
            return true;
            //End of manual head
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role AssemblyPortPart (setter) can be changed.
        /// </summary>
        internal bool InternalCheckSetAssemblyPortPart(ObjectReference value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            //Manual head insert id="AssemblyPortPart/CheckSetterPart"
            return true;
            //End of manual head
        }
        #endregion CheckAssemblyPortPart
        #region  checkers for Component

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the role Component can be accessed.
        /// </summary>
        private bool InternalCheckComponent(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="Component/CheckPart"
            return true;
            //End of manual head
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role Component (getter) can be gotten.
        /// </summary>
        internal bool InternalCheckGetComponent(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            // The component is valid only if Owner is a GraphicalComponent, because Component is a
            // subset of the Owner role.
            return EntityBase.CheckGetSubsettedProperty<GraphicalComponent>(
				Owner, "Owner", "Component", this, errorHandling, messages);
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role Component (setter) can be changed.
        /// </summary>
        internal bool InternalCheckSetComponent(GraphicalComponent value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            //Manual head insert id="Component/CheckSetterPart"
            return true;
            //End of manual head
        }
        #endregion CheckComponent
        #region  checkers for DelegationConnections

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role DelegationConnections (setter) can be changed.
        /// </summary>
        private bool InternalCheckDelegationConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="DelegationConnections/CheckPart"
            return true;
            //End of manual head
        }

        /// <summary>Internal method to be implemented by user.
        /// Checks whether the value for the role DelegationConnections (getter) can be gotten.
        /// </summary>
        internal bool InternalCheckGetDelegationConnections(
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            //Manual head insert id="DelegationConnections/CheckPart"
            return true;
            //End of manual head
        }

        #endregion CheckDelegationConnections
        #endregion Internal check methods
        #region Internal Initialization

        private void InternalInitialize()
        {
            //Manual head insert id="GraphicalAssemblyPort/InitializationPart"
            //End of manual head
        }
        #endregion
        #region Try accessors
        #region Try accessors for Role: AssemblyConnections
        private bool TryGetAssemblyConnections(
            out IObjectReferenceList value,
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckGetAssemblyConnections(errorHandling, messages))
            {
                value = GetAssemblyConnections();
            }
            else
            {
                allIsOK = false;
                value = null;
            }
            return allIsOK;
        }

        /// <summary>
        /// Property "AssemblyConnections": RetVal true if TryGet successful, false otherwise.
        /// </summary>
        public bool TryGetAssemblyConnections(out IObjectReferenceList value, 
            params EntityMessageContainer[] messages)
        {
            return TryGetAssemblyConnections(out value, ErrorHandlingEnum.NoCheck, messages);
        }
        #endregion
        #region Try accessors for Role: AssemblyPortPart

        private bool TryGetAssemblyPortPart(
            out ObjectReference value,
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckGetAssemblyPortPart(errorHandling, messages))
            {
                value = GetAssemblyPortPart();
            }
            else
            {
                allIsOK = false;
                value = null;
            }
            return allIsOK;
        }

        /// <summary>
        /// Property "AssemblyPortPart": RetVal true if TryGet successful, false otherwise.
        /// </summary>
        public bool TryGetAssemblyPortPart(out ObjectReference value, 
            params EntityMessageContainer[] messages)
        {
            return TryGetAssemblyPortPart(out value, ErrorHandlingEnum.NoCheck, messages);
        }

        private bool TrySetAssemblyPortPart(ObjectReference value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckSetAssemblyPortPart(value, errorHandling, messages))
            {
                SetAssemblyPortPart(value);
            }
            else
            {
                allIsOK = false;
            }
            return allIsOK;
        }

        /// <summary>
        /// Property "AssemblyPortPart": RetVal true if TrySet successful, false otherwise.
        /// </summary>
        private bool TrySetAssemblyPortPart(ObjectReference value,
            params EntityMessageContainer[] messages)
        {
            return TrySetAssemblyPortPart(value, ErrorHandlingEnum.NoCheck, messages);
        }
        #endregion
        #region Try accessors for Role: Component
        private bool TryGetComponent(
            out GraphicalComponent value,
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckGetComponent(errorHandling, messages))
            {
                value = GetComponent();
            }
            else
            {
                allIsOK = false;
                value = null;
            }
            return allIsOK;
        }

        /// <summary>
        /// Property "Component": RetVal true if TryGet successful, false otherwise.
        /// </summary>
        public bool TryGetComponent(out GraphicalComponent value, 
            params EntityMessageContainer[] messages)
        {
            return TryGetComponent(out value, ErrorHandlingEnum.NoCheck, messages);
        }

        private bool TrySetComponent(GraphicalComponent value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckSetComponent(value, errorHandling, messages))
            {
                SetComponent(value);
            }
            else
            {
                allIsOK = false;
            }
            return allIsOK;
        }
        /// <summary>
        /// Property "Component": RetVal true if TrySet successful, false otherwise.
        /// </summary>
        internal bool TrySetComponent(GraphicalComponent value, 
            params EntityMessageContainer[] messages)
        {
            return TrySetComponent(value, ErrorHandlingEnum.NoCheck, messages);
        }
        #endregion
        #region Try accessors for Role: DelegationConnections

        private bool TryGetDelegationConnections(
            out IObjectReferenceList value,
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            bool allIsOK = true;
            if (CheckGetDelegationConnections(errorHandling, messages))
            {
                value = GetDelegationConnections();
            }
            else
            {
                allIsOK = false;
                value = null;
            }
            return allIsOK;
        }

        /// <summary>
        /// Property "DelegationConnections": RetVal true if TryGet successful, false otherwise.
        /// </summary>
        public bool TryGetDelegationConnections(out IObjectReferenceList value, 
            params EntityMessageContainer[] messages)
        {
            return TryGetDelegationConnections(out value, ErrorHandlingEnum.NoCheck, messages);
        }
        #endregion
        #endregion Try accessors
        #region Copy methods

        /// <summary>
        /// Creates a shallow copy of the entity. Only the root entity is created and connected
        /// to the objects being referenced by the original entity.
        /// </summary>
        /// <returns>
        /// A clone of the current entity, but with references to other entities being the same
        /// as the those of the current entity.
        /// </returns>
        public override object ShallowCopy()
        {
            GraphicalAssemblyPort newGraphicalAssemblyPort = new GraphicalAssemblyPort(this, CopyKind.ShallowCopy, null);

            newGraphicalAssemblyPort.InitializeShallowCopy(this);
            return newGraphicalAssemblyPort;
        }
        protected GraphicalAssemblyPort(
            GraphicalAssemblyPort source,
            CopyKind copyKind,
            ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy copies the connection lists through the shared protocol, while a
                    // shallow copy copies only the lists and still points to the same connections.
                    this.assemblyConnections = source.assemblyConnections.DeepCopy(copyProtocol) as ObjectReferenceList;
                    this.delegationConnections = source.delegationConnections.DeepCopy(copyProtocol) as ObjectReferenceList;
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.assemblyConnections = source.assemblyConnections.ShallowCopy() as ObjectReferenceList;
                    this.delegationConnections = source.delegationConnections.ShallowCopy() as ObjectReferenceList;
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }
        }

        #endregion Copy methods

        #region setter methods for specialized roles
        #region Role: AssemblyPortPart (Many)

        internal void SetAssemblyPortPart(ObjectReference value)
        {
            // Notification is raised only on a real change, and under the name AssemblyPortPart
            // even though the stored field is PortPart.
            if (PortPart != value)
            {
                PortPart = value;
                NotifyPropertyChanged("AssemblyPortPart");
            }
        }
        #endregion
        #region Role: Component (Many)
        internal void SetComponent(GraphicalComponent value)
        {
            // Setting Owner is what makes the port belong to the component; notification follows
            // only if the owner has actually changed.
            if (Owner != value)
            {
                Owner = value;
                NotifyPropertyChanged("Component");
            }
        }
        #endregion
        #region Role: DelegationConnections (many to one)
        #endregion
        #region Role: AssemblyConnections (one to many)

        #endregion
        #endregion
    }
}
