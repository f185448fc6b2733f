using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using Entities.CommunicationSystems.Messages;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SystemsProperties;

namespace torneTec.SystemDesk.Entities.CommunicationSystems {
  
  [Serializable()]
  [NotificationDelegation("CommunicationMatrix", "Namespace")]
  public class FramePart : Namespace, IChildSortableEntity {
    
    
      /// <summary>
      /// Key and image pair for the icon. The key string is the lookup name in entity image
      /// dictionaries, so changing it disconnects anything stored under the old key.
      /// </summary>
      public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.CommunicationSystems.FramePartDefault", ((System.Drawing.Image)(torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.FramePartDefault)));

      /// <summary>
      /// Every icon this element can show. EntityImages adds these to the base set, so a new icon
      /// must be listed here to be found.
      /// </summary>
      public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] {
            DefaultIcon};
      
      
      /// <summary>
      /// Keys into PropertyErrorMessages. They name the *Gui properties because the GUI reads error
      /// text per bound property. Renaming a Gui property without changing its key here leaves its
      /// errors unshown.
      /// </summary>
      private const string ClusterSignalsPropertyName = "ClusterSignalsGui"; 

      
      private const string CommunicationMatrixPropertyName = "CommunicationMatrixGui"; 

      
      private const string FrameInstanceIdPropertyName = "FrameInstanceIdGui"; 

      
      private const string FrameLengthPropertyName = "FrameLengthGui"; 

      
      private const string FrameTimingsPropertyName = "FrameTimingsGui"; 

      
      private const string MinimumDelayTimePropertyName = "MinimumDelayTimeGui"; 

      
      private const string ReceiverPropertyName = "ReceiverGui"; 

      
      private const string RxNodesPropertyName = "RxNodesGui"; 

      
      private const string TransmitterPropertyName = "TransmitterGui"; 

      
      private const string TxNodesPropertyName = "TxNodesGui"; 

      
      /// <summary>
      /// Owned, ordered child list. Its default sorting follows isListSorted.
      /// </summary>
      private torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ClusterSignal> clusterSignals; 

      
      private uint frameInstanceId; 

      
      private int frameLength; 

      
      private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<Timing> frameTimings; 

      
      private float minimumDelayTime; 

      
      /// <summary>
      /// Owned child holding the Receiver reference list. It is registered as an owned entity in
      /// InitializeSubsettedRolls.
      /// </summary>
      private RxNodes rxNodes; 

      
      private System.Guid rxNodesId; 

      
      /// <summary>
      /// Owned child holding the Transmitter reference list. It is registered as an owned entity in
      /// InitializeSubsettedRolls.
      /// </summary>
      private TxNodes txNodes; 

      
      private System.Guid txNodesId; 

      
      /// <summary>
      /// Sort state for ClusterSignals. Only SetClusterSignalsSorted and InternalInitialize copy it
      /// into clusterSignals.EnsureDefaultSorting, so the flag and the list must be changed
      /// together.
      /// </summary>
      private bool isListSorted;    
      
      #region Shallow Entity Methods
      /// <summary>
      /// Refreshes this entity from another FramePart. The cast means sourceEntity must be a
      /// FramePart, or an InvalidCastException is thrown. The primitive fields are copied before
      /// the base update runs.
      /// </summary>
      protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
          InitializePrimitivesForCopy(((FramePart)(sourceEntity)));
          
          base.ShallowEntityUpdate(sourceEntity);
      }
      #endregion
      
      #region Public Deep Entity Methods
      
      /// <summary>
      /// <p>Returns all entity images for this model element, including referenced entities if applicable.</p>
      /// </summary>
      [Category("Debug")]
      public override EntityImageDictionary EntityImages {
        get {
          // Base images plus this type's icons.
          return base.EntityImages.AddRange(AllIcons);
        }        
      }
      
      
      /// <summary>
      /// <p>Returns default icon's key with value pairs for this model element.</p>
      /// </summary>
      [Category("Debug")]
      public override KeyValuePair<string, Image> DefaultImageInformation {
        get {
            return DefaultIcon;
        }        
      }
      #endregion

      
      /// <summary>
      /// The path is the matrix path with "Network Messages" and then Name appended. For example,
      /// matrix path A/B and name F1 give A/B/Network Messages/F1. The CommunicationMatrix getter
      /// throws when the matrix cannot be read, so this property does too.
      /// </summary>
      public override Pathname QualifiedName {
          get {
              return this.CommunicationMatrix.QualifiedName.AppendPathSegment("Network Messages").AppendPathSegment(Name);
          }
      }

      #region Constructors

      /// <summary>
      /// rxNodes and txNodes are created and back-linked before InitializeByConstructor. That call
      /// registers both as owned entities, and they must exist by then.
      /// </summary>
      public FramePart() {
          rxNodes = new RxNodes();
          rxNodes.FramePart = this;
          txNodes = new TxNodes();
          txNodes.FramePart = this;
          InitializeByConstructor();
      }

      #endregion
      
         
      #region CommunicationSystemsApi
      /// <summary>
      /// Before the base delete, this frame is unlinked from every network node's TxMessages and
      /// RxMessages. Otherwise nodes would keep listing a deleted frame.
      /// </summary>
      public override void Delete() {

          //delete me from all references of the Communication Matrix
          if (CheckGetCommunicationMatrix()) {
              if (CommunicationMatrix != null) {
                  // Only each node's own message lists change here, not NetworkNodes, which is the
                  // collection being enumerated.
                  foreach (NetworkNode netNode in CommunicationMatrix.NetworkNodes) {
                      if (netNode.TxMessages.Contains(this)) {
                          netNode.TxMessages.Remove(this);
                      }
                      if (netNode.RxMessages.Contains(this)) {
                          netNode.RxMessages.Remove(this);
                      }
                  }
              }
          }

          // The base delete runs last, after all back references are gone.
          base.Delete();
      }

      /// <summary>
      /// Hooks the item factories and sorting onto the lists. Both the constructor path and the
      /// ORMapper path call it, because lists built by Initialize or loaded by the mapper have no
      /// factories yet.
      /// </summary>
      private void InternalInitialize() {
          // Carries the stored sort flag into the list, so a list created or loaded later keeps
          // the chosen sorting.
          clusterSignals.EnsureDefaultSorting = isListSorted;
          // A new cluster signal is created with this frame as owner and gets a generated default
          // C identifier name built from the resource base name.
          clusterSignals.CreateNewItem = delegate() {
            var i = new ClusterSignal(this) {
              Name = CreateNewDefaultNameCIdentifier(this, torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.ClusterSignalName , null)}; return i;
          };
          // New timings created through the list are always EventControlledTiming.
          frameTimings.CreateNewItem = delegate() {
              var i = new EventControlledTiming();
              return i;
          };
      }

      
        /// <summary>
        /// Frame length must not exceed 8. For example, 8 passes and 9 fails. With
        /// ThrowExceptionOnly the check throws. With TryGetMessageOnly the resource text is stored
        /// under FrameLengthGui. In every mode a value above 8 returns false.
        /// </summary>
        internal
         bool InternalCheckSetFrameLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
             bool returnValue = true;

             if (value > 8) {
                 switch (errorHandling) {
                     case
                      ErrorHandlingEnum.ThrowExceptionOnly:
                         throw new System.ApplicationException("FrameLength is greater than 8 byte");
                     case
                      ErrorHandlingEnum.TryGetMessageOnly:
                         this.PropertyErrorMessages.Append(FrameLengthPropertyName, CommunicationSystemsResources.FramePartLength);
                         break;
                     case
                      ErrorHandlingEnum.DontCheckAndDontNotify:
                         break;
                 }

                // Set for every error mode, including DontCheckAndDontNotify, so even the silent
                // mode rejects a length above 8.
                returnValue = false;
            }


             return returnValue;
         }

        
      /// <summary>
      /// Unlike the other public Check overloads in this class, this one uses TryGetMessageOnly, so
      /// it also fills PropertyErrorMessages.
      /// </summary>
      public bool CheckAddNetworkNodeToRxNetworkNodes(NetworkNode networkNode, params EntityMessageContainer[] messages) {
         return CheckAddNetworkNodeToRxNetworkNodes(networkNode, ErrorHandlingEnum.TryGetMessageOnly, messages);
      }



      /// <summary>
       /// Return true, if it is possible to add object NetworkNode to Receiver list.
       /// </summary>
       /// <param name="networkNode">Object to be tested</param>
      internal
      bool CheckAddNetworkNodeToRxNetworkNodes(NetworkNode networkNode, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // The rules below do not stop at the first failure. Each failing rule adds its own message
        // and clears returnValue, so a caller sees every reason at once. ThrowExceptionOnly throws
        // at the first failing rule.
        bool returnValue = true;

        // A locked entity cannot gain receivers.
        if (this.IsWriteable == false)
        {
            switch (errorHandling)
            {
                case
                 ErrorHandlingEnum.ThrowExceptionOnly:
                    throw new System.ApplicationException("Entity is not writeable");
                case
                 ErrorHandlingEnum.TryGetMessageOnly:
                    break;
                case
                 ErrorHandlingEnum.DontCheckAndDontNotify:
                    break;
            }

            // Only the first container in messages receives entries. Any further containers are
            // ignored.
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new EntityIsLockedMsg());
            }

            returnValue = false;
        }
        

        // The node's own RxMessages list decides whether this frame is already received, not this
        // frame's Receiver list.
        if (networkNode.RxMessages.Contains(this))
          {
              switch
               (errorHandling) {
                   case
                    ErrorHandlingEnum.ThrowExceptionOnly:
                       throw new System.ApplicationException("NetworkNode is already in Receiver list");
                   case
                    ErrorHandlingEnum.TryGetMessageOnly:
                       this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NetworkNodeIsAlreadyMapped);
                       break;
                   case
                    ErrorHandlingEnum.DontCheckAndDontNotify:
                       break;
               }
             if ( messages != null && messages.Length > 0 ) {
                 messages[0].AddMessage(new EntityIsAlreadyInReceiverListMsg());
             }

            returnValue = false;
        }

          if (networkNode.RxMessages.Contains(this))
          {
              switch
               (errorHandling)
              {
                  case
                   ErrorHandlingEnum.ThrowExceptionOnly:
                      throw new System.ApplicationException("NetworkNode is already in Receiver list");
                  case
                   ErrorHandlingEnum.TryGetMessageOnly:
                      break;
                  case
                   ErrorHandlingEnum.DontCheckAndDontNotify:
                      break;
              }

              if (messages != null && messages.Length > 0)
              {
                  messages[0].AddMessage(new EntityIsAlreadyInReceiverListMsg());
              }

              returnValue = false;
        }

          // The frame and the node must belong to the same CommunicationMatrix object. The
          // comparison is by reference, through the != operator on CommunicationMatrix.
          if (this.CommunicationMatrix != null)
          {
              // The frame has a matrix but the node has none.
              if (networkNode.CommunicationMatrix != null)
              {
                  if (this.CommunicationMatrix != networkNode.CommunicationMatrix)
                  {
                      {
                          switch
                           (errorHandling)
                          {
                              case
                               ErrorHandlingEnum.ThrowExceptionOnly:
                                  throw new System.ApplicationException("NetworkNode is not part of common CommunicationMatrix");
                              case
                               ErrorHandlingEnum.TryGetMessageOnly:
                                  this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NodeIsNotPartOfComMatrix);
                                  break;
                              case
                               ErrorHandlingEnum.DontCheckAndDontNotify:
                                  break;
                          }

                          if (messages != null && messages.Length > 0)
                          {
                              messages[0].AddMessage(new NetNodeIsNotPartOfMatrixMsg());
                          }

                          returnValue = false;
                      }
                  }
              }
              else
              {
                  {
                      switch
                       (errorHandling)
                      {
                          case
                           ErrorHandlingEnum.ThrowExceptionOnly:
                              throw new System.ApplicationException("CommunicationMatrix is null");
                          case
                           ErrorHandlingEnum.TryGetMessageOnly:
                           case ErrorHandlingEnum.DontCheckAndDontNotify:
                          // TryGetMessageOnly, DontCheckAndDontNotify and any other value share
                          // this branch: the message goes into the container and no property error
                          // text is stored.
                          default:
                              if (messages != null && messages.Length > 0)
                              {
                                  messages[0].AddMessage(new ComMatrixIsNullMsg());
                              }
                              returnValue = false;
                              break;
                      }
                  }
              }
          }
          else
          {
              // The frame has no matrix, so no node can be added.
              switch
               (errorHandling)
              {
                  case
                   ErrorHandlingEnum.ThrowExceptionOnly:
                      throw new System.ApplicationException("CommunicationMatrix is null");
                  case
                   ErrorHandlingEnum.TryGetMessageOnly:
                      break;
                  case
                   ErrorHandlingEnum.DontCheckAndDontNotify:
                      break;
              }

              if (messages != null && messages.Length > 0)
              {
                  messages[0].AddMessage(new ComMatrixIsNullMsg());
              }
              returnValue = false;
          }
          return returnValue;
      }



        
      /// <summary>
       /// Adds the object NetworkNode to the Receiver list.
       /// </summary>
       /// <param name="networkNode">Object to be added</param>
      public void AddNetworkNodeToRxNetworkNodes(NetworkNode networkNode)
      {
        // ThrowExceptionOnly means this returns only when every rule passed. Both sides are then
        // updated: a reference in Receiver and the back-link in the node's RxMessages. Delete and
        // the remove methods rely on both sides matching.
        if (CheckAddNetworkNodeToRxNetworkNodes(networkNode, ErrorHandlingEnum.ThrowExceptionOnly))
        {
          this.Receiver.Add(new NamedObjectReference(networkNode));
          networkNode.RxMessages.Add(this);
        }
      }
              
      /// <summary>
      /// Public overload. Error text is recorded in PropertyErrorMessages.
      /// </summary>
      public bool CheckRemoveNetworkNodeFromRxNetworkNodes(NetworkNode networkNode, params EntityMessageContainer[] messages) {
         return CheckRemoveNetworkNodeFromRxNetworkNodes(networkNode, ErrorHandlingEnum.TryGetMessageOnly, messages);
      }



      /// <summary>
       /// Return true, if it is possible to remove a reference to the object NetworkNode from the Receiver list.
       /// </summary>
       /// <param name="networkNode">Object to be tested</param>
      internal
      bool CheckRemoveNetworkNodeFromRxNetworkNodes(NetworkNode networkNode, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
      bool returnValue = true;

        // A locked entity cannot lose receivers.
        if (this.IsWriteable == false)
        {
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowExceptionOnly:
                    throw new System.ApplicationException("Entity is not writeable");
                case ErrorHandlingEnum.TryGetMessageOnly:
                    break;
                case ErrorHandlingEnum.DontCheckAndDontNotify:
                    break;
            }

            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new EntityIsAlreadyInTransmitterListMsg());
            }

            returnValue = false;
        }

        // A null reference means the node is not currently in Receiver.
        if (this.Receiver.GetReferenceForTarget(networkNode) == null) {
              switch
               (errorHandling) {
                   case
                    ErrorHandlingEnum.ThrowExceptionOnly:
                       throw new System.ApplicationException("Reference to NetworkNode is not in Receiver list");
                   case
                    ErrorHandlingEnum.TryGetMessageOnly:
                       this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NodeIsNotMapped);
                       break;
                   case
                    ErrorHandlingEnum.DontCheckAndDontNotify:
                       break;
               }
             if ( messages != null && messages.Length > 0 ) {
                 messages[0].AddMessage(new NetNodeIsNotInRxListMsg());
             }

            returnValue = false;
        }





        return returnValue;
      }
        
      ///<summary>
      /// Removes a reference to the object NetworkNode from the Receiver list.
      ///</summary>
      /// <param name="networkNode">Object to be removed</param>
      public void RemoveNetworkNodeFromRxNetworkNodes(NetworkNode networkNode)
      {
          NamedObjectReference casted = null;
        if (CheckRemoveNetworkNodeFromRxNetworkNodes(networkNode, ErrorHandlingEnum.ThrowExceptionOnly))
        {
            foreach (NamedObjectReference en in Receiver)
            {
                // Only references whose target resolves as a NetworkNode are compared. Other
                // targets are skipped.
                if (en.CheckTargetAs<NetworkNode>() && en.GetTargetAs<NetworkNode>().Equals(networkNode))
                {
                    casted = en;
                    break;
                }
            }
            // If no matching reference is found, neither side is changed.
            if (casted!=null)
            {
                // The node's back-link is removed first, then the frame's reference, so both sides
                // end up empty together.
                networkNode.RxMessages.Remove(this);
                this.Receiver.Remove(casted);
            }

        }
      }
        

      /// <summary>
      /// Public overload. Like the Rx version, it records error text in PropertyErrorMessages.
      /// </summary>
      public bool CheckAddNetworkNodeToTxNetworkNodes(NetworkNode networkNode, params EntityMessageContainer[] messages) {
         return CheckAddNetworkNodeToTxNetworkNodes(networkNode, ErrorHandlingEnum.TryGetMessageOnly, messages);
      }



      /// <summary>
       /// Return true, if it is possible to add object NetworkNode to Transmitter list.
       /// </summary>
       /// <param name="networkNode">Object to be tested</param>
      internal
      bool CheckAddNetworkNodeToTxNetworkNodes(NetworkNode networkNode, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool returnValue = true;

        // A locked entity cannot gain transmitters.
        if (this.IsWriteable == false) {
            switch (errorHandling) {
                case
                 ErrorHandlingEnum.ThrowExceptionOnly:
                    throw new System.ApplicationException("Entity is not writeable");
                case
                 ErrorHandlingEnum.TryGetMessageOnly:
                    break;
                case
                 ErrorHandlingEnum.DontCheckAndDontNotify:
                    break;
            }

            if (messages != null && messages.Length > 0) {
                 messages[0].AddMessage(new EntityIsLockedMsg());
            }

            returnValue = false;
        }
        

        // The node's TxMessages list decides whether this frame is already transmitted.
        if (networkNode.TxMessages.Contains(this))
          {
              switch
               (errorHandling) {
                   case
                    ErrorHandlingEnum.ThrowExceptionOnly:
                       throw new System.ApplicationException("NetworkNode is already in Transmitter list");
                   case
                    ErrorHandlingEnum.TryGetMessageOnly:
                       this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NetworkNodeIsAlreadyMapped);
                       break;
                   case
                    ErrorHandlingEnum.DontCheckAndDontNotify:
                       break;
               }
             if ( messages != null && messages.Length > 0 ) {
                 messages[0].AddMessage(new EntityIsAlreadyInReceiverListMsg());
             }

            returnValue = false;
        }
        

        if (networkNode.TxMessages.Contains(this))
          {
              switch
               (errorHandling) {
                   case
                    ErrorHandlingEnum.ThrowExceptionOnly:
                       throw new System.ApplicationException("NetworkNode is already in Receiver list");
                   case
                    ErrorHandlingEnum.TryGetMessageOnly:
                       break;
                   case
                    ErrorHandlingEnum.DontCheckAndDontNotify:
                       break;
               }
             
             if ( messages != null && messages.Length > 0 ) {
                    messages[0].AddMessage(new EntityIsAlreadyInTransmitterListMsg());
             }

            returnValue = false;
          }

          // Same matrix rules as for receivers: both sides need a matrix and it must be the same
          // object.
          if (this.CommunicationMatrix != null)
          {
              if (networkNode.CommunicationMatrix != null)
              {
                  if (this.CommunicationMatrix != networkNode.CommunicationMatrix)
                  {
                      {
                          switch
                           (errorHandling) {
                               case
                                ErrorHandlingEnum.ThrowExceptionOnly:
                                   throw new System.ApplicationException("NetworkNode is not part of common CommunicationMatrix");
                               case
                                ErrorHandlingEnum.TryGetMessageOnly:
                                   this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NodeIsNotPartOfComMatrix);
                                   break;
                               case
                                ErrorHandlingEnum.DontCheckAndDontNotify:
                                   break;
                           }
                          if ( messages != null && messages.Length > 0 ) {
                                 messages[0].AddMessage(new NetNodeIsNotPartOfMatrixMsg());
                          }

                        returnValue = false;
                      }
                  }
              }
              else
              {
                  {
                      switch
                       (errorHandling) {
                           case
                            ErrorHandlingEnum.ThrowExceptionOnly:
                               throw new System.ApplicationException("CommunicationMatrix is null");
                           case
                            ErrorHandlingEnum.TryGetMessageOnly:
                            case ErrorHandlingEnum.DontCheckAndDontNotify:
                            default:
                            if (messages != null && messages.Length > 0) {
                                messages[0].AddMessage(new ComMatrixIsNullMsg());
                            }
                            returnValue = false;
                            break;
                      }

                  }
              }
          }
          else
          {
              switch
               (errorHandling) {
                   case
                    ErrorHandlingEnum.ThrowExceptionOnly:
                       throw new System.ApplicationException("CommunicationMatrix is null");
                   case
                    ErrorHandlingEnum.TryGetMessageOnly:
                       break;
                   case
                    ErrorHandlingEnum.DontCheckAndDontNotify:
                       break;
               }
             
             if ( messages != null && messages.Length > 0 ) {
                    messages[0].AddMessage(new ComMatrixIsNullMsg());
             }
            
            returnValue = false;
          }
          return returnValue;
      }



        
      /// <summary>
       /// Adds the object NetworkNode to the Transmitter list.
       /// </summary>
       /// <param name="networkNode">Object to be added</param>
      public void AddNetworkNodeToTxNetworkNodes(NetworkNode networkNode)
      {
        // Adds the reference to Transmitter and the back-link to TxMessages only after every rule
        // passed. The check throws on the first failure.
        if (CheckAddNetworkNodeToTxNetworkNodes(networkNode, ErrorHandlingEnum.ThrowExceptionOnly))
        {
          this.Transmitter.Add(new NamedObjectReference(networkNode));
          networkNode.TxMessages.Add(this);
        }
      }
              
      public bool CheckRemoveNetworkNodeFromTxNetworkNodes(NetworkNode networkNode, params EntityMessageContainer[] messages) {
         return CheckRemoveNetworkNodeFromTxNetworkNodes(networkNode, ErrorHandlingEnum.TryGetMessageOnly, messages);
      }



      /// <summary>
       /// Return true, if it is possible to remove a reference to the object NetworkNode from the Transmitter list.
       /// </summary>
       /// <param name="networkNode">Object to be tested</param>
      internal
      bool CheckRemoveNetworkNodeFromTxNetworkNodes(NetworkNode networkNode, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool returnValue = CheckIsWriteable(errorHandling, messages);

        // The list membership check runs only while the entity is writeable. A locked entity
        // fails the check and is reported through the given error mode.
        if (returnValue)
        {
            // A null reference means the node is not in Transmitter.
            if (this.Transmitter.GetReferenceForTarget(networkNode) == null) {
                switch
                 (errorHandling) {
                     case
                      ErrorHandlingEnum.ThrowExceptionOnly:
                         throw new System.ApplicationException("Reference to NetworkNode is not in Transmitter list");
                     case
                      ErrorHandlingEnum.TryGetMessageOnly:
                         this.PropertyErrorMessages.Append("NetworkNode", SystemsResources.NodeIsNotMapped);
                         break;
                     case
                      ErrorHandlingEnum.DontCheckAndDontNotify:
                         break;
                 }
               if ( messages != null && messages.Length > 0 ) {
                   messages[0].AddMessage(new NetNodeIsNotInTxListMsg());
               }

              returnValue = false;
            }

        }


        return returnValue;
      }
        
      ///<summary>
      /// Removes a reference to the object NetworkNode from the Transmitter list.
      ///</summary>
      /// <param name="networkNode">Object to be removed</param>
      public void RemoveNetworkNodeFromTxNetworkNodes(NetworkNode networkNode)
      {
          NamedObjectReference casted = null;
        if (CheckRemoveNetworkNodeFromTxNetworkNodes(networkNode, ErrorHandlingEnum.ThrowExceptionOnly))
        {
            foreach (NamedObjectReference en in Transmitter)
            {
                if (en.CheckTargetAs<NetworkNode>() && en.GetTargetAs<NetworkNode>().Equals(networkNode))
                {
                    casted = en;
                    break;
                }
            }
            if (casted != null)
            {
                networkNode.TxMessages.Remove(this);
                this.Transmitter.Remove(casted);
            }
        }
      }
      #endregion
         
      #region Implementation of IChildSortableEntity
      /// <summary>
      /// Only ClusterSignal children can be sorted. A null type means "all child kinds", for
      /// example when everything is sorted before saving, so it returns true.
      /// </summary>
      public bool AreChildsSortable(System.Type type) {
        if (type != null) {
          if (type.Equals(typeof(ClusterSignal))) {
            return true;
          } else {
            return false;
          }
        } else {
          //If the type parameter is null all type of elements shall be set sorted.For example: You save the collaboration and 
          //all elements shall be sorted.
          return true;
        }
      }
      
      
      /// <summary>
      /// Reports the stored flag for ClusterSignal or for a null type. Every other type is reported
      /// as unsorted.
      /// </summary>
      public bool AreChildsSorted(System.Type type) {
        if (type != null) {
            if (type.Equals(typeof(ClusterSignal))) {
                return isListSorted;
            } else {
                return false;
            }
        } else {
            return isListSorted;
        }
      }

      /// <summary>
      /// A null type or ClusterSignal updates the signal sorting. Any other type is ignored without
      /// an error.
      /// </summary>
      public void SetChildsSorted (System.Type type, bool value) {
          if (type==null) {
            SetClusterSignalsSorted(value);
          } else {
              if (type.Equals(typeof(ClusterSignal))) {
                  SetClusterSignalsSorted(value);
              }
          }
      }
      
      /// <summary>
      /// Keeps the flag and the list setting in step. InternalInitialize copies the flag back into
      /// any list that is rebuilt.
      /// </summary>
      private void SetClusterSignalsSorted(bool value) {
            isListSorted = value;
            clusterSignals.EnsureDefaultSorting = value;
        }
      #endregion
      
      #region Public IBrowsableEntity Methods
      
      /// <summary>
      /// <p>Gets a value indicating whether this entity is browsable.</p>
      /// <p></p>
      /// </summary>
      [Category("Debug")]
      public override bool IsBrowsableEntity{
        get {
          return true;
        }
      }
      

      /// <summary>
      /// <p>
      /// Gets the qualified name of this instance as a torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname object
      /// that uses names provided by the GUI.
      /// </p>
      /// <p>You can set this value.</p>
      /// <p>Additional information: If this model element is contained in another model element, the properties 
      /// torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.QualifiedName and 
      /// torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.VisibleQualifiedName of the parent can be different. 
      /// This is only the case if the member names given by the parent are not like the ones given by the GUI. For example
      /// the name property for a variable given by the GUI is 'Version' and the corresponding CodeDescription name property 
      /// is 'Version_var0.'</p>
      /// </p>
      /// <p></p>
      /// </summary>
      [Category("Debug")]
       public override Pathname VisibleQualifiedName {
          // Same layout as QualifiedName, built from the matrix's visible path. It throws when the
          // matrix cannot be read.
          get {
             return this.CommunicationMatrix.VisibleQualifiedName.AppendPathSegment("Network Messages").AppendPathSegment(Name);
          }
      }
      

      /// <summary>
      /// <p>Returns the corresponding model element instance to this Entities instance. A corresponding model element 
      /// instance is the instance for which this instance is declared an entity. For example every model 
      /// element instance of type ECU is an entity. It is possible that the same entity has different corresponding model 
      /// element instances. Refer the model element API library for more information.</p>
      /// <p>For example assume that there are two model element instances E1 and E2. The model element instances E1 aggregates 
      /// another model element instance E11. Then instances of E11 is for example an entity and also E2 holds one entity E11. 
      /// In such a case the entity E11 has the corresponding model element instances E1 and E2.</p>
      /// <p></p>
      /// </summary>
      [Category("Debug")]
      public override IBrowsableEntity GetVisibleEntity() {
         // This element is its own visible entity.
         return this;
      }
      #endregion

      #region Constructors for ExpressionAPI
      /// <summary>
      /// Mapper path. Initialize creates only empty lists. The factories, sorting and owned
      /// registrations come later in InitializeByORMapper, not here.
      /// </summary>
      public FramePart(ORInitialize init)
          : base(init) {
            Initialize();
      }
      #endregion
      
      
      #region Copy constructor
      /// <summary>
      /// Copies the owned children as deep or shallow copies. Copying a null RxNodes or TxNodes
      /// gives null. The primitive fields are always copied by value.
      /// </summary>
      protected FramePart(FramePart source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
        switch (copyKind) {
          case CopyKind.DeepCopy: {
            if (source.txNodes!=null) {
              // The copy protocol is passed down so that shared references map to a single copy
              // within one deep copy.
              this.txNodes = source.txNodes.DeepCopy(copyProtocol) as TxNodes;
            }
            else {
              this.txNodes = null;
            }
            if (source.rxNodes!=null) {
              this.rxNodes = source.rxNodes.DeepCopy(copyProtocol) as RxNodes;
            }
            else {
              this.rxNodes = null;
            }
            // The frameTimings and clusterSignals lists are dereferenced without a null check, so
            // the source must have both lists.
            this.frameTimings = source.frameTimings.DeepCopy(copyProtocol) as EntityList<Timing>;
            this.clusterSignals = source.clusterSignals.DeepCopy(copyProtocol) as OrderedEntityList<ClusterSignal>;
            InitializePrimitivesForCopy(source);
            this.InitializeForDeepCopy(source, copyProtocol);
          }
          break;
          case CopyKind.ShallowCopy: {
            if (source.txNodes!=null) {
              this.txNodes = source.txNodes.ShallowCopy() as TxNodes;
            }
            else {
              this.txNodes = null;
            }
            if (source.rxNodes!=null) {
              this.rxNodes = source.rxNodes.ShallowCopy() as RxNodes;
            }
            else {
              this.rxNodes = null;
            }
            this.frameTimings = source.frameTimings.ShallowCopy() as EntityList<Timing>;
            this.clusterSignals = source.clusterSignals.ShallowCopy() as OrderedEntityList<ClusterSignal>;
            InitializePrimitivesForCopy(source);
            this.InitializeForShallowCopy(source);
          }
          break;
          default:
            // Any CopyKind other than deep or shallow is rejected with ArgumentException.
            string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new System.ArgumentException(message);
        }
        // The copied nodes objects still point at their old owner until they are reassigned here.
        // A null child is passed through as it stands.
        this.UpdateOwnerAfterCopy(this.txNodes);
        this.UpdateOwnerAfterCopy(this.rxNodes);
      }
      #endregion

      

      /// <summary>
      /// Each private Check* composes the InternalCheck* hooks with &amp;&amp;, so a later hook
      /// runs only if earlier ones passed.
      /// </summary>
      private bool CheckClusterSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckClusterSignals(errorHandling, messages);

          return returnValue;
      }

      private bool CheckCommunicationMatrix(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckCommunicationMatrix(errorHandling, messages);

          return returnValue;
      }

      private bool CheckFrameInstanceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckFrameInstanceId(errorHandling, messages);

          return returnValue;
      }

      private bool CheckFrameLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckFrameLength(errorHandling, messages);

          return returnValue;
      }

      private bool CheckFrameTimings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckFrameTimings(errorHandling, messages);

          return returnValue;
      }


      /// <summary>
      /// Return true, if the property ClusterSignals can be accessed for reading, otherwise false.
      /// </summary>
      public
      bool CheckGetClusterSignals(params EntityMessageContainer[] messages)
      {
          return CheckGetClusterSignals(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }

      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property ClusterSignals can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetClusterSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          // Clears the old error text for this property before rechecking, so the GUI shows only
          // errors from the current check.
          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(ClusterSignalsPropertyName);
          }

          bool returnValue = CheckClusterSignals(errorHandling, messages);
          // Cluster signals are an owned member list, so owned members must also be readable.
          returnValue = returnValue && CheckGetOwnedMembers(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetClusterSignals(errorHandling, messages);


          return returnValue;
      }
      #endregion
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property CommunicationMatrix can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetCommunicationMatrix(params EntityMessageContainer[] messages)
      {
          return CheckGetCommunicationMatrix(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion
      

      /// <summary>
      /// Return true, if the property CommunicationMatrix can be accessed for reading, otherwise false.
      /// </summary>
      internal
      bool CheckGetCommunicationMatrix(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(CommunicationMatrixPropertyName);
          }

          bool returnValue = CheckCommunicationMatrix(errorHandling, messages);
          // CommunicationMatrix is a typed view of Namespace, so Namespace must be readable too.
          returnValue = returnValue && CheckGetNamespace(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetCommunicationMatrix(errorHandling, messages);


          return returnValue;
      }
      

      /// <summary>
       /// Return true, if the property FrameInstanceId can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetFrameInstanceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(FrameInstanceIdPropertyName);
          }

          bool returnValue = CheckFrameInstanceId(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetFrameInstanceId(errorHandling, messages);


          return returnValue;
      }
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property FrameInstanceId can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetFrameInstanceId(params EntityMessageContainer[] messages)
      {
          return CheckGetFrameInstanceId(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      /// <summary>
       /// Return true, if the property FrameLength can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetFrameLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(FrameLengthPropertyName);
          }

          bool returnValue = CheckFrameLength(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetFrameLength(errorHandling, messages);


          return returnValue;
      }
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property FrameLength can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetFrameLength(params EntityMessageContainer[] messages)
      {
          return CheckGetFrameLength(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property FrameTimings can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetFrameTimings(params EntityMessageContainer[] messages)
      {
          return CheckGetFrameTimings(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      /// <summary>
      /// Return true, if the property FrameTimings can be accessed for reading, otherwise false.
      /// </summary>
      internal
      bool CheckGetFrameTimings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(FrameTimingsPropertyName);
          }

          bool returnValue = CheckFrameTimings(errorHandling, messages);
          returnValue = returnValue && CheckGetOwnedMembers(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetFrameTimings(errorHandling, messages);


          return returnValue;
      }

      /// <summary>
       /// Return true, if the property MinimumDelayTime can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetMinimumDelayTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(MinimumDelayTimePropertyName);
          }

          bool returnValue = CheckMinimumDelayTime(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetMinimumDelayTime(errorHandling, messages);


          return returnValue;
      }
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property MinimumDelayTime can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetMinimumDelayTime(params EntityMessageContainer[] messages)
      {
          return CheckGetMinimumDelayTime(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion
      

      /// <summary>
       /// Return true, if the property Receiver can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(ReceiverPropertyName);
          }

          // Receiver is reached through RxNodes. If RxNodes cannot be read or is null, the check
          // fails here.
          bool returnValue = CheckReceiver(errorHandling, messages);

          if (returnValue)
          {
              // Delegates to RxNodes' own Receiver check. On failure its error text is copied
              // under ReceiverGui so the GUI shows it on this element.
              returnValue = returnValue && this.RxNodes.CheckGetReceiver(errorHandling, messages);
              if (!returnValue && errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
              {
                  this.PropertyErrorMessages.Append(ReceiverPropertyName, ((IDataErrorInfo)this.RxNodes)[ReceiverPropertyName]);
              }
          }

          returnValue = returnValue && InternalCheckGetReceiver(errorHandling, messages);


          return returnValue;
      }
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property Receiver can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetReceiver(params EntityMessageContainer[] messages)
      {
          return CheckGetReceiver(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property RxNodes can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetRxNodes(params EntityMessageContainer[] messages)
      {
          return CheckGetRxNodes(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      /// <summary>
      /// Return true, if the property RxNodes can be accessed for reading, otherwise false.
      /// </summary>
      internal
      bool CheckGetRxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(RxNodesPropertyName);
          }

          bool returnValue = CheckRxNodes(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetRxNodes(errorHandling, messages);


          return returnValue;
      }

      /// <summary>
       /// Return true, if the property Transmitter can be accessed for reading, otherwise false.
       /// </summary>
      internal
      bool CheckGetTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(TransmitterPropertyName);
          }

          // Transmitter is reached through TxNodes. If TxNodes cannot be read or is null, the
          // check fails here.
          bool returnValue = CheckTransmitter(errorHandling, messages);

          if (returnValue)
          {
              // Delegates to TxNodes' own Transmitter check. On failure its error text is copied
              // under TransmitterGui.
              returnValue = returnValue && this.TxNodes.CheckGetTransmitter(errorHandling, messages);
              if (!returnValue && errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
              {
                  this.PropertyErrorMessages.Append(TransmitterPropertyName, ((IDataErrorInfo)this.TxNodes)[TransmitterPropertyName]);
              }
          }

          returnValue = returnValue && InternalCheckGetTransmitter(errorHandling, messages);


          return returnValue;
      }
      
      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property Transmitter can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetTransmitter(params EntityMessageContainer[] messages)
      {
          return CheckGetTransmitter(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      #region Public Check Property Methods
      /// <summary>
       /// Return true, if the property TxNodes can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool CheckGetTxNodes(params EntityMessageContainer[] messages)
      {
          return CheckGetTxNodes(ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      #endregion

      /// <summary>
      /// Return true, if the property TxNodes can be accessed for reading, otherwise false.
      /// </summary>
      internal
      bool CheckGetTxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(TxNodesPropertyName);
          }

          bool returnValue = CheckTxNodes(errorHandling, messages);
          returnValue = returnValue && InternalCheckGetTxNodes(errorHandling, messages);


          return returnValue;
      }

      private bool CheckMinimumDelayTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckMinimumDelayTime(errorHandling, messages);

          return returnValue;
      }

      private bool CheckReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          // Receiver needs RxNodes to be readable and non-null.
          bool returnValue = CheckGetRxNodes(errorHandling, messages);

          if (returnValue && this.RxNodes == null)
          {
              returnValue = false;
              switch (errorHandling)
              {
                  // ThrowExceptionOnly throws PropertyNotAvailableException. TryGetMessageOnly
                  // stores formatted text. Other modes only add to the container.
                  case ErrorHandlingEnum.ThrowExceptionOnly:
                      throw new PropertyNotAvailableException("Receiver", "RxNodes");
                  case ErrorHandlingEnum.TryGetMessageOnly:
                      string errorText = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Receiver");
                      this.PropertyErrorMessages.Append(ReceiverPropertyName, errorText);
                      break;
              }

              if (messages != null && messages.Length > 0)
              {
                   messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Receiver", "RxNodes"));
              }
          }


          returnValue = returnValue && InternalCheckReceiver(errorHandling, messages);

          return returnValue;
      }

      private bool CheckRxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckRxNodes(errorHandling, messages);

          return returnValue;

      }

      /// <summary>
      /// Public Check* overloads use DontCheckAndDontNotify: they return a result and store no
      /// error text.
      /// </summary>
      public
      bool CheckSetCommunicationMatrix(CommunicationMatrix value, params EntityMessageContainer[] messages)
      {
        return CheckSetCommunicationMatrix(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }

      /// <summary>
       /// Return true, if the property CommunicationMatrix can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetCommunicationMatrix(CommunicationMatrix value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(CommunicationMatrixPropertyName);
          }

          // Writeability is checked first. Because of &&, a locked entity reports only the lock
          // and not later rules.
          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckCommunicationMatrix(errorHandling, messages);
          // The value is validated as the new Namespace, because the matrix is stored there.
          returnValue = returnValue && CheckSetNamespace(value, errorHandling, messages);
          returnValue = returnValue && InternalCheckSetCommunicationMatrix(value, errorHandling, messages);

          return returnValue;
      }
      
      public
      bool CheckSetFrameInstanceId(uint value, params EntityMessageContainer[] messages)
      {
        return CheckSetFrameInstanceId(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      /// <summary>
       /// Return true, if the property FrameInstanceId can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetFrameInstanceId(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(FrameInstanceIdPropertyName);
          }

          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckFrameInstanceId(errorHandling, messages);
          returnValue = returnValue && InternalCheckSetFrameInstanceId(value, errorHandling, messages);

          return returnValue;
      }
      
      public
      bool CheckSetFrameLength(int value, params EntityMessageContainer[] messages)
      {
        return CheckSetFrameLength(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      /// <summary>
       /// Return true, if the property FrameLength can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetFrameLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(FrameLengthPropertyName);
          }

          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckFrameLength(errorHandling, messages);
          // The 8-byte limit is enforced here through InternalCheckSetFrameLength.
          returnValue = returnValue && InternalCheckSetFrameLength(value, errorHandling, messages);

          return returnValue;
      }

      public
      bool CheckSetMinimumDelayTime(float value, params EntityMessageContainer[] messages)
      {
        return CheckSetMinimumDelayTime(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }
      /// <summary>
       /// Return true, if the property MinimumDelayTime can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetMinimumDelayTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(MinimumDelayTimePropertyName);
          }

          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckMinimumDelayTime(errorHandling, messages);
          returnValue = returnValue && InternalCheckSetMinimumDelayTime(value, errorHandling, messages);

          return returnValue;
      }

      public
      bool CheckSetRxNodes(RxNodes value, params EntityMessageContainer[] messages)
      {
        return CheckSetRxNodes(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }

      /// <summary>
       /// Return true, if the property RxNodes can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetRxNodes(RxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(RxNodesPropertyName);
          }

          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckRxNodes(errorHandling, messages);
          returnValue = returnValue && InternalCheckSetRxNodes(value, errorHandling, messages);

          return returnValue;
      }

      public
      bool CheckSetTxNodes(TxNodes value, params EntityMessageContainer[] messages)
      {
        return CheckSetTxNodes(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }

      /// <summary>
       /// Return true, if the property TxNodes can be set, otherwise false.
       /// </summary>
      internal
      bool CheckSetTxNodes(TxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {

          if (errorHandling == ErrorHandlingEnum.TryGetMessageOnly)
          {
              this.PropertyErrorMessages.Remove(TxNodesPropertyName);
          }

          bool returnValue = CheckIsWriteable(errorHandling, messages);
          returnValue = returnValue && CheckTxNodes(errorHandling, messages);
          returnValue = returnValue && InternalCheckSetTxNodes(value, errorHandling, messages);

          return returnValue;
      }

      private bool CheckTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = CheckGetTxNodes(errorHandling, messages);

          // Transmitter needs TxNodes to be readable and non-null.
          if (returnValue && this.TxNodes == null)
          {
              returnValue = false;
              switch (errorHandling)
              {
                  case ErrorHandlingEnum.ThrowExceptionOnly:
                      throw new PropertyNotAvailableException("Transmitter", "TxNodes");
                  case ErrorHandlingEnum.TryGetMessageOnly:
                      string errorText = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Transmitter");
                      this.PropertyErrorMessages.Append(TransmitterPropertyName, errorText);
                      break;
              }

              if (messages != null && messages.Length > 0)
              {
                   messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Transmitter", "TxNodes"));
              }
          }


          returnValue = returnValue && InternalCheckTransmitter(errorHandling, messages);

          return returnValue;
      }

      private bool CheckTxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          bool returnValue = true;

          returnValue = returnValue && InternalCheckTxNodes(errorHandling, messages);

          return returnValue;

      }
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property ClusterSignals.
       /// </summary>
      [Category("Debug")]
      public
      IEntityList<ClusterSignal> ClusterSignals
      {
          // The plain property uses ThrowExceptionOnly, so a failed check throws instead of
          // returning null.
          get
          {
              IEntityList<ClusterSignal> value;
              TryGetClusterSignals(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

      }
      #endregion

      /// <summary>
      /// Return the value of property ClusterSignals which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      IEntityList<ClusterSignal> ClusterSignalsGui
      {
          // The Gui property never throws on a failed check. It returns null and leaves the error
          // text for the GUI.
          get
          {
              IEntityList<ClusterSignal> value;
              TryGetClusterSignals(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

      }


      #region Public Getter Methods
      /// <summary>
       /// Return the value of property CommunicationMatrix.
       /// </summary>
      [Category("Debug")]
      public
      CommunicationMatrix CommunicationMatrix
      {
          get
          {
              CommunicationMatrix value;
              TryGetCommunicationMatrix(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          // The setter throws if the check fails.
          set
          {
              TrySetCommunicationMatrix(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }
      #endregion

      /// <summary>
      /// Return the value of property CommunicationMatrix which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      CommunicationMatrix CommunicationMatrixGui
      {
          get
          {
              CommunicationMatrix value;
              TryGetCommunicationMatrix(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

          // A rejected value is dropped without an exception, and its error is stored under
          // CommunicationMatrixGui.
          set
          {
              TrySetCommunicationMatrix(value, ErrorHandlingEnum.TryGetMessageOnly);

          }
      }
      
      internal override object DeepCopy(ICopyProtocol copyProtocol) {
        // If this entity was already copied within the same deep copy, the existing copy is
        // returned. This avoids duplicates and endless recursion on cyclic references.
        if (copyProtocol.Contains(this)) {
          return copyProtocol[this];
        }
        FramePart newObject = new FramePart(this, CopyKind.DeepCopy, copyProtocol);
        // The copy constructor does not hook factories or register owned entities. This call does
        // both on the new object.
        newObject.InitializeByORMapper();
        return newObject;
      }
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property FrameInstanceId.
       /// </summary>
      [Category("Debug")]
      public
      uint FrameInstanceId
      {
          get
          {
              uint value;
              TryGetFrameInstanceId(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          set
          {
              TrySetFrameInstanceId(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }
      #endregion

      /// <summary>
      /// Return the value of property FrameInstanceId which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      uint FrameInstanceIdGui
      {
          get
          {
              uint value;
              TryGetFrameInstanceId(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

          set
          {
              // A rejected value leaves the field unchanged and stores the error under
              // FrameInstanceIdGui.
              TrySetFrameInstanceId(value, ErrorHandlingEnum.TryGetMessageOnly);

          }
      }

      /// <summary>
       /// Return the value of property FrameLength.
       /// </summary>
      [Category("Debug")]
      public
      int FrameLength
      {
          get
          {
              int value;
              TryGetFrameLength(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          set
          {
              TrySetFrameLength(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }

      /// <summary>
      /// Return the value of property FrameLength which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      int FrameLengthGui
      {
          get
          {
              int value;
              TryGetFrameLength(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

          // For example, setting 9 leaves the old length and shows the 8-byte message under
          // FrameLengthGui.
          set
          {
              TrySetFrameLength(value, ErrorHandlingEnum.TryGetMessageOnly);

          }
      }
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property FrameTimings.
       /// </summary>
      public
      IEntityList<Timing> FrameTimings
      {
          get
          {
              IEntityList<Timing> value;
              TryGetFrameTimings(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property ClusterSignals.
       /// </summary>
      private
      IEntityList<ClusterSignal> GetClusterSignals()
      {
          return clusterSignals;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property CommunicationMatrix.
       /// </summary>
      private
      CommunicationMatrix GetCommunicationMatrix()
      {
          // The matrix is the Namespace cast to CommunicationMatrix. The cast throws if the
          // Namespace is of another type.
          return (CommunicationMatrix)this.Namespace;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property FrameInstanceId.
       /// </summary>
      private
      uint GetFrameInstanceId()
      {
          return frameInstanceId;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property FrameLength.
       /// </summary>
      private
      int GetFrameLength()
      {
          return frameLength;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property FrameTimings.
       /// </summary>
      private
      IEntityList<Timing> GetFrameTimings()
      {
          return frameTimings;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property MinimumDelayTime.
       /// </summary>
      private
      float GetMinimumDelayTime()
      {
          return minimumDelayTime;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property Receiver.
       /// </summary>
      private
      INamedObjectReferenceList GetReceiver()
      {
          // Receiver belongs to RxNodes, so this dereferences the RxNodes getter, which throws
          // when it cannot be read.
          return this.RxNodes.Receiver;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property RxNodes.
       /// </summary>
      private
      RxNodes GetRxNodes()
      {
          return rxNodes;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property Transmitter.
       /// </summary>
      private
      INamedObjectReferenceList GetTransmitter()
      {
          // Transmitter belongs to TxNodes, so this dereferences the TxNodes getter, which throws
          // when it cannot be read.
          return this.TxNodes.Transmitter;
      }
      #endregion

      #region Internal Getter Methods
      /// <summary>
       /// Return the value of property TxNodes.
       /// </summary>
      private
      TxNodes GetTxNodes()
      {
          return txNodes;
      }
      #endregion

      /// <summary>
      /// Creates empty, unsorted lists without factories. InternalInitialize must run afterwards.
      /// </summary>
      private void Initialize() {
          this.frameTimings = new EntityList<Timing>();
          this.clusterSignals = new OrderedEntityList<ClusterSignal>();
      }

      private void InitializeByConstructor() {
        this.Initialize();
        InternalInitialize();
    	// Only the exact type registers owned entities and becomes persistent here. A derived type
    	// is expected to do this after its own setup, so that it does not run twice or too early.
    	if (this.GetType() == typeof(FramePart)) {            
            InitializeSubsettedRolls();
        }
    	if (this.GetType() == typeof(FramePart)) {
            // Persistence comes last, after the lists and the owned children exist.
            this.MakePersistent();
        }
      }

      public override void InitializeByORMapper() {
              // The base runs first so the loaded state is in place before the factories are
              // attached.
              base.InitializeByORMapper();
              InternalInitialize();
              if (this.GetType() == typeof(FramePart)) {
                  InitializeSubsettedRolls();
              }
      }

      private void InitializeForDeepCopy(FramePart source, ICopyProtocol copyProtocol) {
      }

      private void InitializeForShallowCopy(FramePart source) {
      }

      /// <summary>
      /// Copies only the value fields. The lists and nodes objects are handled by the copy
      /// constructor.
      /// </summary>
      private void InitializePrimitivesForCopy(FramePart source) {
          this.frameInstanceId = source.frameInstanceId;
          this.frameLength = source.frameLength;
          this.minimumDelayTime = source.minimumDelayTime;
      }

      /// <summary>
      /// Registers the owned children and lists with the ownership tracking. The names "TxNodes"
      /// and "RxNodes" are the role keys. The base registration runs after these.
      /// </summary>
      protected override void InitializeSubsettedRolls() {
          //Register all owned entities
          
          OwnedEntities.RegisterEntity(this.txNodes, this, "TxNodes");
          OwnedEntities.RegisterEntity(this.rxNodes, this, "RxNodes");
          
          //Register all owned entity lists
          
          OwnedMembers.RegisterEntityList(this.frameTimings);
          OwnedMembers.RegisterEntityList(this.clusterSignals);
          
          base.InitializeSubsettedRolls();
      }

      /// <summary>
      /// The InternalCheck* hooks accept everything, except the length and matrix checks that hold
      /// real rules.
      /// </summary>
      private bool InternalCheckClusterSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckCommunicationMatrix(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckFrameInstanceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckFrameLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckFrameTimings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetClusterSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetCommunicationMatrix(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

          // Fails when the Namespace is not a CommunicationMatrix, reporting the
          // "CommunicationMatrix" property on this entity.
          return EntityBase.CheckGetSubsettedProperty<CommunicationMatrix>(Namespace, "Namespace", "CommunicationMatrix", this, errorHandling, messages);
      }

      internal
      bool InternalCheckGetFrameInstanceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetFrameLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetFrameTimings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetMinimumDelayTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetRxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckGetTxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckMinimumDelayTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckRxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckSetCommunicationMatrix(CommunicationMatrix value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckSetFrameInstanceId(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckSetMinimumDelayTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckSetRxNodes(RxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      internal
      bool InternalCheckSetTxNodes(TxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckTransmitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      private bool InternalCheckTxNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
          return true;
      }

      #region Public Getter Methods
      /// <summary>
       /// Return the value of property MinimumDelayTime.
       /// </summary>
      [Category("Debug")]
      public
      float MinimumDelayTime
      {
          get
          {
              float value;
              TryGetMinimumDelayTime(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          set
          {
              TrySetMinimumDelayTime(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }
      #endregion

      /// <summary>
      /// Return the value of property MinimumDelayTime which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      float MinimumDelayTimeGui
      {
          get
          {
              float value;
              TryGetMinimumDelayTime(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

          set
          {
              TrySetMinimumDelayTime(value, ErrorHandlingEnum.TryGetMessageOnly);

          }
      }

      internal
       override System.Collections.Generic.IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems {
          get {
              List<PropertyEventWrapperItem> list = new System.Collections.Generic.List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
              // Property changes on RxNodes.Receiver and TxNodes.Transmitter are re-raised as
              // Receiver and Transmitter on this element. The getters are read here and throw if
              // RxNodes or TxNodes cannot be read.
              list.Add(new PropertyEventWrapperItem(this.RxNodes, "Receiver", "Receiver"));
              list.Add(new PropertyEventWrapperItem(this.TxNodes, "Transmitter", "Transmitter"));

              return list;
          }
      }
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property Receiver.
       /// </summary>
      [Category("Debug")]
      public
      INamedObjectReferenceList Receiver
      {
          get
          {
              INamedObjectReferenceList value;
              TryGetReceiver(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

      }
      #endregion

      /// <summary>
      /// Return the value of property Receiver which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      INamedObjectReferenceList ReceiverGui
      {
          get
          {
              INamedObjectReferenceList value;
              TryGetReceiver(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

      }
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property RxNodes.
       /// </summary>
      public
      RxNodes RxNodes
      {
          get
          {
              RxNodes value;
              TryGetRxNodes(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          set
          {
              TrySetRxNodes(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property CommunicationMatrix.
       /// </summary>
      internal
      void SetCommunicationMatrix(CommunicationMatrix value)
      {
          // Assigning the same matrix raises no notification. This setter records no undo command
          // of its own.
          if (this.Namespace != value)
          {
              this.Namespace = value;

              this.NotifyPropertyChanged("CommunicationMatrix");
          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property FrameInstanceId.
       /// </summary>
      internal
      void SetFrameInstanceId(uint value)
      {
          if (this.frameInstanceId != value)
          {
              // The undo command captures the old and new values before the field changes. Equal
              // values create no command and no notification.
              UndoRedoWrapper.CreatePropertyChangeCommand(this, "FrameInstanceId", this.frameInstanceId, value);

              this.frameInstanceId = value;

              this.NotifyPropertyChanged("FrameInstanceId");
          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property FrameLength.
       /// </summary>
      internal
      void SetFrameLength(int value)
      {
          if (this.frameLength != value)
          {
              UndoRedoWrapper.CreatePropertyChangeCommand(this, "FrameLength", this.frameLength, value);

              this.frameLength = value;

              this.NotifyPropertyChanged("FrameLength");
          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property MinimumDelayTime.
       /// </summary>
      internal
      void SetMinimumDelayTime(float value)
      {
          // Exact float comparison: any bit difference counts as a change and is recorded for
          // undo.
          if (this.minimumDelayTime != value)
          {
              UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinimumDelayTime", this.minimumDelayTime, value);

              this.minimumDelayTime = value;

              this.NotifyPropertyChanged("MinimumDelayTime");
          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property RxNodes.
       /// </summary>
      internal
      void SetRxNodes(RxNodes value)
      {
          // Replacing RxNodes records no undo command and does not re-register the owned entity.
          if (this.rxNodes != value)
          {
              this.rxNodes = value;
              this.NotifyPropertyChanged("RxNodes");
          }
      }
      #endregion

      #region Internal Setter Methods
      /// <summary>
       /// Set the property TxNodes.
       /// </summary>
      internal
      void SetTxNodes(TxNodes value)
      {
          // Replacing TxNodes records no undo command and does not re-register the owned entity.
          if (this.txNodes != value)
          {
              this.txNodes = value;
              this.NotifyPropertyChanged("TxNodes");
          }
      }
      #endregion

      public override object ShallowCopy() {
        // A shallow copy needs no copy protocol, so null is passed.
        FramePart newObject = new FramePart(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        newObject.InitializeShallowCopy(this);
        return newObject;
      }
      
      #region Public Getter Methods
      /// <summary>
       /// Return the value of property Transmitter.
       /// </summary>
      [Category("Debug")]
      public
      INamedObjectReferenceList Transmitter
      {
          get
          {
              INamedObjectReferenceList value;
              TryGetTransmitter(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

      }
      #endregion

      /// <summary>
      /// Return the value of property Transmitter which should be used by the GUI.
      /// </summary>
      [Category("Content")]
      public
      INamedObjectReferenceList TransmitterGui
      {
          get
          {
              INamedObjectReferenceList value;
              TryGetTransmitter(out value, ErrorHandlingEnum.TryGetMessageOnly);
              return value;
          }

      }


      /// <summary>
       /// Return true, if the property ClusterSignals can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetClusterSignals(out IEntityList<ClusterSignal> value, params EntityMessageContainer[] messages)
      {
          return TryGetClusterSignals(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property ClusterSignals can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetClusterSignals(out IEntityList<ClusterSignal> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          // On a failed check the out value is null, the default, and false is returned. The
          // exception or the stored message depends on errorHandling.
          if (CheckGetClusterSignals(errorHandling, messages))
          {
              value = GetClusterSignals();
          }
          else
          {
              returnValue = false;
              value = default(IEntityList<ClusterSignal>);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property CommunicationMatrix can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetCommunicationMatrix(out CommunicationMatrix value, params EntityMessageContainer[] messages)
      {
          return TryGetCommunicationMatrix(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property CommunicationMatrix can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetCommunicationMatrix(out CommunicationMatrix value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetCommunicationMatrix(errorHandling, messages))
          {
              value = GetCommunicationMatrix();
          }
          else
          {
              returnValue = false;
              value = default(CommunicationMatrix);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property FrameInstanceId can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetFrameInstanceId(out uint value, params EntityMessageContainer[] messages)
      {
          return TryGetFrameInstanceId(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property FrameInstanceId can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetFrameInstanceId(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          // On failure 0 is returned through value, which cannot be told apart from a real 0
          // without the bool result.
          if (CheckGetFrameInstanceId(errorHandling, messages))
          {
              value = GetFrameInstanceId();
          }
          else
          {
              returnValue = false;
              value = default(uint);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property FrameLength can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetFrameLength(out int value, params EntityMessageContainer[] messages)
      {
          return TryGetFrameLength(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property FrameLength can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetFrameLength(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetFrameLength(errorHandling, messages))
          {
              value = GetFrameLength();
          }
          else
          {
              returnValue = false;
              value = default(int);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property FrameTimings can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetFrameTimings(out IEntityList<Timing> value, params EntityMessageContainer[] messages)
      {
          return TryGetFrameTimings(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property FrameTimings can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetFrameTimings(out IEntityList<Timing> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetFrameTimings(errorHandling, messages))
          {
              value = GetFrameTimings();
          }
          else
          {
              returnValue = false;
              value = default(IEntityList<Timing>);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property MinimumDelayTime can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetMinimumDelayTime(out float value, params EntityMessageContainer[] messages)
      {
          return TryGetMinimumDelayTime(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property MinimumDelayTime can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetMinimumDelayTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetMinimumDelayTime(errorHandling, messages))
          {
              value = GetMinimumDelayTime();
          }
          else
          {
              returnValue = false;
              value = default(float);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property Receiver can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetReceiver(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
      {
          return TryGetReceiver(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property Receiver can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetReceiver(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetReceiver(errorHandling, messages))
          {
              value = GetReceiver();
          }
          else
          {
              returnValue = false;
              value = default(INamedObjectReferenceList);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property RxNodes can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetRxNodes(out RxNodes value, params EntityMessageContainer[] messages)
      {
          return TryGetRxNodes(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property RxNodes can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetRxNodes(out RxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetRxNodes(errorHandling, messages))
          {
              value = GetRxNodes();
          }
          else
          {
              returnValue = false;
              value = default(RxNodes);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property Transmitter can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetTransmitter(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
      {
          return TryGetTransmitter(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property Transmitter can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetTransmitter(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetTransmitter(errorHandling, messages))
          {
              value = GetTransmitter();
          }
          else
          {
              returnValue = false;
              value = default(INamedObjectReferenceList);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property TxNodes can be accessed for reading, otherwise false.
       /// </summary>
      public
      bool TryGetTxNodes(out TxNodes value, params EntityMessageContainer[] messages)
      {
          return TryGetTxNodes(out value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property TxNodes can be accessed for reading, otherwise false.
       /// </summary>
      private
      bool TryGetTxNodes(out TxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckGetTxNodes(errorHandling, messages))
          {
              value = GetTxNodes();
          }
          else
          {
              returnValue = false;
              value = default(TxNodes);
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property CommunicationMatrix can be set, otherwise false.
       /// </summary>
      public
      bool TrySetCommunicationMatrix(CommunicationMatrix value, params EntityMessageContainer[] messages)
      {
          return TrySetCommunicationMatrix(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property CommunicationMatrix can be set, otherwise false.
       /// </summary>
      private
      bool TrySetCommunicationMatrix(CommunicationMatrix value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          // The setter runs only after the check, so a rejected matrix never reaches Namespace.
          if (CheckSetCommunicationMatrix(value, errorHandling, messages))
          {
              SetCommunicationMatrix(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property FrameInstanceId can be set, otherwise false.
       /// </summary>
      public
      bool TrySetFrameInstanceId(uint value, params EntityMessageContainer[] messages)
      {
          return TrySetFrameInstanceId(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property FrameInstanceId can be set, otherwise false.
       /// </summary>
      private
      bool TrySetFrameInstanceId(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckSetFrameInstanceId(value, errorHandling, messages))
          {
              SetFrameInstanceId(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property FrameLength can be set, otherwise false.
       /// </summary>
      public
      bool TrySetFrameLength(int value, params EntityMessageContainer[] messages)
      {
          return TrySetFrameLength(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property FrameLength can be set, otherwise false.
       /// </summary>
      private
      bool TrySetFrameLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          // A value above 8 stops here, before SetFrameLength, so no undo command is created.
          if (CheckSetFrameLength(value, errorHandling, messages))
          {
              SetFrameLength(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property MinimumDelayTime can be set, otherwise false.
       /// </summary>
      public
      bool TrySetMinimumDelayTime(float value, params EntityMessageContainer[] messages)
      {
          return TrySetMinimumDelayTime(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property MinimumDelayTime can be set, otherwise false.
       /// </summary>
      private
      bool TrySetMinimumDelayTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckSetMinimumDelayTime(value, errorHandling, messages))
          {
              SetMinimumDelayTime(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property RxNodes can be set, otherwise false.
       /// </summary>
      public
      bool TrySetRxNodes(RxNodes value, params EntityMessageContainer[] messages)
      {
          return TrySetRxNodes(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property RxNodes can be set, otherwise false.
       /// </summary>
      private
      bool TrySetRxNodes(RxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckSetRxNodes(value, errorHandling, messages))
          {
              SetRxNodes(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }


      /// <summary>
       /// Return true, if the property TxNodes can be set, otherwise false.
       /// </summary>
      public
      bool TrySetTxNodes(TxNodes value, params EntityMessageContainer[] messages)
      {
          return TrySetTxNodes(value, ErrorHandlingEnum.DontCheckAndDontNotify, messages);
      }


      /// <summary>
       /// Return true, if the property TxNodes can be set, otherwise false.
       /// </summary>
      private
      bool TrySetTxNodes(TxNodes value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
          bool returnValue = true;

          if (CheckSetTxNodes(value, errorHandling, messages))
          {
              SetTxNodes(value);
          }
          else
          {
              returnValue = false;
          }

          return returnValue;
      }

      #region Public Getter Methods
      /// <summary>
       /// Return the value of property TxNodes.
       /// </summary>
      public
      TxNodes TxNodes
      {
          get
          {
              TxNodes value;
              TryGetTxNodes(out value, ErrorHandlingEnum.ThrowExceptionOnly);
              return value;
          }

          set
          {
              TrySetTxNodes(value, ErrorHandlingEnum.ThrowExceptionOnly);

          }
      }
      #endregion


  }
}
