/*
 * Declares a diagram's list of GraphicalDelegationPort items plus operations on those ports. They
 * can be added new or for an existing DelegationPortPart, optionally at a PointF position, copied
 * with an offset, taken off the diagram by delete or remove, and found from their model part. Each
 * add, delete and remove method except the copy has a Check method with the same leading
 * arguments, followed by an ErrorHandlingEnum and params messages.
 */
using System.Drawing;


using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    public interface IReadOnlyDelegationPortCollection 
        : IReadOnlyEntityList<GraphicalDelegationPort>
    {
      #region AddDelegationPort methods

      /// <summary>
      /// The parameterless overload takes neither a model part nor a position from the caller. The
      /// PointF overload below adds only a position.
      /// </summary>
      GraphicalDelegationPort AddNewDelegationPort();
      
      /// <summary>
      /// The messages parameter is params, so it may be omitted, which gives an empty array, or
      /// passed explicitly.
      /// </summary>
      bool CheckAddNewDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalDelegationPort AddNewDelegationPort(PointF position);
      
      bool CheckAddNewDelegationPort(PointF position,
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// Overloads taking a DelegationPortPart put an existing model port on the diagram rather
      /// than receiving nothing from the caller.
      /// </summary>
      GraphicalDelegationPort AddDelegationPort(DelegationPortPart delegationPort);
      
      bool CheckAddDelegationPort(DelegationPortPart delegationPort,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalDelegationPort AddDelegationPort(DelegationPortPart delegationPort, PointF position);
      
      bool CheckAddDelegationPort(DelegationPortPart delegationPortPart, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// Has no Check counterpart and, unlike AddInterfaceCopy on the interface list, no
      /// persistence flag.
      /// </summary>
      GraphicalDelegationPort AddDelegationPortCopy(GraphicalDelegationPort graphicalDelegationPort, PointF offset);


      #endregion

      #region DeleteDelegationPort and RemoveDelegationPort

      /// <summary>
      /// Deletes a GraphicalDelegationPort from this diagram and from the model.
      /// </summary>
      bool DeleteDelegationPort(GraphicalDelegationPort graphicalDelegationPort);

      /// <summary>
      /// Delete and Remove each have their own check, with identical parameter lists, so the two
      /// outcomes are tested separately.
      /// </summary>
      bool CheckDeleteDelegationPort(GraphicalDelegationPort graphicalDelegationPort,
          ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// Removes a GraphicalDelegationPort from this diagram but doesn't delete
      /// it from the model.
      /// </summary>
      bool RemoveDelegationPort(GraphicalDelegationPort graphicalDelegationPort);

      bool CheckRemoveDelegationPort(GraphicalDelegationPort graphicalDelegationPort,
          ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      #endregion

      #region FindDelegationPort and ShowsDelegationPort
      /// <summary>
      /// Takes the model-side DelegationPortPart and returns its graphical item on this list.
      /// </summary>
      GraphicalDelegationPort FindDelegationPort(DelegationPortPart delegationPortPart);
      
      /// <summary>
      /// Takes the same DelegationPortPart as FindDelegationPort but returns a bool instead of a
      /// GraphicalDelegationPort.
      /// </summary>
      bool ShowsDelegationPort(DelegationPortPart delegationPortPart);
      #endregion
    }
}
