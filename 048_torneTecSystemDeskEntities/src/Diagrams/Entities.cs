namespace torneTec.SystemDesk.Entities.Diagrams
{
using System;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;



  /// <summary>
  ///  This read-only interface allows access to the contents of the read-only structure in an control mean. 
  ///  Additionally it offers Check- methods to determine whether the corresponding modification actions would be successful.
  /// </summary>
  public interface IReadOnlyInterfaceElementCollection : IReadOnlyEntityList<GraphicalInterfaceElement>
  {
    #region Methods 
    
    // methods of AddNewDataElement

    /// <summary>
    /// Adds a new data element.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewDataElement();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewDataElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new data element.
    /// </summary>
    /// <param name="position">Specifies the position at which the data element currently without a name should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewDataElement(int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">Specifies the position at which the data element currently without a name should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewDataElement(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddDataElement

    /// <summary>
    /// Adds a data element.
    /// </summary>
    /// <param name="dataElement">The data element to be added.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddDataElement(DataElementPart dataElement);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="dataElement">The data element to be added.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddDataElement(DataElementPart dataElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a data element.
    /// </summary>
    /// <param name="dataElement">The data element to be added.</param>
    /// <param name="position">Specifies the position at which the data element should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddDataElement(DataElementPart dataElement, int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="dataElementPart">The data element to be added.</param>
    /// <param name="position">Specifies the position at which the data element should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddDataElement(DataElementPart dataElementPart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewEventMessage

    /// <summary>
    /// Adds a new event message.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewEventMessage();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewEventMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new event message.
    /// </summary>
    /// <param name="position">Specifies the position at which the event message currently without a name should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewEventMessage(int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">Specifies the position at which the event message currently without a name should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewEventMessage(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddEventMessage

    /// <summary>
    /// Adds an event message.
    /// </summary>
    /// <param name="eventMessage">The event message to be added.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddEventMessage(EventMessagePart eventMessage);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="eventMessage">The event message to be added.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddEventMessage(EventMessagePart eventMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an event message.
    /// </summary>
    /// <param name="eventMessage">The event message to be added.</param>
    /// <param name="position">Specifies the position at which the event message should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddEventMessage(EventMessagePart eventMessage, int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="eventMessagePart">The event message to be added.</param>
    /// <param name="position">Specifies the position at which the event message should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddEventMessage(EventMessagePart eventMessagePart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewOperation

    /// <summary>
    /// Adds a new operation.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewOperation();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new operation.
    /// </summary>
    /// <param name="position">Specifies the position at which the operation currently without a name should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewOperation(int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">Specifies the position at which the operation currently without a name should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewOperation(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddOperation

    /// <summary>
    /// Adds an operation.
    /// </summary>
    /// <param name="operation">The operation to be added.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddOperation(OperationPart operation);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="operation">The operation to be added.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddOperation(OperationPart operation, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an operation.
    /// </summary>
    /// <param name="operation">The operation to be added.</param>
    /// <param name="position">Specifies the position at which the operation should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddOperation(OperationPart operation, int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="operation">The operation to be added.</param>
    /// <param name="position">Specifies the position at which the operation should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddOperation(OperationPart operation, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewModeDeclarationGroup

    /// <summary>
    /// Adds a new mode declaration group.
    /// The ModeDeclarationGroupType is the default type Exclusive (see ModeDeclarationGroupType).
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewModeDeclarationGroup();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewModeDeclarationGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new mode declaration group.
    /// The ModeDeclarationGroupType is the default type Exclusive (see ModeDeclarationGroupType).
    /// </summary>
    /// <param name="position">Specifies the position at which the mode declaration group currently without a name should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewModeDeclarationGroup(int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">Specifies the position at which the mode declaration group currently without a name should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewModeDeclarationGroup(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new mode declaration group.
    /// </summary>
    /// <param name="modeDeclarationGroupType"> The type of the new mode declaration group.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewModeDeclarationGroup(ModeDeclarationGroupType modeDeclarationGroupType);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="modeDeclarationGroupType"> The type of the new mode declaration group.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewModeDeclarationGroup(ModeDeclarationGroupType modeDeclarationGroupType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new mode declaration group.
    /// </summary>
    /// <param name="modeDeclarationGroupType"> The type of the new mode declaration group.</param>
    /// <param name="position">Specifies the position at which the mode declaration group currently without a name should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddNewModeDeclarationGroup(ModeDeclarationGroupType modeDeclarationGroupType, int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="modeDeclarationGroupType"> The type of the new mode declaration group.</param>
    /// <param name="position">Specifies the position at which the mode declaration group currently without a name should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewModeDeclarationGroup(ModeDeclarationGroupType modeDeclarationGroupType, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddModeDeclarationGroup

    /// <summary>
    /// Adds a mode declaration group.
    /// </summary>
    /// <param name="modeDeclarationGroup">The mode declaration group to be added.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddModeDeclarationGroup(ModeDeclarationGroupPart modeDeclarationGroup);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="modeDeclarationGroup">The mode declaration group to be added.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddModeDeclarationGroup(ModeDeclarationGroupPart modeDeclarationGroup, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a mode declaration group.
    /// </summary>
    /// <param name="modeDeclarationGroup">The mode declaration group to be added.</param>
    /// <param name="position">Specifies the position at which the mode declaration group should be inserted.</param>
    /// <returns> The added elements </returns> 
    GraphicalInterfaceElement AddModeDeclarationGroup(ModeDeclarationGroupPart modeDeclarationGroup, int position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="modeDeclarationGroupPart">The mode declaration group to be added.</param>
    /// <param name="position">Specifies the position at which the mode declaration group should be inserted.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddModeDeclarationGroup(ModeDeclarationGroupPart modeDeclarationGroupPart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// AddInterfaceElementCopy - BrowseToDisplayName=@GraphicalInterfaceElementInDiagramCopyDescriptionName
    /// </summary>
    /// <param name="graphicalInterfaceElement">The graphical interface element to be copied</param>
    /// <param name="offset">The position of the copy should be offset by this distance</param>
    /// <param name="makePersistent">make the new element persistent or not. If Interfaceelements are made non persistent, the old Parts are copied</param>
    /// <returns>The GraphicalInterfaceElement copy</returns>
    GraphicalInterfaceElement AddInterfaceElementCopy(GraphicalInterfaceElement graphicalInterfaceElement, int offset, bool makePersistent);
    
    /// <summary>
    /// Deletes an interface element. This removes the interface element from the interface and the interface from the diagram if there 
    /// are no more interface elements to be shown in the diagram.
    /// </summary>
    /// <param name="graphicalInterfaceElement">Specifies the graphical interface element. In a collection reference, this parameter is mandatory.</param>
    bool DeleteInterfaceElement(GraphicalInterfaceElement graphicalInterfaceElement);
    
    /// <summary>
    /// Checks if the interface element can be deleted. This removes the interface element from the interface and the interface from the diagram if there 
    /// are no more interface elements to be shown in the diagram.
    /// </summary>
    /// <returns> <c>true</c> if the interface element can be deleted, <c>false</c> otherwise</returns>
    bool CheckDeleteInterfaceElement(GraphicalInterfaceElement graphicalInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Finds the interface element in the diagram
    /// </summary>
    /// <param name="interfaceElement">The interface element</param>
    GraphicalInterfaceElement FindInterfaceElement(InterfaceElementPart interfaceElement);
    
    /// <summary>
    /// Checks if the diagram shows the interface element (anywhere).
    /// </summary>
    /// <param name="interfaceElement">The interface element</param>
    bool ShowsInterfaceElement(InterfaceElementPart interfaceElement);
    
    #endregion

  }
  /// <summary>
  ///  This read-only interface allows access to the contents of the read-only structure in an control mean. 
  ///  Additionally it offers Check- methods to determine whether the corresponding modification actions would be successful.
  /// </summary>
  public interface IReadOnlySoftwareComponentCollection : IReadOnlyEntityList<GraphicalComponent>
  {
    #region Methods 
    
    // methods of AddNewAtomicSoftwareComponent

    /// <summary>
    /// Adds a new atomic component of type AtomicSoftwareComponent.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddNewAtomicSoftwareComponent();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new atomic component of type AtomicSoftwareComponent at the specified position.
    /// </summary>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddNewAtomicSoftwareComponent(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAtomicSoftwareComponent(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new atomic component of a specific type of type AtomicSoftwareComponent with a specific name.
    /// If the prefix is empty, the default prefix is used (e.g., "ASC"). If the name is empty, the
    /// default name is generated (e.g., "ASC0001").
    /// </summary>
    /// <param name="atomicSoftwareComponentType">The type of the new atomic software component.</param>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddNewAtomicSoftwareComponent(AtomicSoftwareComponentType atomicSoftwareComponentType);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="atomicSoftwareComponentType">The type of the new atomic software component.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAtomicSoftwareComponent(AtomicSoftwareComponentType atomicSoftwareComponentType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new atomic component of a specific type of type AtomicSoftwareComponent at the
    /// specified position with a specific name. If the prefix is empty, the default prefix 
    /// is used (e.g., "ASC"). If the name is empty, the default name is generated (e.g., "ASC0001").
    /// </summary>
    /// <param name="atomicSoftwareComponentType">The type of the new atomic software component.</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddNewAtomicSoftwareComponent(AtomicSoftwareComponentType atomicSoftwareComponentType, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="atomicSoftwareComponentType">The type of the new atomic software component.</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAtomicSoftwareComponent(AtomicSoftwareComponentType atomicSoftwareComponentType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddAtomicSoftwareComponent

    /// <summary>
    /// Adds an existing atomic component of ConnectedObjectType.
    /// </summary>
    /// <param name="atomicSoftwareComponent">The existing atomic component.</param>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddAtomicSoftwareComponent(AtomicSoftwareComponentPart atomicSoftwareComponent);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing atomic component.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddAtomicSoftwareComponent(AtomicSoftwareComponentPart component, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an existing atomic component of ConnectedObjectType at the specified position.
    /// </summary>
    /// <param name="atomicSoftwareComponent">The existing atomic component</param>
    /// <param name="position">The position of the new component in the diagram</param>
    /// <returns> The added elements </returns> 
    GraphicalAtomicComponent AddAtomicSoftwareComponent(AtomicSoftwareComponentPart atomicSoftwareComponent, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing atomic component</param>
    /// <param name="position">The position of the new component in the diagram</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddAtomicSoftwareComponent(AtomicSoftwareComponentPart component, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewComposition

    /// <summary>
    /// Adds a new composition component of type Composition.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddNewComposition();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewComposition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new composition component of type Composition at the specified position.
    /// </summary>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddNewComposition(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewComposition(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new composition component of a specific type of type Composition with a specific name.
    /// If the prefix is empty, the default prefix is used (e.g., "Comp"). If the name is empty, the
    /// default name is generated (e.g., "Comp0001").
    /// </summary>
    /// <param name="compositionType">The composition type</param>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddNewComposition(CompositionType compositionType);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="compositionType">The composition type</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewComposition(CompositionType compositionType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new composition component of a specific type of type Composition at the
    /// specified position with a specific name. If the prefix is empty, the default prefix 
    /// is used (e.g., "Composition"). If the name is empty, the default name is generated (e.g., "Composition0001").
    /// </summary>
    /// <param name="compositionType">The composition type</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddNewComposition(CompositionType compositionType, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="compositionType">The composition type</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewComposition(CompositionType compositionType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddComposition

    /// <summary>
    /// Adds an existing composition of ConnectedObjectType.
    /// </summary>
    /// <param name="composition">The existing composition</param>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddComposition(CompositionPart composition);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing composition</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddComposition(CompositionPart component, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an existing composition of ConnectedObjectType at the specified position.
    /// </summary>
    /// <param name="composition">The existing composition</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalComposition AddComposition(CompositionPart composition, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing composition</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddComposition(CompositionPart component, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewAdapter

    /// <summary>
    /// Adds a new adapter component.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddNewAdapter();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAdapter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new adapter component at the specified position.
    /// </summary>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddNewAdapter(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAdapter(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new adapter component of a specific type.
    /// If the prefix is empty, the default prefix is used (e.g., "Adapter"). If the generateName
    /// parameter is False or the name not valid, an error occurs. Otherwise a name is assigned
    /// automatically (e.g., "Adapter0001").
    /// </summary>
    /// <param name="adapterType">The type of the new adapter</param>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddNewAdapter(AdapterSoftwareComponentType adapterType);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="adapterType">The type of the new adapter</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAdapter(AdapterSoftwareComponentType adapterType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new adapter component of a specific type at the
    /// specified position.
    /// If the prefix is empty, the default prefix is used (e.g., "Adap"). If the generateName
    /// parameter is False or the name not valid, an error occurs. Otherwise a name is assigned
    /// automatically (e.g., "Adap0001").
    /// </summary>
    /// <param name="adapterType">The type of the new adapter</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddNewAdapter(AdapterSoftwareComponentType adapterType, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="adapterSoftwareComponentType">The type of the new adapter</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewAdapter(AdapterSoftwareComponentType adapterSoftwareComponentType, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddAdapter

    /// <summary>
    /// Adds an existing adapter component.
    /// </summary>
    /// <param name="adapter">The existing adapter</param>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddAdapter(AdapterSoftwareComponentPart adapter);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing adapter</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddAdapter(AdapterSoftwareComponentPart component, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an existing adapter component at the specified position.
    /// </summary>
    /// <param name="adapter">The existing adapter</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalAdapter AddAdapter(AdapterSoftwareComponentPart adapter, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing adapter</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddAdapter(AdapterSoftwareComponentPart component, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddNewSelector

    /// <summary>
    /// Adds a new selector component of type Selector.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalSelector AddNewSelector();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewSelector(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new selector component of type Selector at the specified position.
    /// </summary>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalSelector AddNewSelector(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewSelector(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    // methods of AddSelector

    /// <summary>
    /// Adds an existing selector component.
    /// </summary>
    /// <param name="selector">The existing selector</param>
    /// <returns> The added elements </returns> 
    GraphicalSelector AddSelector(SelectorSoftwareComponentPart selector);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing selector</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddSelector(SelectorSoftwareComponentPart component, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds an existing selector component at the specified position.
    /// </summary>
    /// <param name="selector">The existing selector</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalSelector AddSelector(SelectorSoftwareComponentPart selector, PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="component">The existing selector</param>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddSelector(SelectorSoftwareComponentPart component, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// AddComponentCopy - BrowseToDisplayName=@GraphicalSoftwareCopyDescriptionName
    /// </summary>
    /// <param name="graphicalComponent">the component to be copied</param>
    /// <param name="offset">The position of the copy should be offset by this distance</param>
    /// <returns>The Component copy</returns>
    GraphicalComponent AddComponentCopy(GraphicalComponent graphicalComponent, PointF offset);
    
    /// <summary>
    /// Deletes a software component. This removes the software component from the software and the software from the diagram if there 
    /// are no more software components to be shown in the diagram.
    /// </summary>
    /// <param name="graphicalComponent">Specifies the component. In a collection reference, this parameter is mandatory.</param>
    bool DeleteSoftwareComponent(GraphicalComponent graphicalComponent);
    
    /// <summary>
    /// Checks if the software component can be deleted. This removes the software component from the software and the software from the diagram if there 
    /// are no more software components to be shown in the diagram.
    /// </summary>
    /// <param name="graphicalComponent">Specifies the component. In a collection reference, this parameter is mandatory.</param>
    /// <returns> <c>true</c> if the software component can be deleted, <c>false</c> otherwise</returns>
    bool CheckDeleteSoftwareComponent(GraphicalComponent graphicalComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Removes a software component. This removes the software component only from the diagram, but not from the software. The software object will, however, no 
    /// longer be associated with any diagram.
    /// </summary>
    /// <param name="graphicalComponent">Specifies the component. In a collection reference, this parameter is mandatory.</param>
    bool RemoveSoftwareComponent(GraphicalComponent graphicalComponent);
    
    /// <summary>
    /// Checks if the software component can be removed. This removes the software component only from the diagram, but not from the 
    /// software. The software object will, however, no longer be associated with any diagram.
    /// </summary>
    /// <returns> <c>true</c> if the software component can be removed, <c>false</c> otherwise</returns>
    bool CheckRemoveSoftwareComponent(GraphicalComponent graphicalComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Finds the graphical element of the software component in the diagram
    /// </summary>
    /// <param name="softwareComponentPart">The software component</param>
    GraphicalComponent FindGraphicalSoftwareComponent(SoftwareComponentPart softwareComponentPart);
    
    /// <summary>
    /// Checks if the software component is shown in the diagram.
    /// </summary>
    /// <param name="softwareComponentPart">The software component</param>
    bool ShowsSoftwareComponent(SoftwareComponentPart softwareComponentPart);
    
    #endregion

  }
  /// <summary>
  ///  This read-only interface allows access to the contents of the read-only structure in an control mean. 
  ///  Additionally it offers Check- methods to determine whether the corresponding modification actions would be successful.
  /// </summary>
  public interface IReadOnlyTextCollection : IReadOnlyEntityList<GraphicalText>
  {
    #region Methods 
    
    // methods of AddNewText

    /// <summary>
    /// Adds a new text component of the default prefix name Text.
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalText AddNewText();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewText(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a new text component at the specified position.
    /// </summary>
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <returns> The added elements </returns> 
    GraphicalText AddNewText(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">The position of the new component in the diagram.</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewText(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// AddTextCopy - BrowseToDisplayName=@GraphicalTextCopyDescriptionName
    /// </summary>
    /// <param name="graphicalText">the text to be copied</param>
    /// <param name="offset">The position of the copy should be offset by this distance</param>
    /// <returns>The text copy</returns>
    GraphicalText AddTextCopy(GraphicalText graphicalText, PointF offset);
    
    /// <summary>
    /// Deletes a <c>GraphicalText</c> object that would be copied to clipboard otherwise together with all objects connected to it.
    /// </summary>
    /// <param name="graphicalText">Specifies the <c>GraphicalText</c> object to be deleted</param>
    bool DeleteText(GraphicalText graphicalText);
    
    /// <summary>
    /// Checks if the <c>GraphicalText</c> object can be deleted.
    /// </summary>
    /// <returns> <c>true</c> if the <c>GraphicalText</c> object can be deleted, <c>false</c> otherwise</returns>
    bool CheckDeleteText(GraphicalText graphicalText, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    #endregion

  }
  /// <summary>
  ///  This read-only interface allows access to the contents of the read-only structure in an control mean. 
  ///  Additionally it offers Check- methods to determine whether the corresponding modification actions would be successful.
  /// </summary>
  public interface IReadOnlyTextNoticeCollection : IReadOnlyEntityList<GraphicalTextNotice>
  {
    #region Methods 
    
    // methods of AddNewTextNotice

    /// <summary>
    /// Adds a textnotice
    /// </summary>
    /// <returns> The added elements </returns> 
    GraphicalTextNotice AddNewTextNotice();
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewTextNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Adds a textnotice at a specified position.
    /// </summary>
    /// <param name="position">Specifies the position of the textnotice</param>
    /// <returns> The added elements </returns> 
    GraphicalTextNotice AddNewTextNotice(PointF position);
    
    /// <summary>
    /// Checks if adding is possible. 
    /// </summary>    
    /// <param name="position">Specifies the position of the textnotice</param>
    /// <param name="errorHandling">Defines the error handling for invalid data</param>
    /// <param name='messages'>A list of additional messages that are relevant for this entity.</param>
    /// <returns> <c>true</c> if adding is possible, <c>false</c> if adding is not possible. <c>false</c> results also in an exception because </returns> 
    bool CheckAddNewTextNotice(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    /// <summary>
    /// Deletes a textnotice
    /// </summary>
    bool DeleteTextNotice(GraphicalTextNotice graphicalTextNotice);
    
    /// <summary>
    /// Checks if a textnotice can be deleted
    /// </summary>
    /// <returns> <c>true</c> if a textnotice can be deleted, <c>false</c> otherwise</returns>
    bool CheckDeleteTextNotice(GraphicalTextNotice graphicalTextNotice, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    
    #endregion

  }
  
  /// <summary>
  /// Describes the alignment of a label.
  /// </summary>
  public enum LabelAlignment
  {
    
    /// <summary>
    /// Bottom.
    /// </summary>
    Bottom = 0,
    /// <summary>
    /// Center.
    /// </summary>
    Center = 1,
    /// <summary>
    /// Left.
    /// </summary>
    Left = 2,
    /// <summary>
    /// Right.
    /// </summary>
    Right = 3,
    /// <summary>
    /// Top.
    /// </summary>
    Top = 4
  }

  /// <summary>
  /// Describes the alignment of a port. 'Undefined' means indeterminateSoftwareComponent.
  /// </summary>
  public enum PortAlignment
  {
    
    /// <summary>
    /// Bottom.
    /// </summary>
    Bottom = 0,
    /// <summary>
    /// Left.
    /// </summary>
    Left = 1,
    /// <summary>
    /// Right.
    /// </summary>
    Right = 2,
    /// <summary>
    /// Top.
    /// </summary>
    Top = 3,
    /// <summary>
    /// Undefined.
    /// </summary>
    Undefined = 4
  }

  /// <summary>
  /// Describes the text alignment of a port. 'Undefined' means indeterminateSoftwareComponent.
  /// </summary>
  public enum PortTextAlignment
  {
    /// <summary>
    /// Bottom.
    /// </summary>
    Bottom = 0,
    /// <summary>
    /// Left.
    /// </summary>
    Left = 1,
    /// <summary>
    /// Right.
    /// </summary>
    Right = 2,
    /// <summary>
    /// Top.
    /// </summary>
    Top = 3,
    /// <summary>
    /// Undefined.
    /// </summary>
    Undefined = 4
  }

  /// <summary>
  /// Masks elements in a class or package diagram by type to block certain
  /// actions.
  /// </summary>
  [Flags]
  public enum ViewConceptElements
  {
    /// <summary>
    /// No element type is blocked. This denotes software component diagram without composition and adapter concepts. This value cannot be combined with other values since it has a bit value equal 0.
    /// </summary>
    None = 0,
    /// <summary>
    /// Enables showing, editing, or creating a software component, that
    /// is called a AtomicSoftwareComponent.
    /// </summary>
    AtomicSoftwareComponent = 1,
    /// <summary>
    /// Enables showing, editing, or creating with anchor (for composition
    /// expansion) and front/back actions (for composition depth) and a
    /// spyglas (to open new diagram), that is, a Composition.
    /// </summary>
    Composition = 2,
    /// <summary>
    /// Enables showing, editing, or creating an Adapter or SignalGateway element
    /// object in a class diagram.
    /// </summary>
    Adapter = 4,
    /// <summary>
    /// Enables showing, editing, or creating a Selector or Switch element
    /// object in a class diagram. To enable showing, editing, or creating a Switch
    /// only, use the flags ClassDiagramElements::SwitchDesignator and
    /// ClassDiagramElements::Switch.
    /// </summary>
    Selector = 8,
    /// <summary>
    /// Enables showing, editing, or creating DelegationPorts.
    /// </summary>
    DelegationPort = 16
  }

} // namespace torneTec.SystemDesk.Entities.Diagrams

namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


  
  /// <summary>
  /// The byte order of a signal. Allowed values are:
  /// <ul><li>'LittleEndian'</li>
  /// <li>'BigEndian'</li>
  /// <li>'Opaque'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComByteOrderEnum
  {
    
    /// <summary>
    /// Little-endian.
    /// </summary>
    LittleEndian = 0,
    /// <summary>
    /// Big-endian.
    /// </summary>
    BigEndian = 1,
    /// <summary>
    /// No endianness. Byte instances are unsigned data elements as unsigned char or unsigned short.
    /// </summary>
    Opaque = 2
  }

  /// <summary>
  /// COM direction of a signal. Allowed values are:
  /// <ul><li>'Received'</li>
  /// <li>'Transmitted'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComDirectionEnum
  {
    
    /// <summary>
    /// Signal data is received via data bus.
    /// </summary>
    Received = 0,
    /// <summary>
    /// Signal data is transmitted via data bus.
    /// </summary>
    Transmitted = 1
  }

  /// <summary>
  /// Specifies the callback function that is called when a signal or a signal
  /// group is ready for read or write access. Allowed values are: 
  /// <ul><li>'ComCallback'</li>
  /// <li>'None'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComNotificationTypeEnum
  {
    
    /// <summary>
    /// COM call back.
    /// </summary>
    ComCallback = 0,
    /// <summary>
    /// COM does not perform callbacks.
    /// </summary>
    None = 1
  }

  /// <summary>
  /// Specifies whether a signal is processed immediately (direct access) or deferred
  /// (indirect access). Allowed values are:
  /// <ul><li>'Deferred'</li>
  /// <li>'Immediate'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComSignalProcessingEnum
  {
    
    /// <summary>
    /// Signal is processed deferred.
    /// </summary>
    Deferred = 0,
    /// <summary>
    /// Signal is processed immediate.
    /// </summary>
    Immediate = 1
  }

  /// <summary>
  /// Level of signal transfer. Allowed values are:
  /// <ul><li>'Pending'</li>
  /// <li>'Triggered'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComSignalTransferEnum
  {
    
    /// <summary>
    /// In send sequence: Datum is transmitted periodically even if no triggering
    /// transmission is requested. In receive sequence: Every signal transfer property
    /// or (in case of signal groups) every update bit in signal transfer property is
    /// evaluated.
    /// </summary>
    Pending = 0,
    /// <summary>
    /// In send sequence: The first transmission of the signal is always conditional
    /// on whether the destination was recently filtered. In receive sequence: If at least one
    /// signal is triggered or a triggered signal is updated, the signal notification of
    /// the complete signal group is triggered.
    /// </summary>
    Triggered = 1
  }

  /// <summary>
  /// Type of a commonly known data type of a signal.
  /// </summary>
  public enum ComSignalTypeEnum
  {
    
    /// <summary>
    /// Boolean.
    /// </summary>
    Boolean = 0,
    /// <summary>
    /// 16 bit signed integer.
    /// </summary>
    SInt16 = 1,
    /// <summary>
    /// 32 bit signed integer.
    /// </summary>
    SInt32 = 2,
    /// <summary>
    /// 8 bit signed integer.
    /// </summary>
    SInt8 = 3,
    /// <summary>
    /// 16 bit unsigned integer.
    /// </summary>
    UInt16 = 4,
    /// <summary>
    /// 32 bit unsigned integer.
    /// </summary>
    UInt32 = 5,
    /// <summary>
    /// 8 bit unsigned integer.
    /// </summary>
    UInt8 = 6,
    /// <summary>
    /// 8 bit unsigned integer array.
    /// </summary>
    UInt8Array = 7
  }

  /// <summary>
  /// Transmission mode. Allowed values are:
  /// <ul><li>'Direct'</li>
  /// <li>'Mixed'</li>
  /// <li>'None'</li>
  /// <li>'Periodic'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum ComTxModeEnum
  {
    
    /// <summary>
    /// The datum may be transmitted up to TimeOfsetMax relative to a task activation without further external trigger.
    /// </summary>
    Direct = 0,
    /// <summary>
    /// 1. During normal operation a New datum is transmitted periodically Cycle-Time times with a TimeOfsetMax equal 0.
    /// <br>2. Upon activation of the EnableDataInvalidation a new initialization value is transmitted until new datum is written.</br>
    /// <br>3. Upon request of a TriggerTransmit more new data can be transmitted. </br>
    /// </summary>
    Mixed = 1,
    /// <summary>
    /// 1. During normal operation no new datum is transmitted. 
    /// <br>2. Upon activation of the EnableDataInvalidation a new initialization value is transmitted until new datum is written.</br>
    /// <br>3. Upon request of a TriggerTransmit more new data can be transmitted. </br>
    /// </summary>
    None = 2,
    /// <summary>
    /// New data are transmitted with a period equal to TimePeriod and with a time offset equal to the first not null time value related out of th set {TimeOffset, TimeOffsetMax}. This i valid only if the associated com task os activated periodically. Otherwise a TimeOffest value is obtained by measuring the total time delay from a task activation.
    /// </summary>
    Periodic = 3
  }

  /// <summary>
  /// Signal properties of signals within signal groups for the ShutdownTime.
  /// Allowed values are:
  /// <ul><li>'SendStaticInternal'</li>
  /// <li>'SendStaticExternal'</li>
  /// <li>'ReceiveUnqueuedInternal'</li>
  /// <li>'ReceiveUnqueuedExternal'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum SignalGroupPropertyEnum
  {
    
    /// <summary>
    /// Send Static Internal.
    /// </summary>
    SendStaticInternal = 0,
    /// <summary>
    /// Send Static External.
    /// </summary>
    SendStaticExternal = 1,
    /// <summary>
    /// Receive Unqueued Internal.
    /// </summary>
    ReceiveUnqueuedInternal = 2,
    /// <summary>
    /// Receive Unqueued External.
    /// </summary>
    ReceiveUnqueuedExternal = 3
  }

  /// <summary>
  /// Level of signal transfer. Allowed values are:
  /// <ul><li>'Pending'</li>
  /// <li>'Triggered'</li></ul>
  /// Type: ENUMERATION
  /// </summary>
  public enum SignalGroupTransferPropertyEnum
  {
    
    /// <summary>
    /// In send sequence: Datum is transmitted periodically even if no triggering
    /// transmission is requested. In receive sequence: Every signal transfer property
    /// or (in case of signal groups) every update bit in signal transfer property is
    /// evaluated.
    /// </summary>
    Pending = 0,
    /// <summary>
    /// In send sequence: The first transmission of the signal is always conditional
    /// on whether the destination was recently filtered. In receive sequence: If at least one
    /// signal is triggered or a triggered signal is updated, the signal notification of
    /// the complete signal group is triggered.
    /// </summary>
    Triggered = 1
  }

  /// <summary>
  ///  Defines the signal properties of signals within a signal groups for the ShutDownHook.
  /// </summary>
  public enum SignalPropertyEnum
  {
    
    /// <summary>
    /// These names match SignalGroupPropertyEnum, but the numbers run in reverse.
    /// SendStaticInternal is 0 there and 3 here, so converting between the two by integer cast
    /// swaps every value. Convert by name.
    /// </summary>
    ReceiveUnqueuedExternal = 0,
    /// <summary>
    /// ReceiveUnqueuedInternal is 1 here and 2 in SignalGroupPropertyEnum.
    /// </summary>
    ReceiveUnqueuedInternal = 1,
    /// <summary>
    /// SendStaticExternal is 2 here and 1 in SignalGroupPropertyEnum.
    /// </summary>
    SendStaticExternal = 2,
    /// <summary>
    /// SendStaticInternal is 3 here and 0 in SignalGroupPropertyEnum. Renumbering any member
    /// changes every value already stored as an integer.
    /// </summary>
    SendStaticInternal = 3
  }

} // namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;



  

  /// <summary>
  ///  This API is used to navigate between base, selected and defined parameters.
  /// </summary>
  public interface IDefinitionReference
  {
    /// <summary>
    /// This returns the reference to the defining container of a parameter. Required for back navigation from base to selected or selected to defined parameters. Required for back navigation within selected parameters.
    /// </summary>
    Pathname DefinitionReference
    {
      // Returns the path of the defining container. Back navigation from base to selected and from
      // selected to defined parameters goes through this value.
      get;
      // The setter is part of the contract, so the definition link of a parameter can be changed
      // after it is created. Navigation then follows the new path.
      set;
    }
  }

  /// <summary>
  /// Values are:<ul>
  /// <li> BooleanParameter
  /// <li> EnumParameter
  /// <li> FloatParameter
  /// <li> IntegerParameter
  /// <li> StringParameter
  /// <li> FunctionName
  /// </ul>
  /// </summary>
  public enum ParameterType
  {
    
    /// <summary>
    /// Boolean.
    /// </summary>
    BooleanParameter = 0,
    /// <summary>
    /// Enum.
    /// </summary>
    EnumParameter = 1,
    /// <summary>
    /// Float.
    /// </summary>
    FloatParameter = 2,
    /// <summary>
    /// Int.
    /// </summary>
    IntegerParameter = 3,
    /// <summary>
    /// String.
    /// </summary>
    StringParameter = 4,
    /// <summary>
    /// Function name (string).
    /// </summary>
    FunctionName = 5
  }

} // namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


  
  /// <summary>
  /// Defines what happens when a counter has reached its limit (the maximum value the counter supports). 
  /// <ul><li> Hardware
  /// <li>Software
  /// </ul>
  /// </summary>
  public enum OSCounterType
  {
    
    /// <summary>
    /// Hardware is 0 and is the default for an unset counter.
    /// </summary>
    Hardware = 0,
    /// <summary>
    /// Software is 1.
    /// </summary>
    Software = 1
  }

  /// <summary>
  /// Defines a counter unit. 
  /// <ul><li> Seconds
  /// <li> Ticks
  /// </ul>
  /// </summary>
  public enum OSCounterUnit
  {
    
    /// <summary>
    /// Seconds is 0, so an unset counter unit reads as Seconds, not Ticks.
    /// </summary>
    Seconds = 0,
    /// <summary>
    /// Ticks is 1.
    /// </summary>
    Ticks = 1
  }

  /// <summary>
  /// Property of a resource.  
  /// <ul><li> Standard: Resource with the standard properties.
  /// <li> Internal: Resource whose properties are OS internal.
  /// <li> Linked: Resource that is exclusively used in a linked task.</ul>
  /// </summary>
  public enum OSResourcePropertyType
  {
    
    /// <summary>
    /// The members are in alphabetical order, not the order the summary lists them. Standard, which
    /// the summary lists first, is 2, and an unset field reads as Internal (0).
    /// </summary>
    Internal = 0,
    Linked = 1,
    /// <summary>
    /// Standard is 2. Code that assumes the plain resource kind is the zero value gets Internal
    /// instead.
    /// </summary>
    Standard = 2
  }

  /// <summary>
  /// The OSEK OS specification defines five predefined OSEK OS scalability classes in which the OS functionality is limited to specific features.
  /// <ul>
  /// <li> SC1
  /// <li> SC2
  /// <li> SC3
  /// <li> SC4
  /// </ul>
  /// </summary>
  public enum OSScalabilityClass
  {
    
    /// <summary>
    /// Auto is 0 and is what an unset field holds. The summary lists only SC1 to SC4, so Auto is an
    /// extra value beyond the listed classes.
    /// </summary>
    Auto = 0,
    /// <summary>
    /// For SC1 to SC4 the number equals the class number, for example (int)OSScalabilityClass.SC3
    /// is 3. Keep that match when adding values.
    /// </summary>
    SC1 = 1,
    SC2 = 2,
    SC3 = 3,
    SC4 = 4
  }

  /// <summary>
  /// The OSEK OS can be generated with preprocessor switches to support basic OSEK OS services only. This is called the standard level. 
  /// <ul><li> Extended
  /// <li> Standard
  /// </ul>
  /// </summary>
  public enum OSStatus
  {
    
    /// <summary>
    /// Extended is 0, so an unset OSStatus reads as Extended, not as the standard level the summary
    /// describes.
    /// </summary>
    Extended = 0,
    /// <summary>
    /// Standard is 1. Change it only together with any stored numeric values.
    /// </summary>
    Standard = 1
  }

  /// <summary>
  /// Type of task scheduling - Full Preemptive or Non Preemptive.
  /// </summary>
  public enum OSTaskScheduleType
  {
    
    /// <summary>
    /// Full is 0 and is the default for an unset field. The summary calls it Full Preemptive.
    /// </summary>
    Full = 0,
    /// <summary>
    /// Non stands for Non Preemptive in the summary. It is 1, so it must be set explicitly.
    /// </summary>
    Non = 1
  }

  /// <summary>
  /// The OSEK OS distinguishes two type of tasks.
  /// <ul><li> BasicTasks
  /// <li> ExtendedTask
  /// </ul>
  /// </summary>
  public enum OSTaskTypeEnum
  {
    /// <summary>
    /// Basic is 0, so an unset OSTaskTypeEnum reads as a basic task.
    /// </summary>
    Basic = 0,
    /// <summary>
    /// Extended is 1. The same name in OSStatus has the value 0, and the two enums must not be cast
    /// into each other.
    /// </summary>
    Extended = 1
  }

} // namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations

namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


  
  /// <summary>
  /// Specifies what type of protected entity can be used.
  /// </summary>
  public enum ProtectedEntityType
  {
    
    /// <summary>
    /// No entity is used.
    /// </summary>
    None = 0,
    /// <summary>
    /// Mutual exclusion with runnables realized using an exclusive area.
    /// </summary>
    ExclusiveArea = 1,
    /// <summary>
    /// A runnable's accesses to an InterRunnableVariable in order to allow mutual exclusion.
    /// </summary>
    InterRunnableVariableAccess = 2
  }

  /// <summary>
  /// ProtectionType has no zero-valued None. An unassigned field holds 0, which is Default, so code
  /// that tests for None never sees an unset value.
  /// </summary>
  public enum ProtectionType
  {
    
    /// <summary>
    /// Default is 0, so default(ProtectionType) and any field never written read as Default.
    /// </summary>
    Default = 0,
    DisableAllInterrupts = 1,
    GenericUserDefined = 2,
    ResourceLock = 3,
    SchedulerLock = 4,
    SuspendOSInterrupts = 5,
    SuspendAllInterrupts = 6,
    /// <summary>
    /// None is the last value (7), not 0. Inserting a member before it shifts None and breaks
    /// stored numbers.
    /// </summary>
    None = 7
  }

} // namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations

namespace torneTec.SystemDesk.Entities.EntityFoundation
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


  
  /// <summary>
  /// An entity that can tell whether it is itself shown, and otherwise point to the entity shown in
  /// its place.
  /// </summary>
  public interface IBrowsableEntity
  {
    /// <summary>
    /// When false, callers are expected to use GetVisibleEntity rather than this entity for
    /// display.
    /// </summary>
    bool IsBrowsableEntity
    {
      // Read-only. The interface offers no way to change whether an entity is browsable.
      get;
    }
    /// <summary>
    /// Returns the entity to show for this one. The result is itself an IBrowsableEntity, so
    /// callers may check IsBrowsableEntity on it again.
    /// </summary>
    IBrowsableEntity GetVisibleEntity();
    /// <summary>
    /// The qualified name under which this entity is shown. It is a Pathname, not a plain string.
    /// </summary>
    Pathname VisibleQualifiedName
    {
      // Read-only. It can change only through the implementing entity.
      get;
    }
  }

  /// <summary>
  /// An object reference that implements this interface throws an exception if it is about to be referencing one of the entities that return null on a call to this property.
  /// </summary>
  public interface IPossibleORefTarget
  {
    /// <summary>
    /// The summary ties this value to whether an object reference may point at the entity.
    /// References throw when pointed at a rejected target, so check it before assigning a
    /// reference.
    /// </summary>
    bool ORefTargetAllowed
    {
      // Read-only. Whether an entity is allowed as a target is decided by the entity itself.
      get;
    }
  }

} // namespace torneTec.SystemDesk.Entities.EntityFoundation

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{

using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


  /// <summary>
  /// This enumeration defines ways a list can change.
  /// </summary>
  public enum EntityListChangedType
  {
    /// <summary>
    /// The list was cleared.
    /// </summary>
    Clear = 0,
    /// <summary>
    /// The list was reorganized in some way.
    /// </summary>
    Reorganized = 1,
    /// <summary>
    /// The list has been changed by the removal of an object.
    /// </summary>
    EntityRemoved = 2,
    /// <summary>
    /// The list has been changed by the removal of a collection of objects.
    /// </summary>
    EntitiesRemoved = 3,
    /// <summary>
    /// The list has been changed by the addition of an object after its last element.
    /// </summary>
    EntityAdded = 4,
    /// <summary>
    /// The list has been changed by the insertion of an object.
    /// </summary>
    EntityInserted = 5,
    /// <summary>
    /// The list has been changed by the addition of a collection of objects.
    /// </summary>
    EntitiesAdded = 6,
    /// <summary>
    /// The list has been changed by the replacement of one object by another.
    /// </summary>
    EntityReplaced = 7,
    /// <summary>
    /// The list has been changed by the replacement of a collection of objects by another collection.
    /// </summary>
    EntitiesReplaced = 8,
    /// <summary>
    /// One of the members in the list has been moved up or down within the list.
    /// </summary>
    EntityMovedInside = 9,
    /// <summary>
    /// A number of members in the list have been moved up or down within the list.
    /// </summary>
    EntitiesMovedInside = 10,
    /// <summary>
    /// One member in the list has been moved between another list and this list.
    /// </summary>
    EntityMovedOutside = 11,
    /// <summary>
    /// A number of members in the list have been moved between another list and this list.
    /// </summary>
    EntitiesMovedOutside = 12
  }

  /// <summary>
  /// Defines the interface for a derived entity list.
  /// </summary>
  /// <typeparam name="T">Type of the elements within the list.</typeparam>
  public interface IDerivedEntityList<T> : 
    IReadOnlyEntityCollection<T>
  {
    /// <summary>
    /// Checks whether an item is part of this list or not.
    /// </summary>
    bool Contains(T item);
  }

  /// <summary>
  /// Defines the interface for a derive list of named objects.
  /// </summary>
  /// <typeparam name="TNamedEntity">Type of the list elements.</typeparam>
  public interface IDerivedNamedEntityList<TNamedEntity> : 
    IDerivedEntityList<TNamedEntity>
    where TNamedEntity : INamedEntity
  {
    /// <summary>
    /// Generates a valid name with an additional prefix. If the passed prefix is not a valid name it will be built
    /// in instance. The result is always a valid name that is unique for the owning list. It gets appended a number if
    /// the prefix plus the name is occupied already.
    /// </summary>
    /// <param name="prefix">Prefix for a Name which should be generated.</param>
    string GenerateValidNameWithPrefix(string prefix);
    /// <summary>
    /// Checks, if a given name is either defined by another element contained in this list or
    /// if it matches one of the attributes 'Name' or 'DisplayName' of a contained element.
    /// </summary>
    /// <param name="key">The name to search the list for.</param>
    bool ContainsKey(string key);
    /// <summary>
    /// Checks, if a given element is part of this list, for example, if the list is an ElementCollection.
    /// </summary>
    /// <param name="value">The element to search the list for.</param>
    bool ContainsValue(TNamedEntity value);
    /// <summary>
    /// Checks if a given element is part of this list, for example, if the list is an ElementCollection. //
    /// It checks as well if the ID or Name of the given element matches one 
    /// of the Names or IDs provided by the elements contained in this list.
    /// </summary>
    /// <param name="value">The element to search the list for.</param>
    bool ContainsValueOrID(TNamedEntity value);
    /// <summary>
    /// To be used in generated C# code.
    /// </summary>
    TNamedEntity this[
      string index
    ]
    {
      // The lookup is by name, and the summary marks it for generated C# code. The contract does
      // not state what happens for an unknown name. Use ContainsKey first when a name may be
      // absent.
      get;
    }
  }

  /// <summary>
  /// Defines the interface for a read only giver object reference list containing only references to named parts.
  /// </summary>
  public interface IDerivedNamedObjectReferenceList : 
    IDerivedObjectReferenceList
  {
    /// <summary>
    /// Gets a giver ObjectReference which is referring to a given target. If such a reference does not exist, null is returned.
    /// </summary>
    /// <param name="target">The entity to find the reference for.</param>
    NamedObjectReference GetReferenceForNamedTarget(INamedEntity target);
  }


} // namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
